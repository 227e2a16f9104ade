/*
 * Holds the ICMS00 variant: orig, CST, modBC, vBC, pICMS and vICMS as strings. The parent ICMS
 * group writes it under the name ICMS00.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS00 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("e0bde6fe-51e4-4f99-a692-067fd0b9bbbe")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS00 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS00
    {
        public string orig { get; set; }

        public string CST { get; set; }

        public string modBC { get; set; }

        public string vBC { get; set; }

        /// <summary>
        /// pICMS and vICMS are kept as given. vICMS is not derived from vBC and pICMS here.
        /// </summary>
        public string pICMS { get; set; }

        public string vICMS { get; set; }
    }
}
