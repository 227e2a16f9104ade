/*
 * Five strings written as nLote, qLote, dFab, dVal and vPMC in declaration order. Dates and
 * quantities are plain text here, so their format is entirely what the caller sets.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetProdMed for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0a2f4fc6-d338-41fb-9111-1c6f04824c3b")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdMed : InterfaceGeraXMLNFeInfNFeDetProdMed
    {
        public string nLote { get; set; }

        public string qLote { get; set; }

        public string dFab { get; set; }

        public string dVal { get; set; }

        public string vPMC { get; set; }
    }
}
