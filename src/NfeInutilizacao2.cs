/*
 * Sends a signed inutilização element as the SOAP body and returns the answer element.
 * nfeCabecMsgValue must be set before the call, because the SoapHeader attribute writes it into
 * each request.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// SOAP 1.2 client of the NF-e 2.00 web service NfeInutilizacao2: the header nfeCabecMsg and the body
    /// nfeDadosMsg, answered by nfeInutilizacaoNF2Result.
    /// </summary>
    [WebServiceBinding(Name = "NfeInutilizacao2Soap12", Namespace = Ns)]
    public class NfeInutilizacao2 : SoapHttpClientProtocol
    {
        public const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2";

        public nfeCabecMsg nfeCabecMsgValue;

        public NfeInutilizacao2()
        {
            // Switched to SOAP 1.2 to match the Soap12 binding.
            SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapHeader("nfeCabecMsgValue")]
        [SoapDocumentMethod(Ns + "/nfeInutilizacaoNF2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeInutilizacaoNF2Result", Namespace = Ns)]
        public XmlNode nfeInutilizacaoNF2([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg)
        {
            // Invoke returns the response values in an array; the first entry is the result
            // element.
            return (XmlNode)Invoke("nfeInutilizacaoNF2", new object[] { nfeDadosMsg })[0];
        }

        [XmlType(Namespace = Ns)]
        [XmlRoot(Namespace = Ns, IsNullable = false)]
        public class nfeCabecMsg : SoapHeader
        {
            /// <summary>
            /// The two-digit IBGE code, as InutilizaXML fills it from EnderecosSefaz.CodigoUF.
            /// </summary>
            public string cUF;

            public string versaoDados;
        }
    }
}
