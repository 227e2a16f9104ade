/*
 * Holds the ICMS30 group as eight string properties: orig and CST, then the ST set from modBCST to
 * vICMSST. There is no modBC or vBC pair. XmlSerializer writes each non-null value verbatim as an
 * element in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS30 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ad241207-c708-4e05-b6cf-008dba4e03ad")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS30 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS30
    {
        public string orig { get; set; }

        public string CST { get; set; }

        /// <summary>
        /// The ST fields follow CST directly, so reordering these properties changes the element
        /// order in the output.
        /// </summary>
        public string modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }
    }
}
