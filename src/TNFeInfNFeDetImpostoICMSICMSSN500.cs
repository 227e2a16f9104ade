/*
 * Holds the ICMSSN500 group with orig, a string CSOSN and two retained-ST strings. It is exposed
 * to COM through an AutoDual class interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// ICMS do Simples Nacional, CSOSN 500.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("b1cdb7af-490e-450e-9a62-54ba7b1108a3")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN500
    {
        public Torig orig { get; set; }

        /// <summary>
        /// CSOSN is an unrestricted string here, and a null value omits the element.
        /// </summary>
        public string CSOSN { get; set; }

        public string vBCSTRet { get; set; }

        public string vICMSSTRet { get; set; }
    }
}
