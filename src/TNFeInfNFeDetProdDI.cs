/*
 * Holds six string fields and then a repeated adi group. XmlSerializer writes them in declaration
 * order, with each array entry as its own adi element and no wrapper element around the list.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetProdDI for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("86bf1c34-f4fc-4310-ac78-461db414013b")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdDI : InterfaceGeraXMLNFeInfNFeDetProdDI
    {
        public string nDI { get; set; }

        public string dDI { get; set; }

        public string xLocDesemb { get; set; }

        public string UFDesemb { get; set; }

        public string dDesemb { get; set; }

        public string cExportador { get; set; }

        [XmlElement("adi")]
        public TNFeInfNFeDetProdDIAdi[] adi { get; set; }

        /// <summary>
        /// Assigns back to adi whatever array SchemaArray.Add builds from the current array and the
        /// new entry; that array is what the serializer writes.
        /// </summary>
        public void addDet(TNFeInfNFeDetProdDIAdi adi)
        {
            this.adi = SchemaArray.Add(this.adi, adi);
        }

        /// <summary>
        /// Setter-only companion of addDet: assigning a value passes it to addDet, and nothing can
        /// be read back. XmlIgnore keeps the property out of the XML.
        /// </summary>
        [XmlIgnore]
        public TNFeInfNFeDetProdDIAdi addDetVB { set { addDet(value); } }
    }
}
