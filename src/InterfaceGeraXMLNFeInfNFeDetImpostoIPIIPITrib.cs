/*
 * Declares the COM-visible dual interface with CST, a string array whose entries are named by a
 * parallel ItemsChoiceType array, and vIPI.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    [Guid("66808b20-f008-403c-b7aa-4674b1406fdb"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoIPIIPITrib {
        
        string CST { get; set; }
        
        /// <summary>
        /// Entry i of Items is written under the name held in ItemsElementName[i], which is one of
        /// pIPI, qUnid, vBC or vUnid, so both arrays must have equal length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("pIPI", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("qUnid", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("vBC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("vUnid", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        string[] Items { get; set; }

        void addItem(string Item);
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemsChoiceType[] ItemsElementName { get; set; }

        /// <summary>
        /// When these methods are used to build the arrays one value at a time, each addItem call
        /// needs a matching addItemChoice call in the same order to keep the indexes aligned.
        /// </summary>
        void addItemChoice(ItemsChoiceType ItemChoice);

        string vIPI { get; set; }
    }
}
