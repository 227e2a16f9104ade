/*
 * Dual COM interface for the PISQtde variant: CST, qBCProd, vAliqProd and vPIS, all held as
 * strings whose formatting is left to the caller.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("AAABC22A-49A0-4114-9A96-98DEFEA9909D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoPISPISQtde
    {
        string CST { get; set; }
        string qBCProd { get; set; }
        string vAliqProd { get; set; }
        string vPIS { get; set; }
    }
}
