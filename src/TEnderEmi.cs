/*
 * Holds the issuer's address as strings, written as child elements in declaration order from xLgr
 * to fone. Any property left null is not written.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Endereço do emitente.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("5cbf1f94-aeef-473d-876f-4d5c5419a52b")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEnderEmi
    {
        public string xLgr { get; set; }

        public string nro { get; set; }

        public string xCpl { get; set; }

        public string xBairro { get; set; }

        public string cMun { get; set; }

        public string xMun { get; set; }

        public string UF { get; set; }

        public string CEP { get; set; }

        public string cPais { get; set; }

        public string xPais { get; set; }

        public string fone { get; set; }
    }
}
