/*
 * Dual COM interface for the refNFP reference. It has a cUF code of type TCodUfIBGE, a mod value
 * of type TNFeInfNFeIdeNFrefRefNFPMod, and string fields.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("1DC50007-BC6E-43B7-B61A-8A358A80AA2F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeIdeNFrefRefNFP
    {
        TCodUfIBGE cUF { get; set; }
        string AAMM { get; set; }
        /// <summary>
        /// The identifier is written as CNPJ or CPF according to ItemElementName, which must be set
        /// alongside Item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CPF", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        string Item { get; set; }
        /// <summary>
        /// This selector is ignored for output and only picks Item's element name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemChoiceType ItemElementName { get; set; }
        string IE { get; set; }
        TNFeInfNFeIdeNFrefRefNFPMod mod { get; set; }
        string serie { get; set; }
        string nNF { get; set; }
    }
}
