/*
 * Declares a COM-visible dual interface of four read-write strings, CST, vBC, pCOFINS and vCOFINS,
 * whose numeric values travel as text the caller has already formatted.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    [Guid("5a9fddf1-44cd-4366-b84d-fdee7bf735c2"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSAliq {
        
        string CST { get; set; }

        string vBC { get; set; }

        string pCOFINS { get; set; }

        string vCOFINS { get; set; }
    }
}
