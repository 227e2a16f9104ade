/*
 * Dual COM interface for the CIDE group nested in comb, with qBCProd, vAliqProd and vCIDE held as
 * caller-formatted strings.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("8DA45E8C-F278-4EF6-9E0B-C0902DA8CBCB")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetProdCombCIDE
    {
        string qBCProd { get; set; }
        string vAliqProd { get; set; }
        string vCIDE { get; set; }
    }
}
