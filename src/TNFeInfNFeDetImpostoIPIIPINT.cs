using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetImpostoIPIIPINT for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1b335f25-bfd0-4551-a10e-e7f2e12aefe3")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoIPIIPINT : InterfaceGeraXMLNFeInfNFeDetImpostoIPIIPINT
    {
        public string CST { get; set; }
    }
}
