/*
 * Holds twenty-five string fields that XmlSerializer writes as child elements of the same names,
 * from tpOp through tpRest, in declaration order in the NF-e namespace. Every field is free text,
 * so this class checks no codes, lengths or number formats, and any field left null is omitted.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetProdVeicProd for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5167fe1a-fb5b-4441-a177-a055ad2bef76")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdVeicProd : InterfaceGeraXMLNFeInfNFeDetProdVeicProd
    {
        /// <summary>
        /// Declared first and therefore written first. Reordering these declarations changes the
        /// order of elements in the output.
        /// </summary>
        public string tpOp { get; set; }

        public string chassi { get; set; }

        public string cCor { get; set; }

        public string xCor { get; set; }

        public string pot { get; set; }

        public string cilin { get; set; }

        public string pesoL { get; set; }

        public string pesoB { get; set; }

        /// <summary>
        /// Has the same element name as nSerie in TNFeInfNFeDetProdArma. The two never collide
        /// because each is written inside its own parent element.
        /// </summary>
        public string nSerie { get; set; }

        public string tpComb { get; set; }

        public string nMotor { get; set; }

        public string CMT { get; set; }

        public string dist { get; set; }

        public string RENAVAM { get; set; }

        public string anoMod { get; set; }

        public string anoFab { get; set; }

        public string tpPint { get; set; }

        public string tpVeic { get; set; }

        public string espVeic { get; set; }

        public string VIN { get; set; }

        public string condVeic { get; set; }

        public string cMod { get; set; }

        public string cCorDENATRAN { get; set; }

        public string lota { get; set; }

        public string tpRest { get; set; }
    }
}
