/*
 * Declares the COM-visible dual interface that holds one of four COFINS variants in a single
 * object-typed Item.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("aa0274f0-da6d-40cc-8e0e-5eecdb101cc0"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoCOFINS {
        
        /// <summary>
        /// The runtime type of the object chooses the element name: a
        /// TNFeInfNFeDetImpostoCOFINSCOFINSQtde instance is written as COFINSQtde, and an object of
        /// a type not listed here cannot be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("COFINSAliq", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSAliq))]
        [System.Xml.Serialization.XmlElementAttribute("COFINSNT", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSNT))]
        [System.Xml.Serialization.XmlElementAttribute("COFINSOutr", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSOutr))]
        [System.Xml.Serialization.XmlElementAttribute("COFINSQtde", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSQtde))]
        object Item { get; set; }
    }
}
