/*
 * Declares a COM-visible dual interface of seven read-write strings, which is the ICMS00 set with
 * pRedBC added between modBC and vBC; in a dual interface that position fixes its vtable slot.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("7c7863ae-2164-4578-87b9-f246b54a01e6"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS20 {
        
        string orig { get; set; }

        string CST { get; set; }

        string modBC { get; set; }

        string pRedBC { get; set; }

        string vBC { get; set; }

        string pICMS { get; set; }

        string vICMS { get; set; }
    }
}
