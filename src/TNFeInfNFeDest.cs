/*
 * Holds the recipient: the identifying document, name, address, IE, ISUF and email. They are
 * written in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDest for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("cf472dd1-e031-449b-80af-687b0e310551")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDest : InterfaceGeraXMLNFeInfNFeDest
    {
        /// <summary>
        /// The element name for Item comes from ItemElementName, so the same string is written as
        /// CNPJ or as CPF. Set the selector along with the value.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// XmlIgnore keeps the selector out of the output; it only chooses Item's element name.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string xNome { get; set; }

        public TEndereco enderDest { get; set; }

        public string IE { get; set; }

        public string ISUF { get; set; }

        public string email { get; set; }
    }
}
