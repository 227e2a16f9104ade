/*
 * Dual COM interface for the ICMSCons group nested in comb: two string amounts plus the UFCons
 * code, all stored as strings.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("01F69871-CF43-422B-B66B-04000AD0D174")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetProdCombICMSCons
    {
        string vBCICMSSTCons { get; set; }
        string vICMSSTCons { get; set; }
        string UFCons { get; set; }
    }
}
