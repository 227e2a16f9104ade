/*
 * Three strings written as placa, UF and RNTC. UF is plain text here rather than TUf, so any value
 * is accepted, and AutoDual gives COM clients a generated class interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Veículo: placa, UF e RNTC.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("15d5b9fd-c2bf-4968-94b4-ee2d4c53798a")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TVeiculo
    {
        public string placa { get; set; }

        public string UF { get; set; }

        public string RNTC { get; set; }
    }
}
