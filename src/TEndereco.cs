/*
 * Holds an address with the same eleven string fields, in the same order, as TEnderEmi.
 * TNFeInfNFeDest uses it for enderDest, and properties left null are omitted.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Endereço.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("13e03da1-75ce-4e0e-859f-e360ea155544")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEndereco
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
