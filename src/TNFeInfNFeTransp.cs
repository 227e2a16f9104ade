/*
 * Holds modFrete, three optional nested groups and two repeated lists, reboque and vol, written in
 * declaration order. Each list is rebuilt through SchemaArray.Add by its add method, which is also
 * reachable through a setter-only companion.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeTransp for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("27ea42d2-c6ad-4011-928d-056f710e95c5")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTransp : InterfaceGeraXMLNFeInfNFeTransp
    {
        public string modFrete { get; set; }

        public TNFeInfNFeTranspTransporta transporta { get; set; }

        public TNFeInfNFeTranspRetTransp retTransp { get; set; }

        /// <summary>
        /// veicTransp and reboque share the TVeiculo type, so one vehicle class describes both the
        /// single element and each repeated one.
        /// </summary>
        public TVeiculo veicTransp { get; set; }

        [XmlElement("reboque")]
        public TVeiculo[] reboque { get; set; }

        /// <summary>
        /// Rebuilds reboque from SchemaArray.Add's result. Each stored vehicle becomes one reboque
        /// element, written after veicTransp.
        /// </summary>
        public void addReb(TVeiculo reboque)
        {
            this.reboque = SchemaArray.Add(this.reboque, reboque);
        }

        [XmlIgnore]
        public TVeiculo addRebVB { set { addReb(value); } }

        [XmlElement("vol")]
        public TNFeInfNFeTranspVol[] vol { get; set; }

        public void addTranspVol(TNFeInfNFeTranspVol vol)
        {
            this.vol = SchemaArray.Add(this.vol, vol);
        }

        [XmlIgnore]
        public TNFeInfNFeTranspVol addTranspVolVB { set { addTranspVol(value); } }
    }
}
