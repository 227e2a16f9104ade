/*
 * Holds the ISSQN tax of an item as six string properties, implementing
 * InterfaceGeraXMNFeInfNFeDetImpostoISSQN. XmlSerializer writes each non-null value verbatim in
 * declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMNFeInfNFeDetImpostoISSQN for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9aa171de-c26a-461f-a958-0881d596d243")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoISSQN : InterfaceGeraXMNFeInfNFeDetImpostoISSQN
    {
        public string vBC { get; set; }

        public string vAliq { get; set; }

        public string vISSQN { get; set; }

        public string cMunFG { get; set; }

        public string cListServ { get; set; }

        /// <summary>
        /// cSitTrib is the final element, and a null value omits it.
        /// </summary>
        public string cSitTrib { get; set; }
    }
}
