/*
 * Dual COM interface for one NFref reference, whose single Item holds one of four reference forms.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("DD92654A-C173-428F-96AB-04756DBA259C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeIdeNFref
    {
        /// <summary>
        /// The element name follows Item's runtime type. For example, a plain string is written as
        /// refNFe, while a TNFeInfNFeIdeNFrefRefNF instance is written as refNF.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("refECF", typeof(TNFeInfNFeIdeNFrefRefECF))]
        [System.Xml.Serialization.XmlElementAttribute("refNF", typeof(TNFeInfNFeIdeNFrefRefNF))]
        [System.Xml.Serialization.XmlElementAttribute("refNFe", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("refNFP", typeof(TNFeInfNFeIdeNFrefRefNFP))]
        object Item { get; set; }
    }
}
