/*
 * Dual COM interface for the exporta group, with UFEmbarq and xLocEmbarq as strings.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("FBE3644C-2010-4E45-818B-D6F96AA99ABC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeExporta
    {
        string UFEmbarq { get; set; }
        string xLocEmbarq { get; set; }
    }
}
