using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeTranspVolLacres for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1cf90c55-66e8-4695-9ab0-a90a8af26899")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTranspVolLacres : InterfaceGeraXMLNFeInfNFeTranspVolLacres
    {
        public string nLacre { get; set; }
    }
}
