/*
 * Two strings, nProc and indProc, written as child elements of each procRef entry in that order. A
 * null one is omitted.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeInfAdicProcRef for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("e5b0ff97-1ae5-43ce-ab4e-92491fc654ac")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeInfAdicProcRef : InterfaceGeraXMLNFeInfNFeInfAdicProcRef
    {
        public string nProc { get; set; }

        public string indProc { get; set; }
    }
}
