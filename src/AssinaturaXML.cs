/*
 * Keeps one chosen certificate with its status code and message, then signs NF-e documents with
 * it. Each of the three choosing methods funnels into Escolhe, which clears the previous choice.
 * Escolhe keeps the new certificate only if it has a private key and is within its validity dates.
 * The signing methods return an empty string until a choice succeeds. AssinaturaDigitalXML first
 * asks ValidarXML which element the document's type needs signed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace CyreVel
{
    /// <summary>
    /// Chooses the company's certificate and signs documents with it, as NF-e 2.00 requires:
    /// enveloped XML-DSig of the element named by its Id, C14N, SHA-1 digest and RSA-SHA1.
    /// nValidaCertificado is 0 for a usable certificate, 1 while none is chosen, 2 when it is not
    /// found, 3 when it has no private key and 4 when it is out of its validity.
    /// </summary>
    [Guid("238b27e3-cc5f-4b16-a8d3-e66910d0a9b9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class AssinaturaXML : InterfaceXML
    {
        /// <summary>
        /// Elements to sign are looked up only in this namespace, so an infNFe outside it is not
        /// signed.
        /// </summary>
        private const string NS = "http://www.portalfiscal.inf.br/nfe";

        private X509Certificate2 certificado;
        private int nValida = 1;
        private string cValida = "Nenhum certificado escolhido.";

        public int nValidaCertificado
        {
            get { return nValida; }
        }

        public string cValidaCertificado
        {
            get { return cValida; }
        }

        /// <summary>
        /// The certificate chosen, once it is usable; null otherwise.
        /// </summary>
        internal X509Certificate2 Certificado
        {
            get { return certificado; }
        }

        public void SetNroSerieCertificado(string NroSerie)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            // validOnly false also returns expired certificates, so Escolhe reports them as code 4
            // rather than as not found; the first match is used.
            X509Certificate2Collection achados = store.Certificates.Find(X509FindType.FindBySerialNumber, NroSerie, false);
            store.Close();
            Escolhe(achados.Count > 0 ? achados[0] : null, "Certificado de número de série " + NroSerie + " não encontrado.");
        }

        public void setEnderecoCertificado(string caminho, string senha)
        {
            try
            {
                // The constructor throws for a missing file or a wrong password, and the catch
                // turns that into code 2; the empty message is unused once a certificate is
                // loaded.
                Escolhe(new X509Certificate2(caminho, senha), "");
            }
            catch (Exception e)
            {
                Escolhe(null, "Certificado não encontrado em " + caminho + ": " + e.Message);
            }
        }

        public string setCertificado(X509Certificate2 certificate2)
        {
            Escolhe(certificate2, "Nenhum certificado informado.");
            return cValida;
        }

        private void Escolhe(X509Certificate2 cert, string naoAchado)
        {
            // Cleared first so that a failed choice also discards any certificate chosen before.
            certificado = null;
            if (cert == null)
            {
                Valida(2, naoAchado);
            }
            else if (!cert.HasPrivateKey)
            {
                Valida(3, "O certificado " + cert.Subject + " não tem chave privada.");
            }
            else if (DateTime.Now < cert.NotBefore || DateTime.Now > cert.NotAfter)
            {
                // Checked against local time: a certificate whose NotAfter was yesterday yields 4
                // even though it has a private key.
                Valida(4, "O certificado " + cert.Subject + " está fora da validade (" + cert.NotBefore + " a " + cert.NotAfter + ").");
            }
            else
            {
                certificado = cert;
                Valida(0, "Certificado " + cert.Subject + " válido até " + cert.NotAfter + ".");
            }
        }

        private void Valida(int n, string c)
        {
            nValida = n;
            cValida = c;
        }

        public string AssinaturaDigital(string xmlNfe)
        {
            return Assina(xmlNfe, "infNFe");
        }

        /// <summary>
        /// Signs the element that ValidarXML.TipoArquivoXML names for the document's type.
        /// </summary>
        public string AssinaturaDigitalXML(string xml)
        {
            ValidarXML tipo = new ValidarXML();
            tipo.TipoArquivoXML(xml);
            return Assina(xml, tipo.TagParaAssinar());
        }

        /// <summary>
        /// Appends to the parent of each element named tag the Signature of that element.
        /// </summary>
        private string Assina(string xml, string tag)
        {
            // Without a usable certificate the result is empty, which InutilizaXML reads as a
            // signing failure.
            if (certificado == null)
            {
                return "";
            }
            XmlDocument doc = new XmlDocument();
            // Whitespace is kept so that the digest covers the text exactly as it was generated.
            doc.PreserveWhitespace = true;
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            // The elements are copied out first so that the live node list is not enumerated while
            // signatures are appended to the document.
            List<XmlElement> elementos = new List<XmlElement>();
            foreach (XmlElement el in doc.GetElementsByTagName(tag, NS))
            {
                elementos.Add(el);
            }
            foreach (XmlElement el in elementos)
            {
                // A fresh SignedXml for each element gives each element its own Signature, so a
                // batch holding two infNFe elements gets two.
                SignedXml signed = new SignedXml(doc);
                signed.SigningKey = certificado.PrivateKey;
                signed.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
                // The reference names the element by the value of its Id attribute, so each
                // signature covers only that element.
                Reference reference = new Reference("#" + el.GetAttribute("Id"));
                reference.DigestMethod = SignedXml.XmlDsigSHA1Url;
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                reference.AddTransform(new XmlDsigC14NTransform());
                signed.AddReference(reference);
                KeyInfo keyInfo = new KeyInfo();
                // The signer's certificate is embedded so that the receiver can check the
                // signature with it.
                keyInfo.AddClause(new KeyInfoX509Data(certificado));
                signed.KeyInfo = keyInfo;
                signed.ComputeSignature();
                // GetXml builds the Signature in a separate document, so it is imported before
                // being appended after the element, inside its parent.
                el.ParentNode.AppendChild(doc.ImportNode(signed.GetXml(), true));
            }
            return doc.OuterXml;
        }
    }
}
