/*
 * Holds the infDPEC group: one ideDec, followed by any number of resNFe entries and the Id
 * attribute. Entries are appended one at a time through addRes.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLTDPECInfDPEC for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("e4dfb505-967f-4127-b862-b14e72b1de3a")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TDPECInfDPEC : InterfaceGeraXMLTDPECInfDPEC
    {
        public TDPECInfDPECIdeDec ideDec { get; set; }

        /// <summary>
        /// With XmlElement and no array wrapper, each entry is written as a sibling resNFe element
        /// directly under infDPEC. A null array writes none.
        /// </summary>
        [XmlElement("resNFe")]
        public TDPECInfDPECResNFe[] resNFe { get; set; }

        /// <summary>
        /// Copies the array into one a slot longer and puts resNFe last. Starting from null, two
        /// calls leave a two-entry array in call order.
        /// </summary>
        public void addRes(TDPECInfDPECResNFe resNFe)
        {
            this.resNFe = SchemaArray.Add(this.resNFe, resNFe);
        }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }
}
