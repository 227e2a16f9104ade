/*
 * Holds the ICMS70 group as thirteen string properties. The own-tax set (modBC to vICMS) is
 * followed by the ST set (modBCST to vICMSST). XmlSerializer writes each non-null value verbatim
 * in declaration order, so the two sets always come out in that sequence.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS70 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("179ba235-c3b3-4c30-aea4-a3b8e5a7cdff")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS70 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS70
    {
        public string orig { get; set; }

        public string CST { get; set; }

        public string modBC { get; set; }

        public string pRedBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        /// <summary>
        /// The ST set starts here. Leaving all of its properties null writes none of these
        /// elements.
        /// </summary>
        public string modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }
    }
}
