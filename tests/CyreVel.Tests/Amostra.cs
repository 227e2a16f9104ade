/*
 * Builds one fixed NF-e, keyed by Chave, that the signature tests serialise with GerarXML, then
 * sign and check. Nfe fills the identification, issuer, recipient, two items, totals, a transport
 * volume with two seals, billing with two instalments and additional information. It calls Item
 * once for each item, with a different ICMS group each time, and the values agree with each other
 * so that the totals and the key match the items and the identification fields.
 */
using CyreVel;

namespace CyreVel.Tests
{
    /// <summary>
    /// A small NF-e built the way a caller builds one, through the schema classes.
    /// </summary>
    internal static class Amostra
    {
        /// <summary>
        /// The 44-digit access key is laid out from the ide and emit fields below: 35 cUF, 2612
        /// from dEmi 2026-12, the 14-digit CNPJ, 55 mod, 001 serie, 000000123 nNF, 1 tpEmis,
        /// 12345678 cNF and 9 cDV.
        /// </summary>
        internal const string Chave = "35261212345678000195550010000001231123456789";

        internal static TNFe Nfe()
        {
            TNFeInfNFeIde ide = new TNFeInfNFeIde
            {
                cUF = "35", cNF = "12345678", natOp = "Venda", indPag = "0", mod = "55", serie = "1", nNF = "123",
                dEmi = "2026-12-13", tpNF = "1", cMunFG = "3550308", tpImp = "1", tpEmis = "1", cDV = "9", tpAmb = "2",
                finNFe = "1", procEmi = "0", verProc = "1.0",
            };
            TNFeInfNFeEmit emit = new TNFeInfNFeEmit
            {
                Item = "12345678000195", ItemElementName = ItemChoiceType.CNPJ, xNome = "Emitente Ltda", IE = "123456789012", CRT = "3",
                enderEmit = new TEnderEmi { xLgr = "Rua A", nro = "1", xBairro = "Centro", cMun = "3550308", xMun = "Sao Paulo", UF = "SP", CEP = "01001000" },
            };
            TNFeInfNFeDest dest = new TNFeInfNFeDest
            {
                Item = "12345678909", ItemElementName = ItemChoiceType.CPF, xNome = "Cliente", IE = "",
                enderDest = new TEndereco { xLgr = "Rua B", nro = "2", xBairro = "Centro", cMun = "3304557", xMun = "Rio de Janeiro", UF = "RJ" },
            };
            // Id is NFe plus the key, and the signature's Reference points at it as #NFe plus
            // Chave, which the signing test checks.
            TNFeInfNFe inf = new TNFeInfNFe { versao = "2.00", Id = "NFe" + Chave, ide = ide, emit = emit, dest = dest };
            // Item 1 carries ICMS 00, where 18% of a 100.00 base gives the 18.00 of vICMS.
            inf.addDet(Item("1", new TNFeInfNFeDetImpostoICMSICMS00 { orig = "0", CST = "00", modBC = "3", vBC = "100.00", pICMS = "18.00", vICMS = "18.00" }));
            // Item 2 uses the Simples Nacional group 102, with no base or tax, so vBC and vICMS in
            // the totals come from item 1 alone.
            inf.addDet(Item("2", new TNFeInfNFeDetImpostoICMSICMSSN102 { orig = Torig.Item0, CSOSN = "102" }));
            // vProd and vNF of 200.00 are the two items' 100.00 each, and every sum besides vBC
            // and vICMS is zero.
            inf.total = new TNFeInfNFeTotal
            {
                ICMSTot = new TNFeInfNFeTotalICMSTot
                {
                    vBC = "100.00", vICMS = "18.00", vBCST = "0.00", vST = "0.00", vProd = "200.00", vFrete = "0.00", vSeg = "0.00",
                    vDesc = "0.00", vII = "0.00", vIPI = "0.00", vPIS = "0.00", vCOFINS = "0.00", vOutro = "0.00", vNF = "200.00",
                },
            };
            TNFeInfNFeTranspVol vol = new TNFeInfNFeTranspVol { qVol = "1", esp = "Caixa" };
            // Seal L1 goes in through addTransVolLacres and L2 through the addTransVolLacresVB
            // setter, so the sample uses both members.
            vol.addTransVolLacres(new TNFeInfNFeTranspVolLacres { nLacre = "L1" });
            vol.addTransVolLacresVB = new TNFeInfNFeTranspVolLacres { nLacre = "L2" };
            inf.transp = new TNFeInfNFeTransp { modFrete = "0" };
            inf.transp.addTranspVol(vol);
            inf.cobr = new TNFeInfNFeCobr { fat = new TNFeInfNFeCobrFat { nFat = "123", vOrig = "200.00", vLiq = "200.00" } };
            // The two instalments of 100.00 add up to the bill's 200.00 vOrig and vLiq.
            inf.cobr.addDup(new TNFeInfNFeCobrDup { nDup = "123-1", dVenc = "2027-01-13", vDup = "100.00" });
            inf.cobr.addDup(new TNFeInfNFeCobrDup { nDup = "123-2", dVenc = "2027-02-13", vDup = "100.00" });
            inf.infAdic = new TNFeInfNFeInfAdic { infCpl = "Pedido 55" };
            inf.infAdic.addObsContVB = new TNFeInfNFeInfAdicObsCont { xCampo = "Vendedor", xTexto = "Ana" };
            return new TNFe { infNFe = inf };
        }

        private static TNFeInfNFeDet Item(string nItem, object icms)
        {
            // PIS is set through its PISNT property after construction and COFINS through Item,
            // both with CST 07.
            TNFeInfNFeDetImpostoPIS pis = new TNFeInfNFeDetImpostoPIS();
            pis.PISNT = new TNFeInfNFeDetImpostoPISPISNT { CST = "07" };
            return new TNFeInfNFeDet
            {
                nItem = nItem,
                prod = new TNFeInfNFeDetProd
                {
                    cProd = "P" + nItem, cEAN = "", xProd = "Produto " + nItem, NCM = "61091000", CFOP = "5102", uCom = "UN", qCom = "1.0000",
                    vUnCom = "100.00", vProd = "100.00", cEANTrib = "", uTrib = "UN", qTrib = "1.0000", vUnTrib = "100.00", indTot = "1",
                },
                imposto = new TNFeInfNFeDetImposto
                {
                    ICMS = new TNFeInfNFeDetImpostoICMS { Item = icms },
                    PIS = pis,
                    COFINS = new TNFeInfNFeDetImpostoCOFINS { Item = new TNFeInfNFeDetImpostoCOFINSCOFINSNT { CST = "07" } },
                },
            };
        }
    }
}
