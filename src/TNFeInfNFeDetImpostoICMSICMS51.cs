/*
 * Holds the ICMS51 group as ten string properties. XmlSerializer writes each non-null value
 * verbatim as an element in declaration order. The group runs from orig through pICMS, then the
 * three fields vICMSOp, pDif and vICMSDif, then vICMS last.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS51 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("efd7d32f-0b94-4905-8a52-7ef1a3187d78")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS51 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS51
    {
        public string orig { get; set; }

        public string CST { get; set; }

        public string modBC { get; set; }

        public string pRedBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        /// <summary>
        /// These three sit between pICMS and vICMS, so vICMS is the final element of the group.
        /// </summary>
        public string vICMSOp { get; set; }

        public string pDif { get; set; }

        public string vICMSDif { get; set; }

        public string vICMS { get; set; }
    }
}
