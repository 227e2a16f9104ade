/*
 * Holds four string values that XmlSerializer writes as the child elements tpArma, nSerie, nCano
 * and descr, in declaration order and in the NF-e namespace. A value left null is omitted, and COM
 * clients reach the class only through its interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetProdArma for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4c05c8d5-9b66-4735-88d8-93a3872fd3c2")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdArma : InterfaceGeraXMLNFeInfNFeDetProdArma
    {
        public string tpArma { get; set; }

        public string nSerie { get; set; }

        public string nCano { get; set; }

        public string descr { get; set; }
    }
}
