/*
 * Holds the PISAliq form as four string properties. XmlSerializer writes each non-null value
 * verbatim as an element in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoPISPISAliq for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("47d2fee3-4b62-44ea-9bbc-69f8d15835e5")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISPISAliq : InterfaceGeraXMLNFeInfNFeDetImpostoPISPISAliq
    {
        public string CST { get; set; }

        public string vBC { get; set; }

        public string pPIS { get; set; }

        /// <summary>
        /// vPIS closes the group. Null properties are left out.
        /// </summary>
        public string vPIS { get; set; }
    }
}
