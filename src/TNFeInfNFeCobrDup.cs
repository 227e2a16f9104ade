/*
 * Holds one installment: its number, due date and amount as strings, written in that order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Duplicata.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("2eef8c72-e24b-4236-8e82-d98c629d9136")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCobrDup
    {
        public string nDup { get; set; }

        public string dVenc { get; set; }

        public string vDup { get; set; }
    }
}
