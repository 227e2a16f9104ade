/*
 * Declares the COM-visible dual interface for a recipient record made of strings and a TEndereco,
 * where one string is written under either of two element names.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("3f5df63e-f29b-46c4-8b48-9d91bbfc33a2"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDest {
        
        /// <summary>
        /// Item is written as CNPJ or CPF, and the ItemElementName value picks which, so the two
        /// must always be set together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CPF", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        string Item { get; set; }
        
        /// <summary>
        /// XmlIgnore keeps the selector itself out of the XML; its only job is to name the element
        /// that carries Item.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemChoiceType ItemElementName { get; set; }
        
        string xNome { get; set; }
        
        TEndereco enderDest { get; set; }

        string IE { get; set; }

        string ISUF { get; set; }

        string email { get; set; }
    }
}
