/*
 * Runs StatusServico and InutilizaXML over HTTP against ServidorSefaz, which the constructor
 * starts on a free loopback port for each test and Dispose closes. Each test points the client at
 * a path on that port with setServidor and reads fields from the returned XML through Campo. The
 * inutilization tests sign with the certificate from AssinaturaXMLTests and validate against
 * ValidarXMLTests' schemas. Failures come back as the returned text, not as exceptions.
 */
using System.Net;
using System.Net.Sockets;
using System.Xml;
using CyreVel;
using Sefaz;
using Xunit;

namespace CyreVel.Tests
{
    /// <summary>
    /// StatusServico and InutilizaXML against the SEFAZ stand-in on loopback.
    /// </summary>
    public class WebServicesTests : System.IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the port is chosen before the
        /// server starts on it.
        /// </summary>
        private readonly int porta = PortaLivre();
        private readonly HttpListener servidor;

        public WebServicesTests()
        {
            servidor = ServidorSefaz.Inicia(porta);
        }

        public void Dispose()
        {
            servidor.Close();
        }

        internal static int PortaLivre()
        {
            // Port 0 makes the system pick a free port, which is read back from the endpoint and
            // released by Stop so the server can bind it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        private static string Campo(string xml, string nome)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // Takes the first element with that name, ignoring namespaces; if none exists the
            // indexer gives null and InnerText throws.
            return doc.GetElementsByTagName(nome)[0].InnerText;
        }

        [Fact]
        public void ConsultaStatusServico_AnswersForTheUF()
        {
            StatusServico status = new StatusServico();
            status.setServidor("http://127.0.0.1:" + porta + "/NfeStatusServico2");
            string ret = status.ConsultaStatusServico("RJ", "2");
            Assert.Equal("107", Campo(ret, "cStat"));
            // The UF is passed as letters and the response carries its numeric code, 33 for RJ.
            Assert.Equal("33", Campo(ret, "cUF"));
            Assert.Equal("2", Campo(ret, "tpAmb"));
            Assert.Equal("http://127.0.0.1:" + porta + "/NfeStatusServico2", status.getServidor());
        }

        [Fact]
        public void InutilizaNfe_SignedRangeIsHomologated()
        {
            InutilizaXML inut = new InutilizaXML();
            inut.setEnderecoCertificado(AssinaturaXMLTests.Pfx, "1234");
            inut.setServidor("http://127.0.0.1:" + porta + "/NfeInutilizacao2");
            // Asks to void numbers 10 to 20; the answer must be 102, echo nNFFin 20 and carry a
            // 15-character nProt.
            string ret = inut.InutilizaNfe("2", "35", "26", "12345678000195", "55", "1", "10", "20", "Numeracao pulada por erro", ValidarXMLTests.Schemas);
            Assert.Equal("102", Campo(ret, "cStat"));
            Assert.Equal("20", Campo(ret, "nNFFin"));
            Assert.Equal(15, Campo(ret, "nProt").Length);
        }

        [Fact]
        public void EnviaInutilizacao_ChangedSignedRequestIsRejected()
        {
            AssinaturaXML assinatura = AssinaturaXMLTests.Assinatura();
            TInutNFe pedido = new TInutNFe
            {
                versao = "2.00",
                infInut = new TInutNFeInfInut
                {
                    Id = "ID35261234567800019555001000000010000000020", tpAmb = TAmb.Item2, xServ = "INUTILIZAR", cUF = TCodUfIBGE.Item35,
                    ano = "26", CNPJ = "12345678000195", mod = "55", serie = "1", nNFIni = "1", nNFFin = "2", xJust = "Numeracao pulada por erro",
                },
            };
            // The request is signed first and nNFFin changed from 2 to 3 afterwards, so the
            // signature no longer matches the content and the server must answer 297.
            string xml = assinatura.AssinaturaDigitalXML(new GerarXML().inutNFe(pedido)).Replace("<nNFFin>2<", "<nNFFin>3<");
            InutilizaXML inut = new InutilizaXML();
            inut.setServidor("http://127.0.0.1:" + porta + "/NfeInutilizacao2");
            Assert.Equal("297", Campo(inut.EnviaInutilizacao(xml, ValidarXMLTests.Schemas, "SP"), "cStat"));
        }

        [Fact]
        public void InutilizaNfe_InvalidRangeIsNotSent()
        {
            InutilizaXML inut = new InutilizaXML();
            inut.setEnderecoCertificado(AssinaturaXMLTests.Pfx, "1234");
            inut.setServidor("http://127.0.0.1:" + porta + "/NfeInutilizacao2");
            // With the server closed, the test can pass only if the schema check rejects the CNPJ
            // containing a letter before any request is sent.
            servidor.Close();
            string ret = inut.InutilizaNfe("2", "35", "26", "1234567800019X", "55", "1", "10", "20", "Numeracao pulada por erro", ValidarXMLTests.Schemas);
            Assert.StartsWith("XML inconsistente com o schema inutNFe_v2.00.xsd.", ret);
            Assert.Contains("CNPJ", ret);
        }

        [Fact]
        public void Failures_ReturnTheMessageThatMensagemRejExplains()
        {
            StatusServico status = new StatusServico();
            status.setServidor("http://127.0.0.1:" + porta + "/outro");
            string ret = status.ConsultaStatusServico("SP", "2");
            // An unknown path returns the HTTP 404 text as is, which MensagemRej maps to an
            // explanation.
            Assert.Equal("The request failed with HTTP status 404: Not Found.", ret);
            Assert.Equal("O serviço solicitado não existe, verificar a sintaxe do serviço na url.", new MensagemRej().MensagemProblemaWebServices(ret));
            // A new free port has no listener, so the connection fails; the returned text must be
            // non-empty and contain no XML.
            status.setServidor("http://127.0.0.1:" + PortaLivre() + "/NfeStatusServico2");
            ret = status.ConsultaStatusServico("SP", "2");
            Assert.DoesNotContain("<", ret);
            Assert.NotEqual("", ret);
        }
    }
}
