/*
 * Dual COM interface for the retTrib group. It has seven string amounts covering retained values
 * and their bases, and it stores them as given without any arithmetic.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("3A203516-C676-4A41-9D09-BAA3A5A21540")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeTotalRetTrib
    {
        string vRetPIS { get; set; }
        string vRetCOFINS { get; set; }
        string vRetCSLL { get; set; }
        string vBCIRRF { get; set; }
        string vIRRF { get; set; }
        string vBCRetPrev { get; set; }
        string vRetPrev { get; set; }
    }
}
