/*
 * Dual COM interface for an obsCont entry: the xTexto text plus an xCampo label.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("E83D0019-D8AB-4376-A721-8277D1B29EFE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeInfAdicObsCont
    {
        string xTexto { get; set; }
        /// <summary>
        /// XmlAttribute places xCampo as an attribute on the obsCont element rather than as a child
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        string xCampo { get; set; }
    }
}
