/*
 * Wraps a single referenced document whose element name depends on the kind of object stored. The
 * result is one of refNFe, refNF, refNFP or refECF.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeIdeNFref for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9db69b80-0272-4d7c-882c-b0cde86cbad0")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFref : InterfaceGeraXMLNFeInfNFeIdeNFref
    {
        /// <summary>
        /// The serializer picks the element name from Item's runtime type: a string becomes refNFe,
        /// and each of the three classes gets its listed name. When reading, Item receives
        /// whichever element was present.
        /// </summary>
        [XmlElement("refNFe", typeof(string))]
        [XmlElement("refNF", typeof(TNFeInfNFeIdeNFrefRefNF))]
        [XmlElement("refNFP", typeof(TNFeInfNFeIdeNFrefRefNFP))]
        [XmlElement("refECF", typeof(TNFeInfNFeIdeNFrefRefECF))]
        public object Item { get; set; }
    }
}
