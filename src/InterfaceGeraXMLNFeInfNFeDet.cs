/*
 * Declares the COM-visible dual interface for one item entry, combining a product, its tax block
 * and free text, with nItem carried as an XML attribute.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("52b4f543-3737-4f69-aead-ce7180035183"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDet {
        
        TNFeInfNFeDetProd prod { get; set; }
        
        TNFeInfNFeDetImposto imposto { get; set; }
        
        string infAdProd { get; set; }
        
        /// <summary>
        /// nItem is written as an attribute of the enclosing element, not as a child element; being
        /// a string, it goes out exactly as it was set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        string nItem { get; set; }
    }
}
