using System;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// CSOSN do Simples Nacional sem crédito e com ST
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN202CSOSN
    {
        [XmlEnum("202")]
        Item202,
        [XmlEnum("203")]
        Item203,
    }
}
