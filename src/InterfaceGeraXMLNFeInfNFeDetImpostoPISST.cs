/*
 * Dual COM interface for the PISST group. It has no CST; it holds a choice list of string values
 * plus vPIS, with ItemsChoiceType2 naming each value's element.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("CD5BB50B-A817-4C74-88C8-6A4F7A5E5C7C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoPISST
    {
        /// <summary>
        /// The element name for Items[i] comes from ItemsElementName[i]. For example, a single
        /// "12.50" paired with the vBC choice is written as a vBC element, so both arrays must have
        /// equal length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("pPIS", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("qBCProd", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("vAliqProd", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("vBC", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        string[] Items { get; set; }
        void addItem(string item);
        /// <summary>
        /// This array is only a naming key and is not written itself. Pair every addItem call with
        /// an addItemChoice call, in the same order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemsChoiceType2[] ItemsElementName { get; set; }
        void addItemChoice(ItemsChoiceType2 ItemChoice);
        string vPIS { get; set; }
    }
}
