/*
 * Dual COM interface for a vol entry: six strings plus a list of lacres entries, added through
 * addTransVolLacres or its write-only COM counterpart.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("3718D227-7F55-426B-A874-245DB9C80D42")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeTranspVol
    {
        string qVol { get; set; }
        string esp { get; set; }
        string marca { get; set; }
        string nVol { get; set; }
        string pesoL { get; set; }
        string pesoB { get; set; }
        /// <summary>
        /// Each lacres entry becomes its own repeated element inside vol.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("lacres")]
        TNFeInfNFeTranspVolLacres[] lacres { get; set; }
        void addTransVolLacres(TNFeInfNFeTranspVolLacres transVolLacres);
        TNFeInfNFeTranspVolLacres addTransVolLacresVB { set; }
    }
}
