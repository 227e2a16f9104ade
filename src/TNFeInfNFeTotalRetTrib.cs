/*
 * Seven strings, vRetPIS through vRetPrev, written as child elements in declaration order. None of
 * them is computed here, and any left null produces no element.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeTotalRetTrib for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("74f24ce8-cb3d-4ccf-a53c-dfae4fc37b71")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotalRetTrib : InterfaceGeraXMLNFeInfNFeTotalRetTrib
    {
        public string vRetPIS { get; set; }

        public string vRetCOFINS { get; set; }

        public string vRetCSLL { get; set; }

        public string vBCIRRF { get; set; }

        public string vIRRF { get; set; }

        public string vBCRetPrev { get; set; }

        public string vRetPrev { get; set; }
    }
}
