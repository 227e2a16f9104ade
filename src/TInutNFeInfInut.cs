/*
 * Holds a request to void a number range. tpAmb and cUF go through their enums' XmlEnum names;
 * every other field is a string, written as given in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Dados do pedido de inutilização.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("e0b1541f-c917-42a8-9c94-6cb7db0aff83")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TInutNFeInfInut
    {
        public TAmb tpAmb { get; set; }

        public string xServ { get; set; }

        public TCodUfIBGE cUF { get; set; }

        public string ano { get; set; }

        public string CNPJ { get; set; }

        public string mod { get; set; }

        public string serie { get; set; }

        /// <summary>
        /// nNFIni and nNFFin mark the first and last number of the range. They are kept as strings,
        /// so no check that the start is not after the end happens here.
        /// </summary>
        public string nNFIni { get; set; }

        public string nNFFin { get; set; }

        public string xJust { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }
}
