/*
 * Summarises one NF-e for the DPEC: its key, the recipient's document, UF and three values. The
 * serializer writes them in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLTDPECInfDPECResNFe for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8d7034c1-2ff2-4aa3-b846-1286434118f0")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TDPECInfDPECResNFe : InterfaceGeraXMLTDPECInfDPECResNFe
    {
        public string chNFe { get; set; }

        /// <summary>
        /// Item holds a single value whose element name comes from ItemElementName. The same string
        /// is written as CNPJ or as CPF depending on that selector, so both properties must be set
        /// together.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// XmlIgnore keeps the selector out of the XML. Its only role is to choose Item's element
        /// name.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string UF { get; set; }

        public string vNF { get; set; }

        public string vICMS { get; set; }

        public string vST { get; set; }
    }
}
