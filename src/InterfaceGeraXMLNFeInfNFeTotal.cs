/*
 * Dual COM interface for the total group. It is made of three nested objects, ICMSTot, ISSQNtot
 * and retTrib, each built separately and then assigned whole.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("DEB7622A-034F-419A-8397-E74AE9D5DEFE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeTotal
    {
        TNFeInfNFeTotalICMSTot ICMSTot { get; set; }
        TNFeInfNFeTotalISSQNtot ISSQNtot { get; set; }
        TNFeInfNFeTotalRetTrib retTrib { get; set; }
    }
}
