/*
 * Dual COM interface for the med detail group with five string members. Lot sizes, dates and vPMC
 * are held as text whose format the caller sets.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("56C5BCB8-063C-4F64-859A-69806295A6C8")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetProdMed
    {
        string nLote { get; set; }
        string qLote { get; set; }
        string dFab { get; set; }
        string dVal { get; set; }
        string vPMC { get; set; }
    }
}
