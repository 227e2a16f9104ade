/*
 * Declares a COM-visible dual interface of six members: the enum-typed orig and CST, then the
 * strings vBCSTRet, vICMSSTRet, vBCSTDest and vICMSSTDest.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("89c2dd3b-3f32-44a2-9df0-d74d55f55819"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSST {
        
        Torig orig { get; set; }

        TNFeInfNFeDetImpostoICMSICMSSTCST CST { get; set; }

        string vBCSTRet { get; set; }

        string vICMSSTRet { get; set; }

        string vBCSTDest { get; set; }

        string vICMSSTDest { get; set; }
    }
}
