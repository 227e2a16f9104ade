/*
 * Maps Item0, Item1 and Item2 to the XML texts "0", "1" and "2". An unset value is Item0 and is
 * written as "0".
 */
using System;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Origem da mercadoria
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum Torig
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
    }
}
