using System;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// CST da partilha do ICMS
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSPartCST
    {
        [XmlEnum("10")]
        Item10,
        [XmlEnum("90")]
        Item90,
    }
}
