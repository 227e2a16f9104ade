/*
 * Dual COM interface for a procRef entry, holding the nProc and indProc strings.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("B641E6F3-D0C8-4BAD-BC38-2F4478A10E9B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeInfAdicProcRef
    {
        string nProc { get; set; }
        string indProc { get; set; }
    }
}
