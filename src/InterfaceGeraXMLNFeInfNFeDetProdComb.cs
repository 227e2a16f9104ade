/*
 * Dual COM interface for the comb detail group. It has three string fields and four nested groups,
 * each typed by its own class. Those group properties take whole objects, so callers build the
 * nested object first and then assign it.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("927B69F5-B0F3-4D56-8A99-9A146F3FCE8B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetProdComb
    {
        string cProdANP { get; set; }
        string CODIF { get; set; }
        string qTemp { get; set; }
        TNFeInfNFeDetProdCombCIDE CIDE { get; set; }
        TNFeInfNFeDetProdCombICMSComb ICMSComb { get; set; }
        TNFeInfNFeDetProdCombICMSInter ICMSInter { get; set; }
        TNFeInfNFeDetProdCombICMSCons ICMSCons { get; set; }
    }
}
