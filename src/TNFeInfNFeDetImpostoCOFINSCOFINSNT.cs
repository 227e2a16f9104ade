/*
 * Holds the COFINSNT variant, which carries only CST. The parent COFINS group writes it under the
 * element name COFINSNT.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSNT for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("088762e8-ab75-44c2-b9c8-15e4cac3bad5")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSNT : InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSNT
    {
        public string CST { get; set; }
    }
}
