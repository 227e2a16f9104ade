/*
 * Four strings written as vBCICMS, vICMS, vBCICMSST and vICMSST, in that order.
 * ClassInterfaceType.None generates no class interface, so COM sees the class only through the
 * interface it implements.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeDetProdCombICMSComb for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("813ee125-3017-49f8-aee1-346bf6a67715")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdCombICMSComb : InterfaceGeraXMLNFeInfNFeDetProdCombICMSComb
    {
        public string vBCICMS { get; set; }

        public string vICMS { get; set; }

        public string vBCICMSST { get; set; }

        public string vICMSST { get; set; }
    }
}
