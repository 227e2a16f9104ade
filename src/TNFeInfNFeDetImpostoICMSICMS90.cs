/*
 * Holds the ICMS90 group as thirteen string properties. It has the same names as ICMS70, but the
 * order differs. XmlSerializer writes each non-null value verbatim in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS90 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("16fb4e39-fad9-40e0-8b11-a67948d97048")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS90 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS90
    {
        public string orig { get; set; }

        public string CST { get; set; }

        public string modBC { get; set; }

        /// <summary>
        /// vBC is declared before pRedBC here, the reverse of ICMS70. The XML therefore has vBC
        /// ahead of pRedBC, and matching the ICMS70 order would need these two lines swapped.
        /// </summary>
        public string vBC { get; set; }

        public string pRedBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        public string modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }
    }
}
