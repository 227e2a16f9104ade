/*
 * Dual COM interface for the ICMSComb group nested in comb. It has four string amounts, the ICMS
 * base and value followed by the ST base and value.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("F3BF0044-6CB0-4F7B-BC23-0F5920CFFD57")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetProdCombICMSComb
    {
        string vBCICMS { get; set; }
        string vICMS { get; set; }
        string vBCICMSST { get; set; }
        string vICMSST { get; set; }
    }
}
