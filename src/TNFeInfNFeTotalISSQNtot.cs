/*
 * Five strings, vServ, vBC, vISS, vPIS and vCOFINS, written in declaration order. The text is
 * taken verbatim, and null values are omitted.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeTotalISSQNtot for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("b6cd64d9-992e-4106-a9a9-7db5599c9301")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotalISSQNtot : InterfaceGeraXMLNFeInfNFeTotalISSQNtot
    {
        public string vServ { get; set; }

        public string vBC { get; set; }

        public string vISS { get; set; }

        public string vPIS { get; set; }

        public string vCOFINS { get; set; }
    }
}
