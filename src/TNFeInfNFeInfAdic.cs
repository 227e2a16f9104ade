/*
 * Holds two free-text fields and three repeated groups, obsCont, obsFisco and procRef, written in
 * declaration order. Each array entry is written as a sibling element of its own name. Each group
 * has an add method that rebuilds its array through SchemaArray.Add, and a setter-only companion
 * that forwards to that method.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeInfAdic for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("75201a77-a8ba-4c08-be66-382b31f82563")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeInfAdic : InterfaceGeraXMLNFeInfNFeInfAdic
    {
        public string infAdFisco { get; set; }

        public string infCpl { get; set; }

        /// <summary>
        /// A null array emits no obsCont elements. An array with three entries emits three
        /// consecutive obsCont elements.
        /// </summary>
        [XmlElement("obsCont")]
        public TNFeInfNFeInfAdicObsCont[] obsCont { get; set; }

        public void addObsCont(TNFeInfNFeInfAdicObsCont obsCont)
        {
            this.obsCont = SchemaArray.Add(this.obsCont, obsCont);
        }

        /// <summary>
        /// Assigning here calls addObsCont, and XmlIgnore keeps this write-only helper out of the
        /// output. obsFisco and procRef below follow the same pattern.
        /// </summary>
        [XmlIgnore]
        public TNFeInfNFeInfAdicObsCont addObsContVB { set { addObsCont(value); } }

        [XmlElement("obsFisco")]
        public TNFeInfNFeInfAdicObsFisco[] obsFisco { get; set; }

        public void addObsFisco(TNFeInfNFeInfAdicObsFisco obsFisco)
        {
            this.obsFisco = SchemaArray.Add(this.obsFisco, obsFisco);
        }

        [XmlIgnore]
        public TNFeInfNFeInfAdicObsFisco addObsFiscoVB { set { addObsFisco(value); } }

        [XmlElement("procRef")]
        public TNFeInfNFeInfAdicProcRef[] procRef { get; set; }

        public void addProcRef(TNFeInfNFeInfAdicProcRef procRef)
        {
            this.procRef = SchemaArray.Add(this.procRef, procRef);
        }

        [XmlIgnore]
        public TNFeInfNFeInfAdicProcRef addProcRefVB { set { addProcRef(value); } }
    }
}
