/*
 * Dual COM interface for the infAdic group: two free-text strings plus three repeatable lists,
 * obsCont, obsFisco and procRef. Each list has an add method for early-bound callers and a
 * write-only VB-suffixed property for COM callers.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("ECD07652-69A1-489E-8E00-ECAB1EB403DC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeInfAdic
    {
        string infAdFisco { get; set; }
        string infCpl { get; set; }
        /// <summary>
        /// Each array entry becomes its own repeated element with no wrapper, and the same applies
        /// to obsFisco and procRef below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("obsCont")]
        TNFeInfNFeInfAdicObsCont[] obsCont { get; set; }
        void addObsCont(TNFeInfNFeInfAdicObsCont obsCont);
        /// <summary>
        /// This is write-only, so COM callers can pass an entry but cannot read one back through
        /// this member.
        /// </summary>
        TNFeInfNFeInfAdicObsCont addObsContVB { set; }
        [System.Xml.Serialization.XmlElementAttribute("obsFisco")]
        TNFeInfNFeInfAdicObsFisco[] obsFisco { get; set; }
        void addObsFisco(TNFeInfNFeInfAdicObsFisco obsFisco);
        TNFeInfNFeInfAdicObsFisco addObsFiscoVB { set; }
        [System.Xml.Serialization.XmlElementAttribute("procRef")]
        TNFeInfNFeInfAdicProcRef[] procRef { get; set; }
        void addProcRef(TNFeInfNFeInfAdicProcRef procRef);
        TNFeInfNFeInfAdicProcRef addProcRefVB { set; }
    }
}
