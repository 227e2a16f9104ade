/*
 * Serializes as the envDPEC root, holding one infDPEC group and a versao attribute. With
 * ClassInterfaceType.None, COM clients reach it only through InterfaceGeraXMLTDPEC.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Declaração Prévia de Emissão em Contingência: the root element envDPEC.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("13fb10ee-1054-409d-8c70-a5a2701bdd97")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("envDPEC", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TDPEC : InterfaceGeraXMLTDPEC
    {
        public TDPECInfDPEC infDPEC { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }
}
