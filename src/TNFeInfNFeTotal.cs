/*
 * Groups the totals into three nested elements, ICMSTot, ISSQNtot and retTrib, written in that
 * order. Any group left null is omitted entirely.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeTotal for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("67f69d90-5baa-4355-9522-08d59762bbb8")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotal : InterfaceGeraXMLNFeInfNFeTotal
    {
        public TNFeInfNFeTotalICMSTot ICMSTot { get; set; }

        public TNFeInfNFeTotalISSQNtot ISSQNtot { get; set; }

        public TNFeInfNFeTotalRetTrib retTrib { get; set; }
    }
}
