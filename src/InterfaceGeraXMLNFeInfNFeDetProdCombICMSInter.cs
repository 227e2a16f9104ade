/*
 * Dual COM interface for the ICMSInter group nested in comb, holding only the vBCICMSSTDest and
 * vICMSSTDest string amounts.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("00CDE76B-4CA6-4C23-B15C-41E7BFD6C6DA")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetProdCombICMSInter
    {
        string vBCICMSSTDest { get; set; }
        string vICMSSTDest { get; set; }
    }
}
