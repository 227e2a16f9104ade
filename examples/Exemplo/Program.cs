/*
 * Builds a one-item NF-e from the generated schema objects and passes its XML through each library
 * step in turn. GerarXML serializes it, AssinaturaXML signs it with the certificate file named by
 * the first two arguments, and ValidarXML checks it against the schema folder. StatusServico then
 * asks the address in the third argument, MensagemRej explains the answer and ImprimeDanfe exports
 * the DANFE. Where signing yields an empty string, the later steps fall back to the unsigned XML,
 * so every step still runs and prints its outcome.
 */
using System;
using CyreVel;

namespace Exemplo
{
    /// <summary>
    /// A caller's use of the library: a one-item NF-e, signed, validated, the state's status asked
    /// for, and its DANFE exported to PDF.
    /// Uso: Exemplo.exe certificado.pfx senha http://127.0.0.1:8080/NfeStatusServico2 [pasta-schemas]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The certificate path, password and status address are required; without them nothing
            // is built and the exit code is 1.
            if (args.Length < 3)
            {
                Console.WriteLine("Uso: Exemplo.exe certificado.pfx senha endereco-status [pasta-schemas]");
                return 1;
            }
            // The Id is "NFe" followed by the access key; GerarXML.juntaRespConsProcLoteNFe strips
            // the "NFe" to match this key against a response's chNFe.
            TNFeInfNFe inf = new TNFeInfNFe { versao = "2.00", Id = "NFe35261212345678000195550010000000011000000011" };
            inf.ide = new TNFeInfNFeIde
            {
                cUF = "35", cNF = "00000001", natOp = "Venda", indPag = "0", mod = "55", serie = "1", nNF = "1", dEmi = DateTime.Today.ToString("yyyy-MM-dd"),
                tpNF = "1", cMunFG = "3550308", tpImp = "1", tpEmis = "1", cDV = "1", tpAmb = "2", finNFe = "1", procEmi = "0", verProc = "Exemplo 1.0",
            };
            // ItemElementName picks the element that Item is written under: CNPJ for the issuer
            // here, and CPF for the buyer below.
            inf.emit = new TNFeInfNFeEmit
            {
                Item = "12345678000195", ItemElementName = ItemChoiceType.CNPJ, xNome = "Loja Exemplo Ltda", IE = "123456789012", CRT = "1",
                enderEmit = new TEnderEmi { xLgr = "Rua Um", nro = "10", xBairro = "Centro", cMun = "3550308", xMun = "Sao Paulo", UF = "SP" },
            };
            inf.dest = new TNFeInfNFeDest
            {
                Item = "12345678909", ItemElementName = ItemChoiceType.CPF, xNome = "Maria da Silva", IE = "",
                enderDest = new TEndereco { xLgr = "Rua Dois", nro = "20", xBairro = "Centro", cMun = "3550308", xMun = "Sao Paulo", UF = "SP" },
            };
            TNFeInfNFeDetImpostoPIS pis = new TNFeInfNFeDetImpostoPIS();
            pis.PISNT = new TNFeInfNFeDetImpostoPISPISNT { CST = "07" };
            inf.addDet(new TNFeInfNFeDet
            {
                nItem = "1",
                prod = new TNFeInfNFeDetProd
                {
                    cProd = "001", cEAN = "", xProd = "Camiseta", NCM = "61091000", CFOP = "5102", uCom = "UN", qCom = "1.0000", vUnCom = "50.00",
                    vProd = "50.00", cEANTrib = "", uTrib = "UN", qTrib = "1.0000", vUnTrib = "50.00", indTot = "1",
                },
                imposto = new TNFeInfNFeDetImposto
                {
                    ICMS = new TNFeInfNFeDetImpostoICMS { Item = new TNFeInfNFeDetImpostoICMSICMSSN102 { orig = Torig.Item0, CSOSN = "102" } },
                    PIS = pis,
                    COFINS = new TNFeInfNFeDetImpostoCOFINS { Item = new TNFeInfNFeDetImpostoCOFINSCOFINSNT { CST = "07" } },
                },
            });
            // With a single item, vProd and vNF repeat that item's vProd of 50.00, and every tax
            // total is zero.
            inf.total = new TNFeInfNFeTotal
            {
                ICMSTot = new TNFeInfNFeTotalICMSTot
                {
                    vBC = "0.00", vICMS = "0.00", vBCST = "0.00", vST = "0.00", vProd = "50.00", vFrete = "0.00", vSeg = "0.00",
                    vDesc = "0.00", vII = "0.00", vIPI = "0.00", vPIS = "0.00", vCOFINS = "0.00", vOutro = "0.00", vNF = "50.00",
                },
            };
            inf.transp = new TNFeInfNFeTransp { modFrete = "9" };

            GerarXML gerar = new GerarXML();
            string xml = gerar.nfe(new TNFe { infNFe = inf });
            // An empty xml means serialization failed, and erroResp then holds the exception
            // messages.
            Console.WriteLine("NF-e: " + (xml.Length > 0 ? xml : gerar.erroResp));

            AssinaturaXML assinatura = new AssinaturaXML();
            assinatura.setEnderecoCertificado(args[0], args[1]);
            // 0 means the certificate was loaded and is usable; a wrong path or password gives 2,
            // with the exception's message.
            Console.WriteLine("Certificado: " + assinatura.nValidaCertificado + " - " + assinatura.cValidaCertificado);
            string assinado = assinatura.AssinaturaDigital(xml);
            Console.WriteLine("Assinada: " + (assinado.Length > 0));

            ValidarXML validar = new ValidarXML();
            // A fourth argument overrides the schema folder; otherwise stubs/schemas is used.
            validar.ValidaXML(assinado.Length > 0 ? assinado : xml, args.Length > 3 ? args[3] : "stubs/schemas");
            Console.WriteLine("Validação: " + validar.getRetorno() + " - " + validar.getRetornoString() + " " + validar.getErro());

            StatusServico status = new StatusServico();
            status.setServidor(args[2]);
            string ret = status.ConsultaStatusServico("SP", "2");
            Console.WriteLine("Status do serviço: " + ret);
            MensagemRej msg = new MensagemRej();
            // A reply that starts with "<" is read as the service's XML answer; anything else is
            // taken as failure text from the web service call.
            string explicacao = ret.StartsWith("<") ? msg.MensagemRejeicaoSt(ret) : msg.MensagemProblemaWebServices(ret);
            Console.WriteLine("cStat " + msg.getCStat() + ": " + explicacao);

            new ImprimeDanfe().geraPDF(assinado.Length > 0 ? assinado : xml, ret, false);
            Console.WriteLine(@"DANFE: C:\Danfe/nfe.pdf");
            // Returns 0 once the steps have run, whatever each of them printed.
            return 0;
        }
    }
}
