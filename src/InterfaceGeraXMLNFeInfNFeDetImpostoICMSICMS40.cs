/*
 * Declares a COM-visible dual interface of four read-write strings, orig, CST, vICMS and
 * motDesICMS, with no base or rate members.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("4a94da55-28b6-4c60-9623-2d9ca92a59d5"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS40 {
        
        string orig { get; set; }

        string CST { get; set; }

        string vICMS { get; set; }

        string motDesICMS { get; set; }
    }
}
