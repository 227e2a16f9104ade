/*
 * Holds one entry of the obsFisco list. xTexto is written as a child element and xCampo as an
 * attribute of the entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeInfAdicObsFisco for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("e074a7b5-eb46-4b9b-a994-45e0cf78b360")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeInfAdicObsFisco : InterfaceGeraXMLNFeInfNFeInfAdicObsFisco
    {
        public string xTexto { get; set; }

        /// <summary>
        /// Written as an attribute of obsFisco, not as an element. Null leaves the attribute out.
        /// </summary>
        [XmlAttribute]
        public string xCampo { get; set; }
    }
}
