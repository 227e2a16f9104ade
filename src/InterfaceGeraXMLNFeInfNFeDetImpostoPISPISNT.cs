/*
 * Dual COM interface for the PISNT variant, which carries only CST as a string. Its GUID and
 * member layout fix the COM contract.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("50B65788-5511-408E-ABA0-82AF19CF1C73")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoPISPISNT
    {
        string CST { get; set; }
    }
}
