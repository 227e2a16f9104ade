/*
 * Groups an item's taxes. Each property is written as a child element in declaration order: ICMS,
 * IPI, II, ISSQN, PIS, PISST, COFINS, COFINSST. Any group left null is omitted.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImposto for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9de2a5ac-8adf-4b3e-a1f9-4ceaaa0e4f28")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImposto : InterfaceGeraXMLNFeInfNFeDetImposto
    {
        /// <summary>
        /// Each tax property is its own class. Several of them, such as ICMS and COFINS, hold just
        /// one variant object chosen by its type.
        /// </summary>
        public TNFeInfNFeDetImpostoICMS ICMS { get; set; }

        public TNFeInfNFeDetImpostoIPI IPI { get; set; }

        public TNFeInfNFeDetImpostoII II { get; set; }

        public TNFeInfNFeDetImpostoISSQN ISSQN { get; set; }

        public TNFeInfNFeDetImpostoPIS PIS { get; set; }

        public TNFeInfNFeDetImpostoPISST PISST { get; set; }

        public TNFeInfNFeDetImpostoCOFINS COFINS { get; set; }

        public TNFeInfNFeDetImpostoCOFINSST COFINSST { get; set; }
    }
}
