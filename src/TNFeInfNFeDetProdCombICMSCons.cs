/*
 * Three strings written as vBCICMSSTCons, vICMSSTCons and UFCons in declaration order. UFCons is
 * plain text rather than the TUf enum, so nothing here restricts its value, and a null field is
 * omitted.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetProdCombICMSCons for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("eeb42f7a-bee3-4c00-bc24-661c1caaff0b")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdCombICMSCons : InterfaceGeraXMLNFeInfNFeDetProdCombICMSCons
    {
        public string vBCICMSSTCons { get; set; }

        public string vICMSSTCons { get; set; }

        public string UFCons { get; set; }
    }
}
