/*
 * Dual COM interface for the arma detail group with four string members: tpArma, nSerie, nCano and
 * descr.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("F035291A-CAE2-43AA-897B-E56E7C1264CB")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetProdArma
    {
        string tpArma { get; set; }
        string nSerie { get; set; }
        string nCano { get; set; }
        string descr { get; set; }
    }
}
