/*
 * Holds the ICMS10 variant: the six fields shared with ICMS00, followed by six ST-suffixed fields,
 * all written as strings in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS10 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ea8a0778-e8d5-4b5b-bc1d-d2cc35123a6a")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS10 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS10
    {
        public string orig { get; set; }

        public string CST { get; set; }

        public string modBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        /// <summary>
        /// The ST fields come after vICMS because XmlSerializer writes properties in declaration
        /// order. Moving them changes the element order in the XML.
        /// </summary>
        public string modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }
    }
}
