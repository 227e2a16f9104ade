/*
 * Holds the identification group as string fields plus a repeated NFref list, written in
 * declaration order. It implements no interface and uses AutoDual, so COM clients get a generated
 * class interface over its public members.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Identificação da NF-e.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("9f21b732-65b3-4b9c-9842-7eb91125a0ca")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIde
    {
        public string cUF { get; set; }

        public string cNF { get; set; }

        public string natOp { get; set; }

        public string indPag { get; set; }

        public string mod { get; set; }

        public string serie { get; set; }

        public string nNF { get; set; }

        public string dEmi { get; set; }

        public string dSaiEnt { get; set; }

        public string hSaiEnt { get; set; }

        public string tpNF { get; set; }

        public string cMunFG { get; set; }

        /// <summary>
        /// Each entry becomes its own NFref element, placed between cMunFG and tpImp as declared. A
        /// null array writes no entries.
        /// </summary>
        [XmlElement("NFref")]
        public TNFeInfNFeIdeNFref[] NFref { get; set; }

        /// <summary>
        /// Methods are not serialized, so this method's position among the properties has no effect
        /// on the output. Only the array rebuilt through SchemaArray.Add is written.
        /// </summary>
        public void addNFref(TNFeInfNFeIdeNFref NFref)
        {
            this.NFref = SchemaArray.Add(this.NFref, NFref);
        }

        public string tpImp { get; set; }

        public string tpEmis { get; set; }

        public string cDV { get; set; }

        public string tpAmb { get; set; }

        public string finNFe { get; set; }

        public string procEmi { get; set; }

        public string verProc { get; set; }

        public string dhCont { get; set; }

        public string xJust { get; set; }
    }
}
