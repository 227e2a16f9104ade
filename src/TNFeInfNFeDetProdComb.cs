/*
 * Combines three string values with four nested groups. XmlSerializer writes cProdANP, CODIF and
 * qTemp, then CIDE, ICMSComb, ICMSInter and ICMSCons, in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetProdComb for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ac996429-d307-4eb2-af1f-260371ceb0f0")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdComb : InterfaceGeraXMLNFeInfNFeDetProdComb
    {
        public string cProdANP { get; set; }

        public string CODIF { get; set; }

        public string qTemp { get; set; }

        /// <summary>
        /// Each nested group is written as one element that wraps that class's own fields. The
        /// element is omitted entirely while the property is null.
        /// </summary>
        public TNFeInfNFeDetProdCombCIDE CIDE { get; set; }

        public TNFeInfNFeDetProdCombICMSComb ICMSComb { get; set; }

        public TNFeInfNFeDetProdCombICMSInter ICMSInter { get; set; }

        public TNFeInfNFeDetProdCombICMSCons ICMSCons { get; set; }
    }
}
