/*
 * Holds six string fields followed by a repeated lacres list. The strings come first and each
 * array entry follows as its own lacres element.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeTranspVol for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ec4f63b1-8ecc-41b6-af56-6dc871a6f714")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTranspVol : InterfaceGeraXMLNFeInfNFeTranspVol
    {
        public string qVol { get; set; }

        public string esp { get; set; }

        public string marca { get; set; }

        public string nVol { get; set; }

        public string pesoL { get; set; }

        public string pesoB { get; set; }

        /// <summary>
        /// Each entry becomes a separate lacres element. A null array writes none.
        /// </summary>
        [XmlElement("lacres")]
        public TNFeInfNFeTranspVolLacres[] lacres { get; set; }

        /// <summary>
        /// Rebuilds lacres through SchemaArray.Add. The companion setter below forwards to this
        /// method, and XmlIgnore hides that setter from the XML.
        /// </summary>
        public void addTransVolLacres(TNFeInfNFeTranspVolLacres lacres)
        {
            this.lacres = SchemaArray.Add(this.lacres, lacres);
        }

        [XmlIgnore]
        public TNFeInfNFeTranspVolLacres addTransVolLacresVB { set { addTransVolLacres(value); } }
    }
}
