/*
 * Serializes as the inutNFe root, holding one infInut group and a versao attribute.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Pedido de inutilização de numeração: the root element inutNFe.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("c1f679fb-562b-4f27-8850-dab6383b38cc")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("inutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TInutNFe
    {
        public TInutNFeInfInut infInut { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }
}
