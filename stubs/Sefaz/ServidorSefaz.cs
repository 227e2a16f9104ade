// Small stand-in for the state tax authority's (SEFAZ) NF-e 2.00 SOAP 1.2 web services, listening
// on 127.0.0.1 at the port it is given. /NfeStatusServico2 answers nfeStatusServicoNF2 with a
// retConsStatServ computed from the request; /NfeInutilizacao2 answers nfeInutilizacaoNF2 with a
// retInutNFe that gives the request's fields back, homologated with a new nProt when its signature
// checks and rejected when it doesn't. Any other path gets 404.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace Sefaz
{
    public static class ServidorSefaz
    {
        private static readonly XNamespace Nfe = "http://www.portalfiscal.inf.br/nfe";
        private static readonly XNamespace Soap = "http://www.w3.org/2003/05/soap-envelope";
        private static long protocolo;

        public static void Main(string[] args)
        {
            int porta = int.Parse(args[0]);
            Inicia(porta);
            Console.WriteLine("SEFAZ stand-in on http://127.0.0.1:" + porta + "/NfeStatusServico2 and /NfeInutilizacao2");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts listening and answers each request on a pool thread until the listener is closed;
        /// a request it can't read gets 500.
        /// </summary>
        public static HttpListener Inicia(int porta)
        {
            HttpListener listener = new HttpListener();
            // This is plain HTTP on the loopback address, while the real SEFAZ services take HTTPS
            // with a client certificate.
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ =>
                        {
                            try
                            {
                                Atende(ctx);
                            }
                            catch (Exception)
                            {
                                ctx.Response.StatusCode = 500;
                                ctx.Response.Close();
                            }
                        });
                    }
                }
                catch (Exception)
                {
                    // Closed: GetContext fails from then on.
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Atende(HttpListenerContext ctx)
        {
            string servico = ctx.Request.Url.AbsolutePath.Trim('/');
            XElement resultado = null;
            string pedido = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            if (servico == "NfeStatusServico2")
            {
                resultado = Status(XDocument.Parse(pedido).Descendants(Nfe + "consStatServ").First());
            }
            else if (servico == "NfeInutilizacao2")
            {
                resultado = Inutilizacao(pedido);
            }
            if (resultado == null)
            {
                ctx.Response.StatusCode = 404;
                ctx.Response.Close();
                return;
            }
            XNamespace wsdl = "http://www.portalfiscal.inf.br/nfe/wsdl/" + servico;
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap12", Soap),
                new XElement(Soap + "Body", new XElement(wsdl + (servico == "NfeStatusServico2" ? "nfeStatusServicoNF2Result" : "nfeInutilizacaoNF2Result"), resultado)));
            byte[] resposta = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            ctx.Response.ContentType = "application/soap+xml; charset=utf-8";
            ctx.Response.OutputStream.Write(resposta, 0, resposta.Length);
            ctx.Response.Close();
        }

        private static XElement Status(XElement consStatServ)
        {
            // cStat 107 and tMed 1 are fixed, whatever the state of the service; only tpAmb and
            // cUF come from the request.
            return new XElement(Nfe + "retConsStatServ", new XAttribute("versao", "2.00"),
                new XElement(Nfe + "tpAmb", (string)consStatServ.Element(Nfe + "tpAmb")),
                new XElement(Nfe + "verAplic", "SEFAZ-STUB"),
                new XElement(Nfe + "cStat", "107"),
                new XElement(Nfe + "xMotivo", "Serviço em Operação"),
                new XElement(Nfe + "cUF", (string)consStatServ.Element(Nfe + "cUF")),
                new XElement(Nfe + "dhRecbto", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                new XElement(Nfe + "tMed", "1"));
        }

        private static XElement Inutilizacao(string pedido)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.LoadXml(pedido);
            XmlElement inutNFe = (XmlElement)doc.GetElementsByTagName("inutNFe", Nfe.NamespaceName)[0];
            XElement infInut = XElement.Parse(((XmlElement)inutNFe.GetElementsByTagName("infInut", Nfe.NamespaceName)[0]).OuterXml);
            // Only the signature decides between 102 and 297, checked with the key in the
            // request's own KeyInfo. The real service also checks the schema and the certificate's
            // chain, and it has other rejection codes.
            bool assinado = Confere(inutNFe.OuterXml);
            XElement ret = new XElement(Nfe + "infInut",
                new XElement(Nfe + "tpAmb", (string)infInut.Element(Nfe + "tpAmb")),
                new XElement(Nfe + "verAplic", "SEFAZ-STUB"),
                new XElement(Nfe + "cStat", assinado ? "102" : "297"),
                new XElement(Nfe + "xMotivo", assinado ? "Inutilização de número homologado" : "Rejeição: Assinatura difere do calculado"),
                new XElement(Nfe + "cUF", (string)infInut.Element(Nfe + "cUF")));
            if (assinado)
            {
                foreach (string campo in new[] { "ano", "CNPJ", "mod", "serie", "nNFIni", "nNFFin" })
                {
                    ret.Add(new XElement(Nfe + campo, (string)infInut.Element(Nfe + campo)));
                }
                ret.Add(new XElement(Nfe + "dhRecbto", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                    new XElement(Nfe + "nProt", "1" + (string)infInut.Element(Nfe + "cUF") + DateTime.Now.ToString("yy") + Interlocked.Increment(ref protocolo).ToString("D10")));
            }
            return new XElement(Nfe + "retInutNFe", new XAttribute("versao", "2.00"), ret);
        }

        /// <summary>
        /// True when the Signature of the request, taken out of the SOAP envelope as a document of
        /// its own, checks against the certificate in its KeyInfo.
        /// </summary>
        private static bool Confere(string inutNFe)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.LoadXml(inutNFe);
            XmlNodeList assinaturas = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (assinaturas.Count == 0)
            {
                return false;
            }
            SignedXml signed = new SignedXml(doc);
            signed.LoadXml((XmlElement)assinaturas[0]);
            try
            {
                return signed.CheckSignature();
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
