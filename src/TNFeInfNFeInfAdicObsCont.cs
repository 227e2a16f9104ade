/*
 * Holds one entry of a repeated list: xTexto becomes a child element and xCampo an attribute of
 * the entry's element.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeInfAdicObsCont for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0104bb2d-1edc-476b-8426-8b11a19d96e7")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeInfAdicObsCont : InterfaceGeraXMLNFeInfNFeInfAdicObsCont
    {
        public string xTexto { get; set; }

        /// <summary>
        /// XmlAttribute writes xCampo on the obsCont element itself, for example xCampo="..."
        /// beside the xTexto child. A null value omits the attribute.
        /// </summary>
        [XmlAttribute]
        public string xCampo { get; set; }
    }
}
