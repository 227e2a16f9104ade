/*
 * Holds the ICMSSN101 group for XmlSerializer: an orig value, a fixed CSOSN and two string credit
 * fields. Properties are written as elements in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN101 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5305be29-4b58-4a99-bd37-2b0786c20a9d")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN101 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN101
    {
        public Torig orig { get; set; }

        /// <summary>
        /// The CSOSN enum has Item101 as its only named member, which is also its default. This
        /// element always writes "101", even when CSOSN is not set.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN101CSOSN CSOSN { get; set; }

        public string pCredSN { get; set; }

        public string vCredICMSSN { get; set; }
    }
}
