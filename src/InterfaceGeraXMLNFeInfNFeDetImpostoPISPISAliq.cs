/*
 * Dual COM interface for the PISAliq variant with four string members. Amounts are strings, so
 * their text, including decimal format, is whatever the caller sets.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("CD02C769-7E15-46FF-BB9B-6C4A802A883D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoPISPISAliq
    {
        string CST { get; set; }
        string vBC { get; set; }
        string pPIS { get; set; }
        string vPIS { get; set; }
    }
}
