/*
 * Declares a COM-visible dual interface of six read-write strings, orig through vICMS. Every
 * value, numbers included, is written as the text the caller supplies.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("25cf9c86-29d8-414f-9100-78205b0245c1"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS00 {
        
        string orig { get; set; }

        string CST { get; set; }

        string modBC { get; set; }

        string vBC { get; set; }

        string pICMS { get; set; }

        string vICMS { get; set; }
    }
}
