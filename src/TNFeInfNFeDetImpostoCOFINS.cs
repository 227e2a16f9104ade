/*
 * Holds one COFINS variant. Item is typed as object, so the serializer names the element after
 * Item's runtime type.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoCOFINS for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("f84b7250-e08f-4dc6-90cd-3024b820fab2")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINS : InterfaceGeraXMLNFeInfNFeDetImpostoCOFINS
    {
        /// <summary>
        /// A TNFeInfNFeDetImpostoCOFINSCOFINSAliq instance is written as COFINSAliq, and likewise
        /// for the other three types. An object of any other type makes serialization fail, and
        /// null writes no child.
        /// </summary>
        [XmlElement("COFINSAliq", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSAliq))]
        [XmlElement("COFINSQtde", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSQtde))]
        [XmlElement("COFINSNT", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSNT))]
        [XmlElement("COFINSOutr", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSOutr))]
        public object Item { get; set; }
    }
}
