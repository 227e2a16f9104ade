/*
 * Holds the ICMSST group for XmlSerializer: orig, a fixed CST and four string values. The retained
 * pair comes before the destination pair.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSST for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4313333e-c1bb-4012-9894-e446cfed3daf")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSST : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSST
    {
        public Torig orig { get; set; }

        /// <summary>
        /// Item41 is the enum's only named member and default, so CST always writes "41".
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSTCST CST { get; set; }

        public string vBCSTRet { get; set; }

        public string vICMSSTRet { get; set; }

        /// <summary>
        /// The destination pair follows the retained pair. Null values are left out.
        /// </summary>
        public string vBCSTDest { get; set; }

        public string vICMSSTDest { get; set; }
    }
}
