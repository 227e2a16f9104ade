/*
 * Holds fourteen string totals, vBC through vNF, written in declaration order. Each one is stored
 * and written exactly as the caller set it, with no arithmetic performed by this class.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeTotalICMSTot for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("f82ae4a5-9d52-4786-a985-fba7f4ba5958")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotalICMSTot : InterfaceGeraXMLNFeInfNFeTotalICMSTot
    {
        public string vBC { get; set; }

        public string vICMS { get; set; }

        public string vBCST { get; set; }

        public string vST { get; set; }

        public string vProd { get; set; }

        public string vFrete { get; set; }

        public string vSeg { get; set; }

        public string vDesc { get; set; }

        public string vII { get; set; }

        public string vIPI { get; set; }

        public string vPIS { get; set; }

        public string vCOFINS { get; set; }

        public string vOutro { get; set; }

        /// <summary>
        /// vNF is kept as given. Nothing here derives it from the other fields, so the caller must
        /// keep it consistent with them.
        /// </summary>
        public string vNF { get; set; }
    }
}
