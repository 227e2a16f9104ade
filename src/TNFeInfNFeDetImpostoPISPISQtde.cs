/*
 * Holds the PISQtde form as four string properties. XmlSerializer writes each non-null value
 * verbatim in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoPISPISQtde for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("53259856-eb77-411c-8cd3-f579e9726fa4")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISPISQtde : InterfaceGeraXMLNFeInfNFeDetImpostoPISPISQtde
    {
        public string CST { get; set; }

        /// <summary>
        /// qBCProd and vAliqProd come between CST and vPIS. Null values are omitted.
        /// </summary>
        public string qBCProd { get; set; }

        public string vAliqProd { get; set; }

        public string vPIS { get; set; }
    }
}
