/*
 * Builds an inutilização request from plain strings and signs it with the inherited assinatura.
 * EnviaInutilizacao then validates it against the schemas before any call is made. The SOAP header
 * carries the state's IBGE code. The inherited Prepara receives the state, isSVAN and the
 * Inutilizacao service index before the call.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace CyreVel
{
    /// <summary>
    /// Voids a range of invoice numbers at the state's web service NfeInutilizacao2: the request is
    /// built through GerarXML, signed through AssinaturaXML and validated through ValidarXML before
    /// it is sent. It returns the answer, the retInutNFe XML; the validation's text and errors when
    /// the request is not valid; or the failure's message.
    /// </summary>
    [Guid("c5713159-e5d3-4008-a802-dad1e046dad7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class InutilizaXML : ServicoSefaz, InterfaceInutilizaXML
    {
        public string InutilizaNfe(string tpAmb, string cUF, string ano, string CNPJ, string mod, string serie, string nNFIni, string nNFFin, string xJust, string pastaXSD)
        {
            // Callers that omit isSVAN get the state's own authorizer.
            return InutilizaNfe(tpAmb, cUF, ano, CNPJ, mod, serie, nNFIni, nNFFin, xJust, pastaXSD, false);
        }

        public string InutilizaNfe(string tpAmb, string cUF, string ano, string CNPJ, string mod, string serie, string nNFIni, string nNFFin, string xJust, string pastaXSD, Boolean isSVAN)
        {
            TInutNFe inut = new TInutNFe
            {
                versao = "2.00",
                infInut = new TInutNFeInfInut
                {
                    Id = "ID" + cUF + ano + CNPJ + mod + serie.PadLeft(3, '0') + nNFIni.PadLeft(9, '0') + nNFFin.PadLeft(9, '0'),
                    tpAmb = (TAmb)Enum.Parse(typeof(TAmb), "Item" + tpAmb),
                    xServ = "INUTILIZAR",
                    cUF = (TCodUfIBGE)Enum.Parse(typeof(TCodUfIBGE), "Item" + cUF),
                    ano = ano,
                    CNPJ = CNPJ,
                    mod = mod,
                    serie = serie,
                    nNFIni = nNFIni,
                    nNFFin = nNFFin,
                    xJust = xJust,
                },
            };
            string xml = assinatura.AssinaturaDigitalXML(new GerarXML().inutNFe(inut));
            if (xml.Length == 0)
            {
                // Assina yields an empty string when no usable certificate is chosen, and the
                // certificate's status message then becomes the answer.
                return assinatura.cValidaCertificado;
            }
            return EnviaInutilizacao(xml, pastaXSD, cUF, isSVAN);
        }

        public string InutilizaNfeVb(string tpAmb, string cUF, string ano, string CNPJ, string mod, string serie, string nNFIni, string nNFFin, string xJust, string pastaXSD, Boolean isSVAN)
        {
            return InutilizaNfe(tpAmb, cUF, ano, CNPJ, mod, serie, nNFIni, nNFFin, xJust, pastaXSD, isSVAN);
        }

        public string EnviaInutilizacao(string xml, string pastaXSD, string UF)
        {
            return EnviaInutilizacao(xml, pastaXSD, UF, false);
        }

        public string EnviaInutilizacao(string xml, string pastaXSD, string UF, Boolean isSVAN)
        {
            ValidarXML validar = new ValidarXML();
            validar.ValidaXML(xml, pastaXSD);
            // Nothing is sent when validation fails.
            if (validar.getRetorno() != 0)
            {
                return validar.getRetornoString() + "\n" + validar.getErro();
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.LoadXml(xml);
                NfeInutilizacao2 ws = new NfeInutilizacao2();
                // CodigoUF accepts "SP" or "35" alike; an unknown UF throws here and is returned
                // through Falha.
                ws.nfeCabecMsgValue = new NfeInutilizacao2.nfeCabecMsg { cUF = EnderecosSefaz.CodigoUF(UF), versaoDados = "2.00" };
                Prepara(ws, doc, UF, isSVAN, EnderecosSefaz.Inutilizacao);
                // The response element is returned as its XML text, not as a parsed result.
                return ws.nfeInutilizacaoNF2(doc.DocumentElement).OuterXml;
            }
            catch (Exception e)
            {
                return Falha(e);
            }
        }
    }
}
