/*
 * Checks ValidarXML's two steps. TipoArquivoXML identifies a document by its root element, giving
 * a type code, a schema file and the element to sign. ValidaXML then validates the document
 * against that schema in the schemas folder beside the test binaries. getRetorno holds the outcome
 * code and getErro the message.
 */
using System;
using System.IO;
using CyreVel;
using Xunit;

namespace CyreVel.Tests
{
    public class ValidarXMLTests
    {
        /// <summary>
        /// Resolved from the test assembly's base directory; WebServicesTests reuses it for its
        /// schema checks.
        /// </summary>
        internal static readonly string Schemas = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schemas");

        [Theory]
        [InlineData("<NFe/>", 1, "nfe_v2.00.xsd", "infNFe")]
        [InlineData("<enviNFe/>", 2, "enviNFe_v2.00.xsd", "infNFe")]
        [InlineData("<cancNFe/>", 3, "cancNFe_v2.00.xsd", "infCanc")]
        [InlineData("<inutNFe/>", 4, "inutNFe_v2.00.xsd", "infInut")]
        [InlineData("<consReciNFe/>", 5, "consReciNFe_v2.00.xsd", "")]
        [InlineData("<consStatServ/>", 6, "consStatServ_v2.00.xsd", "")]
        [InlineData("<envDPEC/>", 7, "envDPEC_v1.01.xsd", "infDPEC")]
        [InlineData("<outro/>", 0, "", "")]
        public void TipoArquivoXML_TellsTheTypeFromTheRoot(string xml, int codigo, string schema, string tag)
        {
            ValidarXML validar = new ValidarXML();
            validar.TipoArquivoXML(xml);
            Assert.Equal(codigo, validar.codigoTipoArquivo());
            Assert.Equal(schema, validar.nomeArquivoSchema());
            Assert.Equal(tag, validar.TagParaAssinar());
        }

        [Fact]
        public void ValidaXML_AcceptsAnNfeFromGerarXML()
        {
            ValidarXML validar = new ValidarXML();
            validar.ValidaXML(new GerarXML().nfe(Amostra.Nfe()), Schemas);
            Assert.Equal("", validar.getErro());
            // Return 0 means the document passed validation with no error text.
            Assert.Equal(0, validar.getRetorno());
            Assert.Equal("Nota Fiscal Eletrônica", validar.descricaoTipoArquivo());
        }

        [Fact]
        public void ValidaXML_NamesTheMissingRequiredElement()
        {
            TNFe nfe = Amostra.Nfe();
            nfe.infNFe.emit.xNome = null;
            ValidarXML validar = new ValidarXML();
            validar.ValidaXML(new GerarXML().nfe(nfe), Schemas);
            Assert.Equal(4, validar.getRetorno());
            Assert.Contains("xNome", validar.getErro());
            Assert.StartsWith("Linha 1:", validar.getErro());
        }

        [Fact]
        public void ValidaXML_TellsEachFailureApart()
        {
            ValidarXML validar = new ValidarXML();
            validar.ValidaXML("<consStatServ/>", Schemas);
            // Each failure has its own code: an empty consStatServ gives 2 with its schema file
            // named in the text, a malformed NFe gives 3, and an unknown root gives 1.
            Assert.Equal(2, validar.getRetorno());
            Assert.Contains("consStatServ_v2.00.xsd", validar.getRetornoString());
            validar.ValidaXML("<NFe>", Schemas);
            Assert.Equal(3, validar.getRetorno());
            validar.ValidaXML("<outro/>", Schemas);
            Assert.Equal(1, validar.getRetorno());
        }
    }
}
