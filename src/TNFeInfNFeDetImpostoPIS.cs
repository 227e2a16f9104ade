/*
 * Holds the PIS tax of an item as a single object. The serializer names its element after the
 * object's runtime type. Callers fill it through AddItem or one of four write-only setters, each
 * of which overwrites the stored object.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoPIS for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8aa61944-5108-4acc-a496-984b72f4bba3")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPIS : InterfaceGeraXMLNFeInfNFeDetImpostoPIS
    {
        /// <summary>
        /// Only these four types can be serialized. For example, a TNFeInfNFeDetImpostoPISPISQtde
        /// value writes a PISQtde element, and a null Item writes nothing.
        /// </summary>
        [XmlElement("PISAliq", typeof(TNFeInfNFeDetImpostoPISPISAliq))]
        [XmlElement("PISQtde", typeof(TNFeInfNFeDetImpostoPISPISQtde))]
        [XmlElement("PISNT", typeof(TNFeInfNFeDetImpostoPISPISNT))]
        [XmlElement("PISOutr", typeof(TNFeInfNFeDetImpostoPISPISOutr))]
        public object Item { get; set; }

        /// <summary>
        /// PIS holds one form only: AddItem and each setter below replace it.
        /// </summary>
        public void AddItem(object ob)
        {
            Item = ob;
        }

        /// <summary>
        /// These setters have no getter and are marked XmlIgnore, so the serializer never sees
        /// them. They only forward to AddItem. Setting PISNT and then PISOutr leaves just PISOutr,
        /// because the last assignment wins.
        /// </summary>
        [XmlIgnore]
        public TNFeInfNFeDetImpostoPISPISAliq addItemPISAliq { set { AddItem(value); } }

        [XmlIgnore]
        public TNFeInfNFeDetImpostoPISPISNT PISNT { set { AddItem(value); } }

        [XmlIgnore]
        public TNFeInfNFeDetImpostoPISPISOutr PISOutr { set { AddItem(value); } }

        [XmlIgnore]
        public TNFeInfNFeDetImpostoPISPISQtde PISQtde { set { AddItem(value); } }
    }
}
