/*
 * Declares a COM-visible dual interface of four read-write strings, CST, qBCProd, vAliqProd and
 * vCOFINS, all written exactly as the caller supplies them.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("6e42a320-34cd-4701-be20-fe08b89b9ef8"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSQtde {
        
        string CST { get; set; }

        string qBCProd { get; set; }

        string vAliqProd { get; set; }

        string vCOFINS { get; set; }
    }
}
