/*
 * Dual COM interface for the ISSQNtot totals: vServ, vBC, vISS, vPIS and vCOFINS, each held as
 * caller-formatted strings.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("3FD7A46E-7BBC-4B27-B951-5300758406A9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeTotalISSQNtot
    {
        string vServ { get; set; }
        string vBC { get; set; }
        string vISS { get; set; }
        string vPIS { get; set; }
        string vCOFINS { get; set; }
    }
}
