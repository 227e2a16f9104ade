/*
 * Tests AssinaturaXML with xUnit. It loads the test certificate from certs/teste.pfx beside the
 * test binaries, or from the user's store by serial number, and signs the Amostra NF-e or an
 * inutilização request serialised by GerarXML. Each result is checked against the same certificate
 * and validated with ValidarXMLTests.Schemas. Assinatura and Confere are the shared helpers, and
 * the last test maps each certificate failure to its nValidaCertificado code.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using CyreVel;
using Xunit;

namespace CyreVel.Tests
{
    public class AssinaturaXMLTests
    {
        internal static readonly string Pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certs", "teste.pfx");

        internal static AssinaturaXML Assinatura()
        {
            AssinaturaXML assinatura = new AssinaturaXML();
            assinatura.setEnderecoCertificado(Pfx, "1234");
            return assinatura;
        }

        /// <summary>
        /// Checks the one Signature of xml against the test certificate.
        /// </summary>
        internal static bool Confere(string xml)
        {
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            SignedXml signed = new SignedXml(doc);
            signed.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            // Passing true checks the signature with the certificate's public key alone, without
            // building or checking its chain, so a self-made test certificate passes. The [0]
            // above throws when the XML has no Signature.
            return signed.CheckSignature(new X509Certificate2(Pfx, "1234"), true);
        }

        [Fact]
        public void AssinaturaDigital_SignsInfNFeAsTheLayoutAsks()
        {
            AssinaturaXML assinatura = Assinatura();
            Assert.Equal(0, assinatura.nValidaCertificado);
            string assinado = assinatura.AssinaturaDigital(new GerarXML().nfe(Amostra.Nfe()));
            Assert.True(Confere(assinado));
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(assinado);
            // The signature must be the root element's last child, as an enveloped signature.
            XmlElement sig = (XmlElement)doc.DocumentElement.LastChild;
            Assert.Equal("Signature", sig.LocalName);
            Assert.Equal("#NFe" + Amostra.Chave, ((XmlElement)sig.GetElementsByTagName("Reference")[0]).GetAttribute("URI"));
            // The layout asks for RSA with SHA-1, named by these algorithm URIs.
            Assert.Contains("<SignatureMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#rsa-sha1\"", assinado);
            Assert.Contains("<DigestMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#sha1\"", assinado);
            Assert.Contains("<X509Certificate>", assinado);
            ValidarXML validar = new ValidarXML();
            validar.ValidaXML(assinado, ValidarXMLTests.Schemas);
            Assert.Equal(0, validar.getRetorno());
        }

        [Fact]
        public void AssinaturaDigital_ChangedTextFailsTheCheck()
        {
            string assinado = Assinatura().AssinaturaDigital(new GerarXML().nfe(Amostra.Nfe()));
            // Only dest's xNome is Cliente. The Replace must hit, or the text stays as signed and
            // the check would still pass.
            Assert.False(Confere(assinado.Replace("<xNome>Cliente</xNome>", "<xNome>Outro</xNome>")));
        }

        [Fact]
        public void AssinaturaDigitalXML_SignsInfInutUnderInutNFe()
        {
            TInutNFe inut = new TInutNFe
            {
                versao = "2.00",
                infInut = new TInutNFeInfInut
                {
                    Id = "ID35261234567800019555001000000010000000020", tpAmb = TAmb.Item2, xServ = "INUTILIZAR", cUF = TCodUfIBGE.Item35,
                    ano = "26", CNPJ = "12345678000195", mod = "55", serie = "1", nNFIni = "1", nNFFin = "2", xJust = "Numeracao pulada por erro",
                },
            };
            // AssinaturaDigitalXML signs infInut, and the Signature lands as the last child of
            // inutNFe.
            string assinado = Assinatura().AssinaturaDigitalXML(new GerarXML().inutNFe(inut));
            Assert.True(Confere(assinado));
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(assinado);
            Assert.Equal("Signature", doc.DocumentElement.LastChild.LocalName);
            ValidarXML validar = new ValidarXML();
            validar.ValidaXML(assinado, ValidarXMLTests.Schemas);
            // An empty getErro means the schema check found nothing.
            Assert.Equal("", validar.getErro());
        }

        [Fact]
        public void SetNroSerieCertificado_FindsTheCertificateInTheUsersStore()
        {
            // Mono's store keeps only the certificate; its private key goes, as Mono's own importer
            // puts it, into the key container named by Mono's hash of the certificate.
            X509Certificate2 cert = new X509Certificate2(Pfx, "1234", X509KeyStorageFlags.Exportable);
            // Type.GetType gives null off Mono, so this test needs the Mono runtime. The Hash of
            // Mono's certificate names the key container.
            object mono = Activator.CreateInstance(Type.GetType("Mono.Security.X509.X509Certificate, Mono.Security"), cert.RawData);
            byte[] hash = (byte[])mono.GetType().GetProperty("Hash").GetValue(mono);
            RSACryptoServiceProvider chave = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = BitConverter.ToString(hash).Replace("-", "") });
            // ExportParameters(true) hands out the private key only because the PFX was loaded
            // Exportable. PersistKeyInCsp keeps the key in the named container after this object
            // is done.
            chave.ImportParameters(((RSA)cert.PrivateKey).ExportParameters(true));
            chave.PersistKeyInCsp = true;
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(cert);
            try
            {
                AssinaturaXML assinatura = new AssinaturaXML();
                assinatura.SetNroSerieCertificado(cert.SerialNumber);
                Assert.Equal(0, assinatura.nValidaCertificado);
                Assert.True(Confere(assinatura.AssinaturaDigital(new GerarXML().nfe(Amostra.Nfe()))));
                assinatura.SetNroSerieCertificado("0102030405");
                // A serial number not in the store gives 2, the same code as a missing file or a
                // wrong password.
                Assert.Equal(2, assinatura.nValidaCertificado);
            }
            finally
            {
                store.Remove(cert);
                store.Close();
                // Turning persistence off before Clear deletes the key container, so no private
                // key stays behind after the test.
                chave.PersistKeyInCsp = false;
                chave.Clear();
            }
        }

        [Fact]
        public void CertificateFailures_EachHaveTheirCodeAndSignNothing()
        {
            AssinaturaXML assinatura = new AssinaturaXML();
            string nfe = new GerarXML().nfe(Amostra.Nfe());
            // Before any certificate is set the code is 1, and AssinaturaDigital gives an empty
            // string instead of signed XML.
            Assert.Equal(1, assinatura.nValidaCertificado);
            Assert.Equal("", assinatura.AssinaturaDigital(nfe));
            assinatura.setEnderecoCertificado(Pfx + ".nao", "1234");
            Assert.Equal(2, assinatura.nValidaCertificado);
            assinatura.setEnderecoCertificado(Pfx, "errada");
            Assert.Equal(2, assinatura.nValidaCertificado);
            Assert.Equal("", assinatura.AssinaturaDigital(nfe));
            // A certificate rebuilt from RawData carries only the public part, with no private
            // key, and gives 3.
            assinatura.setCertificado(new X509Certificate2(new X509Certificate2(Pfx, "1234").RawData));
            Assert.Equal(3, assinatura.nValidaCertificado);
            // vencido.pfx in the same certs folder gives 4, and signing then gives an empty
            // string.
            assinatura.setEnderecoCertificado(Path.Combine(Path.GetDirectoryName(Pfx), "vencido.pfx"), "1234");
            Assert.Equal(4, assinatura.nValidaCertificado);
            Assert.Equal("", assinatura.AssinaturaDigital(nfe));
        }
    }
}
