/*
 * Holds the COFINSOutr variant: CST, then a run of values whose names are chosen one by one, then
 * vCOFINS.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSOutr for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ee561ab0-0551-4920-862d-944641cb78dd")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSOutr : InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSOutr
    {
        public string CST { get; set; }

        /// <summary>
        /// Items and ItemsElementName form parallel arrays. Items[i] is written under the name
        /// given by ItemsElementName[i], which must be one of vBC, pCOFINS, qBCProd or vAliqProd.
        /// </summary>
        [XmlElement("vBC", typeof(string))]
        [XmlElement("pCOFINS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// Appends one value. Each call needs a matching addItemChoice so the two arrays keep the
        /// same length and order.
        /// </summary>
        public void addItem(string item)
        {
            Items = SchemaArray.Add(Items, item);
        }

        [XmlIgnore]
        public ItemsChoiceType3[] ItemsElementName { get; set; }

        /// <summary>
        /// Appends the name for the value at the same index. After two addItem and two
        /// addItemChoice calls, the second value takes the second name.
        /// </summary>
        public void addItemChoice(ItemsChoiceType3 ItemChoice)
        {
            ItemsElementName = SchemaArray.Add(ItemsElementName, ItemChoice);
        }

        public string vCOFINS { get; set; }
    }
}
