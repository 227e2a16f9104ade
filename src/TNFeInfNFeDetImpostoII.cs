/*
 * Holds the II tax of an item as four string properties. XmlSerializer writes each non-null value
 * verbatim as an element in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoII for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3213cc35-3c08-4a89-aa8a-5935004c8c68")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoII : InterfaceGeraXMLNFeInfNFeDetImpostoII
    {
        public string vBC { get; set; }

        public string vDespAdu { get; set; }

        public string vII { get; set; }

        /// <summary>
        /// vIOF is the last element. A null here simply drops it.
        /// </summary>
        public string vIOF { get; set; }
    }
}
