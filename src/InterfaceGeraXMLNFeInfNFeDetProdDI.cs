/*
 * Dual COM interface for a DI entry: six string fields plus a list of adi entries. The list is
 * filled either through addDet or, from COM, through the write-only addDetVB property.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("3172B6AC-C23D-4668-AEE5-8A68906637F0")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetProdDI
    {
        string nDI { get; set; }
        string dDI { get; set; }
        string xLocDesemb { get; set; }
        string UFDesemb { get; set; }
        string dDesemb { get; set; }
        string cExportador { get; set; }
        /// <summary>
        /// Each adi entry becomes its own repeated element inside the DI element, with no wrapper
        /// around the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("adi")]
        TNFeInfNFeDetProdDIAdi[] adi { get; set; }
        void addDet(TNFeInfNFeDetProdDIAdi adi);
        TNFeInfNFeDetProdDIAdi addDetVB { set; }
    }
}
