/*
 * Holds the ICMS40 group as four string properties. XmlSerializer writes each non-null value as an
 * element in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS40 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("225167db-ff2f-4bcc-9710-7eb0a12fa911")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS40 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS40
    {
        public string orig { get; set; }

        public string CST { get; set; }

        /// <summary>
        /// vICMS is emitted before motDesICMS. Either one can be left null to drop it from the XML.
        /// </summary>
        public string vICMS { get; set; }

        public string motDesICMS { get; set; }
    }
}
