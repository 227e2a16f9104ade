/*
 * Holds the ICMSPart group for XmlSerializer. Most values are strings, but CST, modBC and modBCST
 * are enums and orig and UFST use their own types. The string properties are omitted when null.
 * The three enums have no Specified companion, so they are always written.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSPart for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("b31587a7-1e4f-462d-bd6a-a47629c38091")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSPart : InterfaceGeraXMLNFeInfNFeDetImpostoICMSICMSPart
    {
        public Torig orig { get; set; }

        /// <summary>
        /// If CST is never set, it keeps the enum's zero value Item10 and still writes "10". Item90
        /// is needed to get "90".
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSPartCST CST { get; set; }

        /// <summary>
        /// If modBC is left unset, the default Item0 writes "0".
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSPartModBC modBC { get; set; }

        public string vBC { get; set; }

        public string pRedBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        /// <summary>
        /// modBCST also defaults to Item0 and writes "0" when unset.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSPartModBCST modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }

        /// <summary>
        /// pBCOp and UFST close the group, after the whole ST set.
        /// </summary>
        public string pBCOp { get; set; }

        public TUf UFST { get; set; }
    }
}
