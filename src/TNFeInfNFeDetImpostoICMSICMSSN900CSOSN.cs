using System;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// CSOSN do Simples Nacional, outros
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN900CSOSN
    {
        [XmlEnum("900")]
        Item900,
    }
}
