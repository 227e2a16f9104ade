/*
 * Holds the PISOutr form: CST, a list of strings with a parallel list of element names, then vPIS.
 * XmlSerializer pairs the lists by index to name each value.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoPISPISOutr for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("c4dadce5-4f0d-4c95-94b9-33a91e2b40ed")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISPISOutr : InterfaceGeraXMLNFeInfNFeDetImpostoPISPISOutr
    {
        public string CST { get; set; }

        /// <summary>
        /// Items[i] takes its element name from ItemsElementName[i], so both arrays must keep the
        /// same length and index alignment.
        /// </summary>
        [XmlElement("vBC", typeof(string))]
        [XmlElement("pPIS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// Appends through SchemaArray.Add and stores the result. It must be paired with
        /// addItemChoice in the same order. For example, adding "50.00" with the choice naming vBC
        /// and then "1.65" with the choice naming pPIS writes vBC first and pPIS second.
        /// </summary>
        public void addItem(string item)
        {
            Items = SchemaArray.Add(Items, item);
        }

        [XmlIgnore]
        public ItemsChoiceType1[] ItemsElementName { get; set; }

        /// <summary>
        /// Appends the ItemsChoiceType1 value that names the element for the matching addItem
        /// value.
        /// </summary>
        public void addItemChoice(ItemsChoiceType1 ItemChoice)
        {
            ItemsElementName = SchemaArray.Add(ItemsElementName, ItemChoice);
        }

        public string vPIS { get; set; }
    }
}
