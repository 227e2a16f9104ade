/*
 * Dual COM interface for the emit group: an identifier chosen between CNPJ and CPF, name fields, a
 * nested enderEmit address object and several registration strings. The identifier uses an XML
 * choice, so its element name comes from a separate enum property rather than from the value.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("D267DBE0-FAB4-4C00-BCFA-94E62A70F275")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeEmit
    {
        /// <summary>
        /// Item holds one string, and ItemElementName decides whether it is written as CNPJ or CPF.
        /// Set both together, because the text alone does not choose the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CPF", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        string Item { get; set; }
        /// <summary>
        /// XmlIgnore keeps the selector itself out of the output; only its effect on Item's element
        /// name appears.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemChoiceType ItemElementName { get; set; }
        string xNome { get; set; }
        string xFant { get; set; }
        TEnderEmi enderEmit { get; set; }
        string IE { get; set; }
        string IEST { get; set; }
        string IM { get; set; }
        string CNAE { get; set; }
        string CRT { get; set; }
    }
}
