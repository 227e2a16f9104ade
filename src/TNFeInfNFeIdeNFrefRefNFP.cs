/*
 * Writes cUF and AAMM, then a CNPJ-or-CPF choice, then IE, mod, serie and nNF, in declaration
 * order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeIdeNFrefRefNFP for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("637019f5-8942-446f-bbc0-3b0637b54c9b")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFrefRefNFP : InterfaceGeraXMLNFeInfNFeIdeNFrefRefNFP
    {
        public TCodUfIBGE cUF { get; set; }

        public string AAMM { get; set; }

        /// <summary>
        /// ItemElementName decides whether Item is written as CNPJ or as CPF. Exactly one of the
        /// two appears.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string IE { get; set; }

        /// <summary>
        /// This is a value-type enum, so it is always written. Left unset it is Item01, which
        /// serializes as "01".
        /// </summary>
        public TNFeInfNFeIdeNFrefRefNFPMod mod { get; set; }

        public string serie { get; set; }

        public string nNF { get; set; }
    }
}
