/*
 * Holds ideDec's five values as strings, written in declaration order: cUF, tpAmb, verProc, CNPJ,
 * IE. Properties left null are omitted from the XML.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLTDPECInfDPECIdeDec for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("d92b7e00-baf2-4458-a92a-c2657447d86f")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TDPECInfDPECIdeDec : InterfaceGeraXMLTDPECInfDPECIdeDec
    {
        public string cUF { get; set; }

        public string tpAmb { get; set; }

        /// <summary>
        /// verProc is declared as xs:token, not as a plain xs:string.
        /// </summary>
        [XmlElement(DataType = "token")]
        public string verProc { get; set; }

        public string CNPJ { get; set; }

        public string IE { get; set; }
    }
}
