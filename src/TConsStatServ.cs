/*
 * Serializes as the consStatServ root. StatusServico fills it with tpAmb, cUF, xServ "STATUS" and
 * versao "2.00" before GerarXML turns it into XML.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Consulta do status do serviço: the root element consStatServ.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("02260e3a-ef96-4ca1-80e1-64f9945f0654")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("consStatServ", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TConsStatServ
    {
        public TAmb tpAmb { get; set; }

        /// <summary>
        /// Because cUF is a TCodUfIBGE, it is written as digits through that enum's XmlEnum names
        /// and not as the member name.
        /// </summary>
        public TCodUfIBGE cUF { get; set; }

        public string xServ { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }
}
