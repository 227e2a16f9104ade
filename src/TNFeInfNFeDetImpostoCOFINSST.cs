/*
 * Holds the COFINSST group: a run of values whose element names are chosen one by one, followed by
 * vCOFINS.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSST for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("80942112-a0de-42fd-b091-88b0760611d5")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSST : InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSST
    {
        /// <summary>
        /// Items is written entry by entry, each under the name at the same index of
        /// ItemsElementName. The allowed names are vBC, pCOFINS, qBCProd and vAliqProd.
        /// </summary>
        [XmlElement("vBC", typeof(string))]
        [XmlElement("pCOFINS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// Appends one value. A matching addItemChoice call has to keep ItemsElementName the same
        /// length.
        /// </summary>
        public void addItem(string item)
        {
            Items = SchemaArray.Add(Items, item);
        }

        [XmlIgnore]
        public ItemsChoiceType4[] ItemsElementName { get; set; }

        /// <summary>
        /// Appends the element name that pairs with the value at the same index of Items.
        /// </summary>
        public void addItemChoice(ItemsChoiceType4 ItemChoice)
        {
            ItemsElementName = SchemaArray.Add(ItemsElementName, ItemChoice);
        }

        public string vCOFINS { get; set; }
    }
}
