/*
 * Holds the ICMSSN202 group for XmlSerializer: orig, an enum CSOSN, an enum modBCST and five ST
 * strings. There are no credit fields. Properties are written as elements in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN202 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("c087504b-d0d5-4b57-bdcf-fa033423fb46")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN202 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSSN202
    {
        public Torig orig { get; set; }

        /// <summary>
        /// If CSOSN is left unset, it keeps Item202 and writes "202". It must be set to Item203 to
        /// emit "203".
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN202CSOSN CSOSN { get; set; }

        /// <summary>
        /// modBCST is always written, and it writes "0" unless another member is assigned.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN202ModBCST modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }
    }
}
