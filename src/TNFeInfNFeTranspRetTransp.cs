/*
 * Six strings, vServ through cMunFG, written in declaration order. The values are text taken as
 * given, so rates and amounts are formatted by the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Implements InterfaceGeraXMLNFeInfNFeTranspRetTransp for XmlSerializer, in the layout's element order.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("cd984402-b954-469f-911e-7e5ce92165db")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTranspRetTransp : InterfaceGeraXMLNFeInfNFeTranspRetTransp
    {
        public string vServ { get; set; }

        public string vBCRet { get; set; }

        public string pICMSRet { get; set; }

        public string vICMSRet { get; set; }

        public string CFOP { get; set; }

        public string cMunFG { get; set; }
    }
}
