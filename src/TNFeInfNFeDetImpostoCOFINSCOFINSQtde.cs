using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSQtde for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("f9d8c80b-d730-4e0c-8728-f1598e6f31e4")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSQtde : InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSQtde
    {
        /// <summary>
        /// Values are strings written as given, in the order CST, qBCProd, vAliqProd, vCOFINS.
        /// </summary>
        public string CST { get; set; }

        public string qBCProd { get; set; }

        public string vAliqProd { get; set; }

        public string vCOFINS { get; set; }
    }
}
