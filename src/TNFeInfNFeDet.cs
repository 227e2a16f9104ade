/*
 * Holds one invoice item: product, taxes and extra text as children, plus nItem as an attribute of
 * det.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDet for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4e3c7aeb-46ea-4125-99ff-11c0319927aa")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDet : InterfaceGeraXMLNFeInfNFeDet
    {
        public TNFeInfNFeDetProd prod { get; set; }

        public TNFeInfNFeDetImposto imposto { get; set; }

        public string infAdProd { get; set; }

        /// <summary>
        /// nItem is a string attribute. Nothing here ties it to the item's position in
        /// TNFeInfNFe.det.
        /// </summary>
        [XmlAttribute]
        public string nItem { get; set; }
    }
}
