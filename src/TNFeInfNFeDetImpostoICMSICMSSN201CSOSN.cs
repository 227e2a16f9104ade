using System;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// CSOSN do Simples Nacional com crédito e ST
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN201CSOSN
    {
        [XmlEnum("201")]
        Item201,
    }
}
