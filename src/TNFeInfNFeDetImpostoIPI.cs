/*
 * Holds the IPI tax of an item: five string header fields followed by exactly one detail object.
 * The serializer names that object's element from its runtime type.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoIPI for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("678cb6d8-5c54-4267-84aa-73515872df83")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoIPI : InterfaceGeraXMLNFeInfNFeDetImpostoIPI
    {
        public string clEnq { get; set; }

        public string CNPJProd { get; set; }

        public string cSelo { get; set; }

        public string qSelo { get; set; }

        public string cEnq { get; set; }

        /// <summary>
        /// Assigning a TNFeInfNFeDetImpostoIPIIPITrib emits IPITrib, and a
        /// TNFeInfNFeDetImpostoIPIIPINT emits IPINT. An object of any other type cannot be
        /// serialized, and null writes neither element.
        /// </summary>
        [XmlElement("IPITrib", typeof(TNFeInfNFeDetImpostoIPIIPITrib))]
        [XmlElement("IPINT", typeof(TNFeInfNFeDetImpostoIPIIPINT))]
        public object Item { get; set; }
    }
}
