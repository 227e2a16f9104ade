/*
 * Holds the fields of a cancellation. XmlSerializer writes them as child elements in declaration
 * order: tpAmb, xServ, chNFe, nProt, xJust. A string left null is not written.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Dados do pedido de cancelamento.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("4b3afbf6-6f95-4816-8cbd-71a7443939d1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TCancNFeInfCanc
    {
        public TAmb tpAmb { get; set; }

        public string xServ { get; set; }

        public string chNFe { get; set; }

        public string nProt { get; set; }

        public string xJust { get; set; }

        /// <summary>
        /// Id is written as an xs:ID attribute of infCanc, not as a child element.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }
}
