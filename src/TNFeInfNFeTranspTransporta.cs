/*
 * Holds a carrier's identifier as a CNPJ-or-CPF choice, followed by name, registration and address
 * strings, all in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeTranspTransporta for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("b8adb3af-077a-47b9-ac02-60ba705de12a")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTranspTransporta : InterfaceGeraXMLNFeInfNFeTranspTransporta
    {
        /// <summary>
        /// The Item text is written under the element name held by ItemElementName, so only one of
        /// CNPJ or CPF appears. A null Item writes neither.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string xNome { get; set; }

        public string IE { get; set; }

        public string xEnder { get; set; }

        public string xMun { get; set; }

        public string UF { get; set; }
    }
}
