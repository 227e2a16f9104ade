/*
 * Declares a COM-visible dual interface of four read-write strings, orig, CST, vBCSTRet and
 * vICMSSTRet, each written as the text the caller supplies.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("8d889426-cef5-48fb-8301-edc1af1395bd"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS60 {
        
        string orig { get; set; }

        string CST { get; set; }

        string vBCSTRet { get; set; }
        
        string vICMSSTRet { get; set; }
    }
}
