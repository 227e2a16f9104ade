/*
 * Dual COM interface for one lacres entry, which holds only nLacre as a string.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("0F6D42B1-2B66-49AB-9B98-C9978C3C64EF")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeTranspVolLacres
    {
        string nLacre { get; set; }
    }
}
