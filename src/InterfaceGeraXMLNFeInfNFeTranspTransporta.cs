/*
 * Dual COM interface for the transporta group: a CNPJ-or-CPF identifier plus name, IE and address
 * strings.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("A1FB4624-5F7C-46B5-8A88-A5B55329CEEF")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeTranspTransporta
    {
        /// <summary>
        /// Item's element name is chosen by ItemElementName. For example, the CPF choice makes the
        /// same text appear under CPF instead of CNPJ.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CPF", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        string Item { get; set; }
        /// <summary>
        /// This selector is not written itself and only names Item's element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemChoiceType ItemElementName { get; set; }
        string xNome { get; set; }
        string IE { get; set; }
        string xEnder { get; set; }
        string xMun { get; set; }
        string UF { get; set; }
    }
}
