/*
 * Declares the dual COM interface for the PIS group, whose single Item holds one of four variant
 * objects. The serializer picks the element name from the runtime type of Item. AddItem and the
 * write-only properties are the ways COM callers supply that variant. The fixed GUID and the
 * declaration order of members form the COM contract.
 */
namespace CyreVel
{
    using System.Xml.Serialization;


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("334ACE02-BE4D-4545-A713-7B6B589FCABA")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoPIS
    {
        /// <summary>
        /// Example: assigning a TNFeInfNFeDetImpostoPISPISNT instance makes it appear as a PISNT
        /// element, and a type outside these four has no element mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PISAliq", typeof(TNFeInfNFeDetImpostoPISPISAliq))]
        [System.Xml.Serialization.XmlElementAttribute("PISNT", typeof(TNFeInfNFeDetImpostoPISPISNT))]
        [System.Xml.Serialization.XmlElementAttribute("PISOutr", typeof(TNFeInfNFeDetImpostoPISPISOutr))]
        [System.Xml.Serialization.XmlElementAttribute("PISQtde", typeof(TNFeInfNFeDetImpostoPISPISQtde))]
        object Item { get; set; }
        void AddItem(object ob);
        /// <summary>
        /// Property setter exposed for COM clients that call setters more easily than methods.
        /// </summary>
        TNFeInfNFeDetImpostoPISPISAliq addItemPISAliq { set; }
        /// <summary>
        /// Like addItemPISAliq, each of these is write-only and accepts exactly one variant type.
        /// </summary>
        TNFeInfNFeDetImpostoPISPISNT PISNT { set; }
        TNFeInfNFeDetImpostoPISPISOutr PISOutr { set; }
        TNFeInfNFeDetImpostoPISPISQtde PISQtde { set; }
    }
}
