/*
 * Holds the issuer's identifier as a CNPJ-or-CPF choice, followed by names, a nested address group
 * and registration strings. All of them are written in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeEmit for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("bf544ab9-01a7-4965-a2a3-8238b582a590")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeEmit : InterfaceGeraXMLNFeInfNFeEmit
    {
        /// <summary>
        /// XmlChoiceIdentifier makes the serializer write Item under the name that ItemElementName
        /// selects, so exactly one of CNPJ or CPF appears. Setting only Item writes it under the
        /// selector's default value.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// XmlIgnore keeps the selector out of the XML. When reading, the serializer fills it with
        /// the element name it found.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string xNome { get; set; }

        public string xFant { get; set; }

        public TEnderEmi enderEmit { get; set; }

        public string IE { get; set; }

        public string IEST { get; set; }

        public string IM { get; set; }

        public string CNAE { get; set; }

        public string CRT { get; set; }
    }
}
