/*
 * Holds the COFINSAliq variant: CST, vBC, pCOFINS and vCOFINS as strings, written in that order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSAliq for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("15cbcb10-c514-4968-8fe0-8ac6835e6d18")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSAliq : InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSAliq
    {
        public string CST { get; set; }

        /// <summary>
        /// vBC, pCOFINS and vCOFINS are separate strings. No code here computes one from the
        /// others.
        /// </summary>
        public string vBC { get; set; }

        public string pCOFINS { get; set; }

        public string vCOFINS { get; set; }
    }
}
