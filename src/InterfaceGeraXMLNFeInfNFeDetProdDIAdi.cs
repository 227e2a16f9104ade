/*
 * Dual COM interface for one adi entry of a DI. All six members are strings, so numbering and
 * amounts are written exactly as the caller supplies them.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("A4B19199-4A93-4B65-9580-6F9415708FE6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetProdDIAdi
    {
        string nAdicao { get; set; }
        string nSeqAdic { get; set; }
        string cFabricante { get; set; }
        string vDescDI { get; set; }
        string xPed { get; set; }
        string nItemPed { get; set; }
    }
}
