/*
 * Three strings written as qBCProd, vAliqProd and vCIDE in declaration order. They are kept as
 * text, so any number format is whatever the caller stored, and a null one is left out.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetProdCombCIDE for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1a060ae8-f275-4633-ab1a-65c6c30b8edd")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdCombCIDE : InterfaceGeraXMLNFeInfNFeDetProdCombCIDE
    {
        public string qBCProd { get; set; }

        public string vAliqProd { get; set; }

        public string vCIDE { get; set; }
    }
}
