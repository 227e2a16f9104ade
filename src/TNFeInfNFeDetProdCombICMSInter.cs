/*
 * Two strings, vBCICMSSTDest and vICMSSTDest, written as child elements in that order. The text is
 * written exactly as stored, and a null value produces no element.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetProdCombICMSInter for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("b4ec2dcd-3f83-4fdf-8a19-6b2b9344be79")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdCombICMSInter : InterfaceGeraXMLNFeInfNFeDetProdCombICMSInter
    {
        public string vBCICMSSTDest { get; set; }

        public string vICMSSTDest { get; set; }
    }
}
