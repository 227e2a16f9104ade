using System;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// CST do ICMS ST retido ou devido à UF de destino
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSTCST
    {
        [XmlEnum("41")]
        Item41,
    }
}
