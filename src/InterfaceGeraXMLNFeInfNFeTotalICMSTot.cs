/*
 * Dual COM interface for the ICMSTot totals, with fourteen string amounts. These members only
 * store text and compute nothing, so any consistency between vNF and the other amounts has to come
 * from the caller.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("4612FA98-89A5-4175-85DE-7325C2394EF5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeTotalICMSTot
    {
        string vBC { get; set; }
        string vICMS { get; set; }
        string vBCST { get; set; }
        string vST { get; set; }
        string vProd { get; set; }
        string vFrete { get; set; }
        string vSeg { get; set; }
        string vDesc { get; set; }
        string vII { get; set; }
        string vIPI { get; set; }
        string vPIS { get; set; }
        string vCOFINS { get; set; }
        string vOutro { get; set; }
        string vNF { get; set; }
    }
}
