/*
 * Holds the PISST group as a list of strings with a parallel list of element names, followed by
 * vPIS. There is no CST. The serializer pairs the lists by index to decide each value's element
 * name.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoPISST for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ab039226-d3f3-4f0f-a66c-58bc78b9c950")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISST : InterfaceGeraXMLNFeInfNFeDetImpostoPISST
    {
        /// <summary>
        /// Items[i] is written under ItemsElementName[i]. The arrays must stay the same length and
        /// aligned by index.
        /// </summary>
        [XmlElement("vBC", typeof(string))]
        [XmlElement("pPIS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// Appends through SchemaArray.Add and stores the result. Each call needs a matching
        /// addItemChoice in the same position. For example, adding "3.00" with the choice naming
        /// qBCProd writes a qBCProd element with that text.
        /// </summary>
        public void addItem(string item)
        {
            Items = SchemaArray.Add(Items, item);
        }

        [XmlIgnore]
        public ItemsChoiceType2[] ItemsElementName { get; set; }

        /// <summary>
        /// Appends the ItemsChoiceType2 value paired with the addItem entry at the same index.
        /// </summary>
        public void addItemChoice(ItemsChoiceType2 ItemChoice)
        {
            ItemsElementName = SchemaArray.Add(ItemsElementName, ItemChoice);
        }

        /// <summary>
        /// vPIS is written after all Items entries.
        /// </summary>
        public string vPIS { get; set; }
    }
}
