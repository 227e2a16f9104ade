/*
 * Three strings written as mod, nECF and nCOO in declaration order. AutoDual exposes them to COM
 * through a generated class interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Cupom Fiscal referenciado.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("3130f6cd-ab08-4ce6-8176-0d73fc58a8e7")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFrefRefECF
    {
        public string mod { get; set; }

        public string nECF { get; set; }

        public string nCOO { get; set; }
    }
}
