using System;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// CSOSN do Simples Nacional com crédito
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN101CSOSN
    {
        [XmlEnum("101")]
        Item101,
    }
}
