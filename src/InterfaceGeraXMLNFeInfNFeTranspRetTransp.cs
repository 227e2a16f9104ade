/*
 * Dual COM interface for the retTransp group, with six string members covering amounts, a rate,
 * CFOP and cMunFG.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("49A3BFCE-73DE-40A4-A65C-B636B29AEC83")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeTranspRetTransp
    {
        string vServ { get; set; }
        string vBCRet { get; set; }
        string pICMSRet { get; set; }
        string vICMSRet { get; set; }
        string CFOP { get; set; }
        string cMunFG { get; set; }
    }
}
