/*
 * Serializes as the cancNFe root in the portalfiscal NF-e namespace, holding one infCanc group.
 * versao goes on the root as an attribute.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Pedido de cancelamento de NF-e: the root element cancNFe.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("c4d2ede4-f265-4260-b9aa-b4ef51e18c76")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("cancNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TCancNFe
    {
        public TCancNFeInfCanc infCanc { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }
}
