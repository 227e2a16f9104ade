/*
 * Dual COM interface for the PISOutr variant: CST and vPIS as plain strings, plus a choice list in
 * which Items holds the values and ItemsElementName names each value's element.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("AA054D59-3161-479C-AE3A-9ECB8A3A8CEB")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoPISPISOutr
    {
        string CST { get; set; }
        /// <summary>
        /// Items and ItemsElementName are parallel arrays: Items[i] is written under the name held
        /// in ItemsElementName[i]. For example, {"100.00","1.65"} paired with the vBC and pPIS
        /// choices yields a vBC element holding 100.00 and then a pPIS element holding 1.65.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("pPIS", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("qBCProd", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("vAliqProd", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("vBC", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        string[] Items { get; set; }
        void addItem(string item);
        /// <summary>
        /// XmlIgnore keeps this array from being written itself. Calls to addItem and addItemChoice
        /// must stay in step so the two arrays line up index for index.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemsChoiceType1[] ItemsElementName { get; set; }
        void addItemChoice(ItemsChoiceType1 ItemChoice);
        string vPIS { get; set; }
    }
}
