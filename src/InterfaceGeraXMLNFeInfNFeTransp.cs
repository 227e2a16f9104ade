/*
 * Dual COM interface for the transp group: modFrete, two nested objects, one vehicle, and two
 * repeatable lists, reboque and vol. Both lists can be filled through an add method or, from COM,
 * through a write-only VB-suffixed property.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("327C97B6-F343-49E7-821A-CC60DBFE4730")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeTransp
    {
        string modFrete { get; set; }
        TNFeInfNFeTranspTransporta transporta { get; set; }
        TNFeInfNFeTranspRetTransp retTransp { get; set; }
        TVeiculo veicTransp { get; set; }
        /// <summary>
        /// veicTransp and the reboque entries share the TVeiculo type. Each reboque entry becomes
        /// its own repeated element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("reboque")]
        TVeiculo[] reboque { get; set; }
        void addReb(TVeiculo reboque);
        TVeiculo addRebVB { set; }
        /// <summary>
        /// Each vol entry becomes its own repeated element, with no wrapper around the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("vol")]
        TNFeInfNFeTranspVol[] vol { get; set; }
        void addTranspVol(TNFeInfNFeTranspVol transpVol);
        TNFeInfNFeTranspVol addTranspVolVB { set; }
    }
}
