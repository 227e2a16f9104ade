/*
 * Declares the COM-visible dual interface in which a string array and a parallel ItemsChoiceType4
 * array together produce named elements, followed by vCOFINS.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("7bc4bc24-473d-4429-af32-f47bfd4cbe6b"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSST {
        
        /// <summary>
        /// Each Items entry is written under the element named by the ItemsElementName entry at the
        /// same index, which is one of pCOFINS, qBCProd, vAliqProd or vBC.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("pCOFINS", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("qBCProd", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("vAliqProd", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("vBC", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        string[] Items { get; set; }

        void addItem(string item);

        /// <summary>
        /// Both arrays must match in length and order: with two values in Items, ItemsElementName
        /// needs two entries, and the second one names the element for Items[1].
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemsChoiceType4[] ItemsElementName { get; set; }

        void addItemChoice(ItemsChoiceType4 ItemChoice);
        
        string vCOFINS { get; set; }
    }
}
