using System;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Modelo da nota fiscal de produtor
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefNFPMod
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("04")]
        Item04,
    }
}
