/*
 * Dual COM interface for an obsFisco entry: the xTexto text plus an xCampo label.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("2EFF7430-FCEA-4ED6-B64D-DE136C89B152")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeInfAdicObsFisco
    {
        string xTexto { get; set; }
        /// <summary>
        /// xCampo is written as an attribute of the obsFisco element, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        string xCampo { get; set; }
    }
}
