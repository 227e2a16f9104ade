/*
 * Holds the invoice group of the billing: nFat, vOrig, vDesc and vLiq as strings. The values are
 * not related to each other in code.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeCobrFat for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("f2f51098-bc14-4c4e-a080-b5a40ade97bb")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCobrFat : InterfaceGeraXMLNFeInfNFeCobrFat
    {
        public string nFat { get; set; }

        public string vOrig { get; set; }

        public string vDesc { get; set; }

        public string vLiq { get; set; }
    }
}
