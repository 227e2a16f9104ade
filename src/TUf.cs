/*
 * Maps each of its 28 members to XML text identical to the member's name. XmlSerializer therefore
 * writes and reads these two-letter codes directly. Numeric values follow declaration order from
 * AC at 0, and AC is also what an unset field of this type serializes as.
 */
using System;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Sigla da UF
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TUf
    {
        [XmlEnum("AC")]
        AC,
        [XmlEnum("AL")]
        AL,
        [XmlEnum("AM")]
        AM,
        [XmlEnum("AP")]
        AP,
        [XmlEnum("BA")]
        BA,
        [XmlEnum("CE")]
        CE,
        [XmlEnum("DF")]
        DF,
        [XmlEnum("ES")]
        ES,
        [XmlEnum("GO")]
        GO,
        [XmlEnum("MA")]
        MA,
        [XmlEnum("MG")]
        MG,
        [XmlEnum("MS")]
        MS,
        [XmlEnum("MT")]
        MT,
        [XmlEnum("PA")]
        PA,
        [XmlEnum("PB")]
        PB,
        [XmlEnum("PE")]
        PE,
        [XmlEnum("PI")]
        PI,
        [XmlEnum("PR")]
        PR,
        [XmlEnum("RJ")]
        RJ,
        [XmlEnum("RN")]
        RN,
        [XmlEnum("RO")]
        RO,
        [XmlEnum("RR")]
        RR,
        [XmlEnum("RS")]
        RS,
        [XmlEnum("SC")]
        SC,
        [XmlEnum("SE")]
        SE,
        [XmlEnum("SP")]
        SP,
        [XmlEnum("TO")]
        TO,
        /// <summary>
        /// Declared last, so its numeric value is 27. Inserting members above it would shift the
        /// numbers of later members but not their XML text.
        /// </summary>
        [XmlEnum("EX")]
        EX,
    }
}
