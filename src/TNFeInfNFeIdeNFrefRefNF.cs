/*
 * Six strings, cUF through nNF, written in declaration order. Here CNPJ is an ordinary field with
 * a fixed element name, not a CNPJ-or-CPF choice.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Nota Fiscal modelo 1/1A referenciada.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("e989be71-ad17-4a89-a36e-0d191c723bb4")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFrefRefNF
    {
        public string cUF { get; set; }

        public string AAMM { get; set; }

        public string CNPJ { get; set; }

        public string mod { get; set; }

        public string serie { get; set; }

        public string nNF { get; set; }
    }
}
