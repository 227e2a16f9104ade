/*
 * Holds the ICMSSN201 group for XmlSerializer. CSOSN and modBCST are enums, and the ST values and
 * credit values are strings. Properties are written in declaration order, so the credit pair
 * follows the ST set.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN201 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9eec3156-8744-481d-bbd0-295dfa24de53")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN201 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN201
    {
        public Torig orig { get; set; }

        /// <summary>
        /// Item201 is the only named member and also the default, so this element always writes
        /// "201".
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN201CSOSN CSOSN { get; set; }

        /// <summary>
        /// modBCST has no Specified companion, so it is always written. When unset it keeps Item0
        /// and writes "0".
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN201ModBCST modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }

        /// <summary>
        /// The credit pair comes after vICMSST. Leaving both properties null omits them.
        /// </summary>
        public string pCredSN { get; set; }

        public string vCredICMSSN { get; set; }
    }
}
