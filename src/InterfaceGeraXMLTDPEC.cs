/*
 * Dual COM interface for the root of the DPEC structure. It holds the infDPEC object and a versao
 * string.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("295672CE-AD67-4722-82AC-8DBEBA8D6904")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLTDPEC
    {
        TDPECInfDPEC infDPEC { get; set; }
        /// <summary>
        /// versao is written as an attribute of the root element, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        string versao { get; set; }
    }
}
