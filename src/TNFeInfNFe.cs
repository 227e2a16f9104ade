/*
 * Holds the groups of an invoice. XmlSerializer writes them in declaration order: ide, emit, dest,
 * every det, then total, transp, cobr, infAdic, exporta and compra. versao and Id are attributes.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Informações da NF-e: the groups of the invoice, in the layout's order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("239b50cb-0d89-4546-8cd1-0da54164a73f")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFe
    {
        public TNFeInfNFeIde ide { get; set; }

        public TNFeInfNFeEmit emit { get; set; }

        public TNFeInfNFeDest dest { get; set; }

        /// <summary>
        /// Each item is written as its own det element directly under infNFe. A null array writes
        /// no det at all.
        /// </summary>
        [XmlElement("det")]
        public TNFeInfNFeDet[] det { get; set; }

        /// <summary>
        /// Appends det to the end of the array, so items come out in the order they were added.
        /// </summary>
        public void addDet(TNFeInfNFeDet det)
        {
            this.det = SchemaArray.Add(this.det, det);
        }

        public TNFeInfNFeTotal total { get; set; }

        public TNFeInfNFeTransp transp { get; set; }

        public TNFeInfNFeCobr cobr { get; set; }

        public TNFeInfNFeInfAdic infAdic { get; set; }

        public TNFeInfNFeExporta exporta { get; set; }

        public TNFeInfNFeCompra compra { get; set; }

        [XmlAttribute]
        public string versao { get; set; }

        /// <summary>
        /// Id is written as an xs:ID attribute of infNFe.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }
}
