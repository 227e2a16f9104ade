/*
 * Holds the ICMS60 group as four string properties: orig, CST, vBCSTRet and vICMSSTRet.
 * XmlSerializer writes each non-null value verbatim as an element in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS60 for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("76ab90f7-f24c-43bf-972a-236bbeb867c0")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS60 : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMS60
    {
        public string orig { get; set; }

        public string CST { get; set; }

        /// <summary>
        /// Setting only orig and CST writes just those two elements, because the null Ret fields
        /// are omitted.
        /// </summary>
        public string vBCSTRet { get; set; }

        public string vICMSSTRet { get; set; }
    }
}
