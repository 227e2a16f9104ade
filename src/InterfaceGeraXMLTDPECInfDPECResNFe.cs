/*
 * Declares a COM-visible dual interface that exposes the fields of an NF-e summary inside a DPEC
 * record as string properties, with XmlSerializer attributes marking how they map to XML elements.
 */
using System.Xml.Serialization;

namespace CyreVel
{
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("2930b267-0231-41b7-ad84-7ea8a561ee33")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface InterfaceGeraXMLTDPECInfDPECResNFe
    {
        string chNFe { get; set; }

        /// <summary>
        /// Item holds either a CNPJ or a CPF value; the XmlChoiceIdentifier names ItemElementName
        /// as the member whose ItemChoiceType value picks which of the two element names is used.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        string Item { get; set; }

        /// <summary>
        /// XmlIgnore keeps the selector itself out of the XML, so it only chooses the element name
        /// for Item.
        /// </summary>
        [XmlIgnore]
        ItemChoiceType ItemElementName { get; set; }

        string UF { get; set; }

        string vNF { get; set; }

        string vICMS { get; set; }

        string vST { get; set; }

    }
}
