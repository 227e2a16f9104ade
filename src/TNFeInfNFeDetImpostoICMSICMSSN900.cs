/*
 * Holds the ICMSSN900 group for XmlSerializer in fifteen properties: orig, three enums and eleven
 * strings. Properties are written in declaration order. Null strings are omitted, but the enums
 * are always written.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN900 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0c81bb77-4b48-4535-8c9f-b096a6b3f69d")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN900 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN900
    {
        public Torig orig { get; set; }

        /// <summary>
        /// The only member, Item900, is also the default, so "900" is always emitted.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN900CSOSN CSOSN { get; set; }

        /// <summary>
        /// modBC writes "0" when left unset. Even a minimal item therefore carries a modBC element.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN900ModBC modBC { get; set; }

        public string vBC { get; set; }

        public string pRedBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        /// <summary>
        /// modBCST also falls back to Item0 and writes "0".
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN900ModBCST modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }

        /// <summary>
        /// The credit pair closes the group after the ST set.
        /// </summary>
        public string pCredSN { get; set; }

        public string vCredICMSSN { get; set; }
    }
}
