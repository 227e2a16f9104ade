/*
 * Six strings, nAdicao through nItemPed, written as child elements of each adi entry in
 * declaration order. A null value is omitted, and the text is written as given, with no number or
 * length check.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetProdDIAdi for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("59a05c94-1436-429d-9042-1e41f53f510a")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdDIAdi : InterfaceGeraXMLNFeInfNFeDetProdDIAdi
    {
        public string nAdicao { get; set; }

        public string nSeqAdic { get; set; }

        public string cFabricante { get; set; }

        public string vDescDI { get; set; }

        public string xPed { get; set; }

        public string nItemPed { get; set; }
    }
}
