/*
 * Holds the IPITrib detail as a CST string, a list of strings, a parallel list of element names,
 * and vIPI. XmlSerializer pairs the two lists by index to decide each string's element name.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoIPIIPITrib for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1fa64fba-5fc9-408e-b076-2d842fe273e5")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoIPIIPITrib : InterfaceGeraXMLNFeInfNFeDetImpostoIPIIPITrib
    {
        public string CST { get; set; }

        /// <summary>
        /// Items[i] is written under the name given by ItemsElementName[i]. The two arrays must
        /// stay the same length and aligned by index.
        /// </summary>
        [XmlElement("vBC", typeof(string))]
        [XmlElement("pIPI", typeof(string))]
        [XmlElement("qUnid", typeof(string))]
        [XmlElement("vUnid", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// Appends one value through SchemaArray.Add and stores the result back in Items. It must
        /// be paired with an addItemChoice call in the same order. For example, addItem("100.00")
        /// plus the choice naming vBC, then addItem("10.00") plus the choice naming pIPI, writes
        /// the vBC element before the pIPI element.
        /// </summary>
        public void addItem(string item)
        {
            Items = SchemaArray.Add(Items, item);
        }

        /// <summary>
        /// This array is marked XmlIgnore because it only steers element naming and is never
        /// written itself.
        /// </summary>
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }

        /// <summary>
        /// Appends the element name for the value added by the matching addItem call.
        /// </summary>
        public void addItemChoice(ItemsChoiceType ItemChoice)
        {
            ItemsElementName = SchemaArray.Add(ItemsElementName, ItemChoice);
        }

        /// <summary>
        /// vIPI is written after every entry in Items.
        /// </summary>
        public string vIPI { get; set; }
    }
}
