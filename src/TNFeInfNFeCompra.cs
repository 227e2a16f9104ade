/*
 * Holds purchase references as three strings, written in the order xNEmp, xPed, xCont. Those left
 * null are omitted.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeCompra for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7a645f1c-b52d-4190-852c-30eda156aecc")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCompra : InterfaceGeraXMLNFeInfNFeCompra
    {
        public string xNEmp { get; set; }

        public string xPed { get; set; }

        public string xCont { get; set; }
    }
}
