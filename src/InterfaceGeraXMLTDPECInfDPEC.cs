/*
 * Dual COM interface for the infDPEC group: an ideDec object, a repeated resNFe list filled
 * through addRes, and an Id attribute.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("A4725140-0670-462E-93E4-695F78707079")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLTDPECInfDPEC
    {
        TDPECInfDPECIdeDec ideDec { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("resNFe")]
        TDPECInfDPECResNFe[] resNFe { get; set; }
        void addRes(TDPECInfDPECResNFe resNFe);
        /// <summary>
        /// DataType ID maps Id to xs:ID, so its value must be a valid XML name, which cannot start
        /// with a digit, and must be unique within the document.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        string Id { get; set; }
    }
}
