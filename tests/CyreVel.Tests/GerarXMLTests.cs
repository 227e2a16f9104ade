/*
 * Checks that GerarXML turns filled model objects into the exact XML text of the fiscal layout.
 * That covers the invoice, a batch wrapping invoices, the status, receipt, cancellation and DPEC
 * requests, and the processed invoice that joins an NFe with its protocol. Each test builds input
 * from Amostra, calls GerarXML and compares substrings, so element order, attribute order and
 * number formatting are asserted literally. Several tests reuse one GerarXML instance and read
 * erroResp after each call: an empty string after success, and text beside an empty result after a
 * failure.
 */
using System.IO;
using System.Xml;
using CyreVel;
using Xunit;

namespace CyreVel.Tests
{
    public class GerarXMLTests
    {
        /// <summary>
        /// Default namespace every generated root is expected to declare; it is used both in
        /// literal string comparisons and in namespace-aware DOM lookups.
        /// </summary>
        private const string NS = "http://www.portalfiscal.inf.br/nfe";

        [Fact]
        public void Nfe_WritesTheLayoutsElementsInOrder()
        {
            GerarXML gerar = new GerarXML();
            // The substring asserts fix the section order ide, emit, dest, det, total, transp,
            // cobr, infAdic, and show the sample carries both an ICMS00 and an ICMSSN102 tax
            // group.
            string xml = gerar.nfe(Amostra.Nfe());
            Assert.Equal("", gerar.erroResp);
            Assert.StartsWith("<NFe xmlns=\"" + NS + "\"><infNFe versao=\"2.00\" Id=\"NFe" + Amostra.Chave + "\"><ide><cUF>35</cUF>", xml);
            // The asserts compare raw text, so an xsi declaration on the root would also break the
            // StartsWith check above.
            Assert.DoesNotContain("xsi", xml);
            Assert.Contains("</ide><emit><CNPJ>12345678000195</CNPJ><xNome>Emitente Ltda</xNome><enderEmit><xLgr>", xml);
            Assert.Contains("<dest><CPF>12345678909</CPF><xNome>Cliente</xNome><enderDest>", xml);
            Assert.Contains("<det nItem=\"1\"><prod><cProd>P1</cProd>", xml);
            Assert.Contains("<ICMS><ICMS00><orig>0</orig><CST>00</CST><modBC>3</modBC>", xml);
            Assert.Contains("<ICMS><ICMSSN102><orig>0</orig><CSOSN>102</CSOSN></ICMSSN102></ICMS><PIS><PISNT><CST>07</CST></PISNT></PIS><COFINS><COFINSNT><CST>07</CST></COFINSNT></COFINS>", xml);
            Assert.Contains("</det><total><ICMSTot><vBC>100.00</vBC>", xml);
            // Each seal becomes its own lacres element holding one nLacre, so two seals give two
            // sibling lacres elements inside vol.
            Assert.Contains("<transp><modFrete>0</modFrete><vol><qVol>1</qVol><esp>Caixa</esp><lacres><nLacre>L1</nLacre></lacres><lacres><nLacre>L2</nLacre></lacres></vol></transp>", xml);
            Assert.Contains("<cobr><fat><nFat>123</nFat><vOrig>200.00</vOrig><vLiq>200.00</vLiq></fat><dup><nDup>123-1</nDup>", xml);
            // obsCont writes its field name as the xCampo attribute and its text as an xTexto
            // child, and nothing may follow infAdic before the closing tags.
            Assert.EndsWith("<infAdic><infCpl>Pedido 55</infCpl><obsCont xCampo=\"Vendedor\"><xTexto>Ana</xTexto></obsCont></infAdic></infNFe></NFe>", xml);
        }

        [Fact]
        public void ChoiceLists_WriteEachValueUnderItsElementName()
        {
            // IPITrib keeps values and element names in two lists paired by position: addItem
            // appends a value, addItemChoice the name it is written under. This alternating order
            // gives "100.00" as vBC and "5.00" as pIPI, and the expected XML shows the pair
            // written between CST and vIPI.
            TNFeInfNFeDetImpostoIPIIPITrib trib = new TNFeInfNFeDetImpostoIPIIPITrib { CST = "50", vIPI = "5.00" };
            trib.addItem("100.00");
            trib.addItemChoice(ItemsChoiceType.vBC);
            trib.addItem("5.00");
            trib.addItemChoice(ItemsChoiceType.pIPI);
            TNFe nfe = Amostra.Nfe();
            nfe.infNFe.det[0].imposto.IPI = new TNFeInfNFeDetImpostoIPI { cEnq = "999", Item = trib };
            // Setting addItemPISAliq on the second item makes PISAliq the element written inside
            // its PIS group.
            nfe.infNFe.det[1].imposto.PIS.addItemPISAliq = new TNFeInfNFeDetImpostoPISPISAliq { CST = "01", vBC = "100.00", pPIS = "1.65", vPIS = "1.65" };
            string xml = new GerarXML().nfe(nfe);
            // IPI must be written between ICMS and PIS within the item's taxes.
            Assert.Contains("</ICMS><IPI><cEnq>999</cEnq><IPITrib><CST>50</CST><vBC>100.00</vBC><pIPI>5.00</pIPI><vIPI>5.00</vIPI></IPITrib></IPI><PIS>", xml);
            Assert.Contains("<PIS><PISAliq><CST>01</CST><vBC>100.00</vBC><pPIS>1.65</pPIS><vPIS>1.65</vPIS></PISAliq></PIS>", xml);
        }

        [Fact]
        public void Lote_WrapsEveryNfeInEnviNFe()
        {
            GerarXML gerar = new GerarXML();
            string nfe = gerar.nfe(Amostra.Nfe());
            // The input starts with an XML declaration and holds two NFe roots back to back, which
            // is not a well-formed document on its own; lote must drop the declaration and wrap
            // both NFe in one enviNFe.
            string lote = gerar.lote("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + nfe + nfe, "42", "2.00");
            // Everything before the first NFe is compared as text, fixing versao before xmlns and
            // idLote as the first child.
            Assert.Equal("<enviNFe versao=\"2.00\" xmlns=\"" + NS + "\"><idLote>42</idLote>", lote.Substring(0, lote.IndexOf("<NFe")));
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(lote);
            // Loading the result proves it is well-formed and that both NFe copies are kept.
            Assert.Equal(2, doc.GetElementsByTagName("NFe", NS).Count);
        }

        [Fact]
        public void CompanionDocuments_WriteTheirRootsAndCodes()
        {
            GerarXML gerar = new GerarXML();
            // The enum members serialize as the digits after "Item", as the expected tpAmb 2 and
            // cUF 35 show.
            TConsStatServ cons = new TConsStatServ { tpAmb = TAmb.Item2, cUF = TCodUfIBGE.Item35, xServ = "STATUS", versao = "2.00" };
            Assert.Equal("<consStatServ versao=\"2.00\" xmlns=\"" + NS + "\"><tpAmb>2</tpAmb><cUF>35</cUF><xServ>STATUS</xServ></consStatServ>",
                gerar.consStatServ(cons));
            Assert.Equal("<consReciNFe versao=\"2.00\" xmlns=\"" + NS + "\"><tpAmb>1</tpAmb><nRec>351000000000001</nRec></consReciNFe>",
                gerar.consReciNFe(new TConsReciNFe { tpAmb = TAmb.Item1, nRec = "351000000000001", versao = "2.00" }));
            TCancNFe canc = new TCancNFe
            {
                versao = "2.00",
                infCanc = new TCancNFeInfCanc { Id = "ID" + Amostra.Chave, tpAmb = TAmb.Item2, xServ = "CANCELAR", chNFe = Amostra.Chave, nProt = "135260000000001", xJust = "Pedido cancelado" },
            };
            Assert.StartsWith("<cancNFe versao=\"2.00\" xmlns=\"" + NS + "\"><infCanc Id=\"ID" + Amostra.Chave + "\"><tpAmb>2</tpAmb><xServ>CANCELAR</xServ>", gerar.cancNFe(canc));
            TDPECInfDPEC inf = new TDPECInfDPEC
            {
                Id = "DPEC123456780001950",
                ideDec = new TDPECInfDPECIdeDec { cUF = "35", tpAmb = "2", verProc = "1.0", CNPJ = "12345678000195", IE = "123456789012" },
            };
            // ItemElementName chooses the element Item is written under; with CPF the value
            // appears between chNFe and UF.
            inf.addRes(new TDPECInfDPECResNFe { chNFe = Amostra.Chave, Item = "12345678909", ItemElementName = ItemChoiceType.CPF, UF = "RJ", vNF = "200.00", vICMS = "18.00", vST = "0.00" });
            Assert.Equal("<envDPEC versao=\"1.01\" xmlns=\"" + NS + "\"><infDPEC Id=\"DPEC123456780001950\"><ideDec><cUF>35</cUF><tpAmb>2</tpAmb><verProc>1.0</verProc>" +
                         "<CNPJ>12345678000195</CNPJ><IE>123456789012</IE></ideDec><resNFe><chNFe>" + Amostra.Chave + "</chNFe><CPF>12345678909</CPF><UF>RJ</UF>" +
                         "<vNF>200.00</vNF><vICMS>18.00</vICMS><vST>0.00</vST></resNFe></infDPEC></envDPEC>",
                gerar.DPEC(new TDPEC { versao = "1.01", infDPEC = inf }));
        }

        [Fact]
        public void JuntaRespConsProcLoteNFe_WritesTheAuthorizedNfeWithItsProtocol()
        {
            GerarXML gerar = new GerarXML();
            string lote = gerar.lote(gerar.nfe(Amostra.Nfe()), "1", "2.00");
            // The first protNFe carries a different key and must be ignored; only the one whose
            // chNFe matches the batch's invoice is joined, as the single file and the nProt check
            // confirm.
            string resp = "<retConsReciNFe versao=\"2.00\" xmlns=\"" + NS + "\"><cStat>104</cStat>" +
                          "<protNFe versao=\"2.00\"><infProt><chNFe>99999999999999999999999999999999999999999999</chNFe><cStat>100</cStat></infProt></protNFe>" +
                          "<protNFe versao=\"2.00\"><infProt><chNFe>" + Amostra.Chave + "</chNFe><nProt>135260000000001</nProt><cStat>100</cStat></infProt></protNFe>" +
                          "</retConsReciNFe>";
            // A fresh random folder, so the single-file assert counts only what this call writes.
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string proc = gerar.juntaRespConsProcLoteNFe(lote, resp, pasta);
            Assert.Equal("", gerar.erroResp);
            // The returned XML and the file named after the access key with the -procNFe.xml
            // suffix must be identical.
            Assert.Equal(proc, File.ReadAllText(Path.Combine(pasta, Amostra.Chave + "-procNFe.xml")));
            Assert.Single(Directory.GetFiles(pasta));
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(proc);
            Assert.Equal("nfeProc", doc.DocumentElement.LocalName);
            // ChildNodes is read by position, so nfeProc must hold NFe then protNFe with no
            // whitespace nodes between them.
            Assert.Equal(new[] { "NFe", "protNFe" }, new[] { doc.DocumentElement.ChildNodes[0].LocalName, doc.DocumentElement.ChildNodes[1].LocalName });
            Assert.Equal("135260000000001", doc.GetElementsByTagName("nProt")[0].InnerText);
        }

        [Fact]
        public void Failures_ReturnEmptyAndTellWhy()
        {
            GerarXML gerar = new GerarXML();
            // A truncated NFe cannot be parsed, so lote returns empty and sets erroResp instead of
            // throwing.
            Assert.Equal("", gerar.lote("<NFe>", "1", "2.00"));
            Assert.NotEqual("", gerar.erroResp);
            // Null input also gives an empty result with an error text rather than an exception.
            Assert.Equal("", gerar.cancNFe(null));
            Assert.NotEqual("", gerar.erroResp);
            string lote = gerar.lote(gerar.nfe(Amostra.Nfe()), "1", "2.00");
            // The successful call clears the error left by the failures before it, so erroResp
            // reflects only the last call.
            Assert.Equal("", gerar.erroResp);
            // A response without any protNFe cannot be joined, so the call returns empty and
            // explains why.
            Assert.Equal("", gerar.juntaRespConsProcLoteNFe(lote, "<retConsReciNFe xmlns=\"" + NS + "\"/>", Path.GetTempPath()));
            Assert.NotEqual("", gerar.erroResp);
        }
    }
}
