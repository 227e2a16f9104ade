/*
 * Checks MensagemRej's lookups: a cStat number gives its text ending in a newline and is kept for
 * getCStat. MensagemRejeicaoSt reads the code from a response XML, and web service failure texts
 * map to an explanation or, when unknown, to an empty string.
 */
using CyreVel;
using Xunit;

namespace CyreVel.Tests
{
    public class MensagemRejTests
    {
        [Fact]
        public void MensagemRejeicao_KnownCodeGivesItsTextAndCode()
        {
            MensagemRej msg = new MensagemRej();
            Assert.Equal("Serviço em Operação.\n", msg.MensagemRejeicao(107));
            Assert.Equal(107, msg.getCStat());
        }

        [Fact]
        public void MensagemRejeicaoSt_ReadsTheLastCStatOfTheResponse()
        {
            MensagemRej msg = new MensagemRej();
            string xml = "<retConsReciNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><cStat>104</cStat>" +
                         "<protNFe><infProt><cStat>100</cStat></infProt></protNFe></retConsReciNFe>";
            // The response holds 104 at the top and 100 inside protNFe; the later one, 100, is the
            // code used.
            Assert.Equal("Autorizado o uso da NF-e.\n", msg.MensagemRejeicaoSt(xml));
            Assert.Equal(100, msg.getCStat());
        }

        [Fact]
        public void MensagemRejeicaoSt_WithoutCStatReturnsTheXmlAndKeepsTheLastCode()
        {
            MensagemRej msg = new MensagemRej();
            msg.MensagemRejeicao(102);
            // With no cStat the input XML itself is returned and the code from the earlier call is
            // kept.
            Assert.Equal("<retorno/>", msg.MensagemRejeicaoSt("<retorno/>"));
            Assert.Equal(102, msg.getCStat());
        }

        [Fact]
        public void MensagemProblemaWebServices_ExplainsKnownFailuresOnly()
        {
            MensagemRej msg = new MensagemRej();
            Assert.Equal("O certificado do cliente não é confiável ou é inválido.",
                msg.MensagemProblemaWebServices("The request failed with HTTP status 403: Forbidden (403.16)"));
            Assert.Equal("", msg.MensagemProblemaWebServices("Algo inesperado"));
        }
    }
}
