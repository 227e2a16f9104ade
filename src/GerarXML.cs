using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace CyreVel
{
    /// <summary>
    /// Turns the schema objects into the XML of the NF-e and of its companion documents, builds the
    /// batch, and joins a batch with its processing response. A failure returns "" and leaves the
    /// reason in erroResp; a success leaves erroResp empty.
    /// </summary>
    [Guid("1144be59-91fc-4273-a54a-9285698f535d")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class GerarXML : InterfaceGerarXML
    {
        private const string NS = "http://www.portalfiscal.inf.br/nfe";

        public GerarXML()
        {
            erroResp = "";
        }

        public string erroResp { get; set; }

        public string nfe(TNFe nfe)
        {
            return Serializa(nfe);
        }

        public string consReciNFe(TConsReciNFe consReci)
        {
            return Serializa(consReci);
        }

        public string consStatServ(TConsStatServ consStat)
        {
            return Serializa(consStat);
        }

        public string cancNFe(TCancNFe cancNFE)
        {
            return Serializa(cancNFE);
        }

        public string inutNFe(TInutNFe inutNFE)
        {
            return Serializa(inutNFE);
        }

        public string DPEC(TDPEC dpec)
        {
            return Serializa(dpec);
        }

        /// <summary>
        /// The batch enviNFe around every NFe element of xml, which may hold one or more of them.
        /// </summary>
        public string lote(string xml, string codigoLote, string versaoXML)
        {
            erroResp = "";
            try
            {
                XmlNodeList nfes = Carrega("<lote>" + Regex.Replace(xml, @"<\?xml[^>]*\?>", "") + "</lote>").GetElementsByTagName("NFe", NS);
                if (nfes.Count == 0)
                {
                    throw new ArgumentException("O XML não tem nenhuma NFe.");
                }
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                XmlElement enviNFe = doc.CreateElement("enviNFe", NS);
                enviNFe.SetAttribute("versao", versaoXML);
                enviNFe.AppendChild(doc.CreateElement("idLote", NS)).InnerText = codigoLote;
                foreach (XmlNode nfe in nfes)
                {
                    enviNFe.AppendChild(doc.ImportNode(nfe, true));
                }
                doc.AppendChild(enviNFe);
                return doc.OuterXml;
            }
            catch (Exception e)
            {
                erroResp = Mensagem(e);
                return "";
            }
        }

        /// <summary>
        /// Each NFe of the batch whose key has a protNFe in the response is written with it, as
        /// nfeProc, to caminhoSalvar/&lt;key&gt;-procNFe.xml; the last one written is returned.
        /// </summary>
        public string juntaRespConsProcLoteNFe(string xmlLote, string xmlRespConsProcLoteNFe, string caminhoSalvar)
        {
            erroResp = "";
            try
            {
                XmlDocument lote = Carrega(xmlLote);
                XmlDocument resp = Carrega(xmlRespConsProcLoteNFe);
                string nfeProc = "";
                foreach (XmlElement nfe in lote.GetElementsByTagName("NFe", NS))
                {
                    string chave = ((XmlElement)nfe.GetElementsByTagName("infNFe", NS)[0]).GetAttribute("Id").Replace("NFe", "");
                    foreach (XmlElement prot in resp.GetElementsByTagName("protNFe", NS))
                    {
                        XmlNode chNFe = prot.GetElementsByTagName("chNFe", NS)[0];
                        if (chNFe != null && chNFe.InnerText.Trim() == chave)
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.PreserveWhitespace = true;
                            XmlElement proc = doc.CreateElement("nfeProc", NS);
                            proc.SetAttribute("versao", "2.00");
                            proc.AppendChild(doc.ImportNode(nfe, true));
                            proc.AppendChild(doc.ImportNode(prot, true));
                            doc.AppendChild(proc);
                            nfeProc = doc.OuterXml;
                            File.WriteAllText(Path.Combine(caminhoSalvar, chave + "-procNFe.xml"), nfeProc);
                        }
                    }
                }
                if (nfeProc.Length == 0)
                {
                    erroResp = "Nenhum protNFe da resposta corresponde a uma NFe do lote.";
                }
                return nfeProc;
            }
            catch (Exception e)
            {
                erroResp = Mensagem(e);
                return "";
            }
        }

        private static XmlDocument Carrega(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            return doc;
        }

        /// <summary>
        /// The document as XML text in the NF-e namespace, with no XML declaration and no xsi/xsd
        /// declarations, so that it can be signed and put into a batch as it is.
        /// </summary>
        private string Serializa(object documento)
        {
            erroResp = "";
            try
            {
                if (documento == null)
                {
                    throw new ArgumentNullException("documento", "O documento é nulo.");
                }
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("", NS);
                StringWriter texto = new StringWriter();
                using (XmlWriter writer = XmlWriter.Create(texto, new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false) }))
                {
                    new XmlSerializer(documento.GetType()).Serialize(writer, documento, ns);
                }
                return texto.ToString();
            }
            catch (Exception e)
            {
                erroResp = Mensagem(e);
                return "";
            }
        }

        /// <summary>
        /// The exception's message followed by those of its inner exceptions, where XmlSerializer
        /// puts the cause.
        /// </summary>
        private static string Mensagem(Exception e)
        {
            StringBuilder sb = new StringBuilder(e.Message);
            for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
            {
                sb.Append(" ").Append(inner.Message);
            }
            return sb.ToString();
        }
    }
}
