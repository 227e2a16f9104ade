using System;
using System.Net;
using System.Web.Services.Protocols;
using System.Xml;

namespace CyreVel
{
    /// <summary>
    /// What the clients of the state's web services share: the certificate, chosen through
    /// AssinaturaXML and sent as the client certificate, and the address, taken from
    /// EnderecosSefaz unless setServidor names another.
    /// </summary>
    public abstract class ServicoSefaz
    {
        internal readonly AssinaturaXML assinatura = new AssinaturaXML();
        private string servidorEscolhido = "";
        private string servidor = "";

        public void SetNroSerieCertificado(string NroSerie)
        {
            assinatura.SetNroSerieCertificado(NroSerie);
        }

        public void setEnderecoCertificado(string caminho, string senha)
        {
            assinatura.setEnderecoCertificado(caminho, senha);
        }

        public void setServidor(string endereco)
        {
            servidorEscolhido = endereco;
            servidor = endereco;
        }

        public string getServidor()
        {
            return servidor;
        }

        /// <summary>
        /// The failure's message, the text that MensagemRej.MensagemProblemaWebServices explains.
        /// Mono leaves the status out of an HTTP error's message, so that one is written here as
        /// the .NET Framework writes it.
        /// </summary>
        internal static string Falha(Exception e)
        {
            HttpWebResponse resposta = e is WebException ? ((WebException)e).Response as HttpWebResponse : null;
            return resposta == null ? e.Message : "The request failed with HTTP status " + (int)resposta.StatusCode + ": " + resposta.StatusDescription + ".";
        }

        /// <summary>
        /// Points the client at the address for the document's UF and environment (its tpAmb), and
        /// hands it the certificate when one is usable.
        /// </summary>
        internal void Prepara(SoapHttpClientProtocol ws, XmlDocument doc, string UF, bool isSVAN, int servico)
        {
            string tpAmb = doc.GetElementsByTagName("tpAmb")[0].InnerText;
            servidor = servidorEscolhido.Length > 0 ? servidorEscolhido : EnderecosSefaz.Endereco(UF, tpAmb, isSVAN, servico);
            ws.Url = servidor;
            if (assinatura.Certificado != null)
            {
                ws.ClientCertificates.Add(assinatura.Certificado);
            }
        }
    }
}
