/*
 * Holds the ICMSSN102 group with only orig and CSOSN. It uses an AutoDual class interface instead
 * of a separate COM interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// ICMS do Simples Nacional, CSOSN 102, 103, 300 ou 400.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("0893a839-e69a-4710-afa4-f68860bf2791")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN102
    {
        public Torig orig { get; set; }

        /// <summary>
        /// CSOSN is a plain string, so nothing here restricts its value, and a null leaves the
        /// element out.
        /// </summary>
        public string CSOSN { get; set; }
    }
}
