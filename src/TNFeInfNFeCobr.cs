/*
 * Holds billing data: an optional fat followed by any number of dup elements, appended through
 * addDup.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Cobrança: a fatura e suas duplicatas.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("22bdc74c-c749-47bd-a44f-5a337fd0dc58")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCobr
    {
        public TNFeInfNFeCobrFat fat { get; set; }

        [XmlElement("dup")]
        public TNFeInfNFeCobrDup[] dup { get; set; }

        /// <summary>
        /// Grows the array by one and stores dup last. A null array becomes a one-entry array.
        /// </summary>
        public void addDup(TNFeInfNFeCobrDup dup)
        {
            this.dup = SchemaArray.Add(this.dup, dup);
        }
    }
}
