/*
 * Two strings, UFEmbarq and xLocEmbarq, written as child elements in that order. A null one is
 * left out.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeExporta for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("77897507-142b-4002-bc06-62678baee648")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeExporta : InterfaceGeraXMLNFeInfNFeExporta
    {
        public string UFEmbarq { get; set; }

        public string xLocEmbarq { get; set; }
    }
}
