/*
 * Runs ImprimeDanfe's PDF, print and viewer paths and inspects what they leave: the filled nfe.xml
 * and nfe.pdf in Pasta, the line a print writes to standard output, and the viewer form's
 * controls. geraPDF takes an NFe string from GerarXML and a receipt response whose nProt and
 * dhRecbto become the Protocolo parameter. The constructor deletes Pasta before each test, so
 * every file read comes from the call under test and a blank input can be shown to create no
 * folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CyreVel;
using Xunit;

namespace CyreVel.Tests
{
    /// <summary>
    /// The DANFE jobs, run under a display (xvfb-run). ImprimeDanfe writes to its folder C:\Danfe,
    /// which under Mono is a folder of the working directory.
    /// </summary>
    public class ImprimeDanfeTests
    {
        /// <summary>
        /// One protNFe whose nProt and dhRecbto the expected Protocolo text combines, with the time
        /// reformatted as day/month/year hour:minute and the seconds dropped.
        /// </summary>
        private const string Recebimento = "<retConsReciNFe><nRec>351000000000001</nRec><protNFe><infProt><dhRecbto>2026-12-13T10:20:30</dhRecbto>" +
                                           "<nProt>135260000000001</nProt></infProt></protNFe></retConsReciNFe>";

        /// <summary>
        /// Path.Combine keeps only the second part when it is rooted; where the backslash path is
        /// not rooted it is a plain folder name under the working directory.
        /// </summary>
        private static readonly string Pasta = Path.Combine(Directory.GetCurrentDirectory(), @"C:\Danfe");

        public ImprimeDanfeTests()
        {
            if (Directory.Exists(Pasta))
            {
                Directory.Delete(Pasta, true);
            }
        }

        private static string Pdf()
        {
            // ISO-8859-1 maps every byte to one character, so the binary PDF decodes without loss
            // and text asserts can search its content.
            return Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(Path.Combine(Pasta, "nfe.pdf")));
        }

        /// <summary>
        /// ImprimeDanfe shows its errors in a message box, which waits for a click: the call runs on
        /// another thread, so that an error fails the test instead of stopping it.
        /// </summary>
        private static void SemMensagem(Action acao)
        {
            // Wait returns false on timeout, which is how an open message is detected; an
            // exception thrown inside acao surfaces from Wait as an AggregateException instead.
            Assert.True(Task.Run(acao).Wait(TimeSpan.FromSeconds(30)), "ImprimeDanfe showed an error.");
        }

        [Fact]
        public void GeraPDF_WritesTheFilledXmlAndTheReport()
        {
            new ImprimeDanfe().geraPDF(new GerarXML().nfe(Amostra.Nfe()), Recebimento, false);
            string xml = File.ReadAllText(Path.Combine(Pasta, "nfe.xml"));
            // The filled XML gains empty dSaiEnt and IM elements and an ISSQNtot group for the
            // report to read.
            Assert.Contains("<dSaiEnt />", xml);
            Assert.Contains("<IM />", xml);
            Assert.Contains("<ISSQNtot>", xml);
            Assert.Equal(2, Regex.Matches(xml, "<ICMS00>").Count);
            // The invoice's infCpl text shows up under infAdFisco in the filled XML.
            Assert.Contains("<infAdFisco>Pedido 55</infAdFisco>", xml);
            string pdf = Pdf();
            Assert.StartsWith("%PDF-", pdf);
            Assert.Contains("(Protocolo = 135260000000001 - 13/12/2026 10:20) '", pdf);
            // With no service totals the vServT and vISST parameters are passed empty, not zero.
            Assert.Contains("(vServT = ) '", pdf);
            Assert.Contains("(vISST = ) '", pdf);
            // The report's first row must have no logo but an image of at least one byte.
            Assert.Matches(@"\(Linha 1: logo = null, image = [1-9][0-9]* bytes\)", pdf);
        }

        [Fact]
        public void GeraPDF_FillsWhatAnItemOrTheTotalsLack()
        {
            TNFe nfe = Amostra.Nfe();
            nfe.infNFe.det[0].prod.cEAN = null;
            // Without cEAN on one item and vII in the totals, the filled XML must hold an empty
            // cEAN on both items and vII as 0, and the PDF must still be written without a
            // message.
            nfe.infNFe.total.ICMSTot.vII = null;
            SemMensagem(() => new ImprimeDanfe().geraPDF(new GerarXML().nfe(nfe), Recebimento, false));
            string xml = File.ReadAllText(Path.Combine(Pasta, "nfe.xml"));
            Assert.Equal(2, Regex.Matches(xml, "<cEAN />").Count);
            Assert.Contains("<vII>0</vII>", xml);
            Assert.StartsWith("%PDF-", Pdf());

            // With the whole ICMSTot group removed the totals are filled with zeros, as vNF 0
            // shows.
            nfe.infNFe.total.ICMSTot = null;
            SemMensagem(() => new ImprimeDanfe().geraPDF(new GerarXML().nfe(nfe), Recebimento, false));
            Assert.Contains("<vNF>0</vNF>", File.ReadAllText(Path.Combine(Pasta, "nfe.xml")));
        }

        [Fact]
        public void GeraPDF_WithoutReceiptHasNoFiscalValidity()
        {
            // A receipt with no nProt makes the Protocolo parameter read that the note has no
            // fiscal validity.
            new ImprimeDanfe().geraPDF(new GerarXML().nfe(Amostra.Nfe()), "<retConsReciNFe/>", false);
            Assert.Contains("(Protocolo = Sem Validade Fiscal) '", Pdf());
        }

        [Fact]
        public void GeraPDF_BlankInputWritesNothing()
        {
            new ImprimeDanfe().geraPDF("  ", Recebimento, false);
            // Whitespace-only input returns before anything is written, so the deleted folder
            // stays absent.
            Assert.False(Directory.Exists(Pasta));
        }

        [Fact]
        public void Imprime_PrintsOneCopy()
        {
            TextWriter saida = Console.Out;
            StringWriter impresso = new StringWriter();
            // Console output is captured to read the print line and restored in finally, so later
            // tests keep their output even if imprime throws.
            Console.SetOut(impresso);
            try
            {
                new ImprimeDanfe().imprime(new GerarXML().nfe(Amostra.Nfe()), Recebimento, false);
            }
            finally
            {
                Console.SetOut(saida);
            }
            // The print line expects an empty printer name, one copy, and the same parameters the
            // PDF path sets.
            Assert.Equal("PrintToPrinter printer=\"\" copies=1 Protocolo=\"135260000000001 - 13/12/2026 10:20\" vServT=\"\" vBCT=\"\" vISST=\"\"",
                impresso.ToString().Trim());
        }

        [Fact]
        public void ViewDanfe_ShowsTheReportItIsGiven()
        {
            DanfePrint rpt = new DanfePrint();
            rpt.SetParameterValue("Protocolo", "Sem Validade Fiscal");
            using (viewDanfe form = new viewDanfe(rpt))
            {
                // The form must hold exactly one CrystalReportViewer showing the very report
                // object it was given, and one TextBox with the Protocolo parameter.
                CrystalReportViewer viewer = form.Controls.OfType<CrystalReportViewer>().Single();
                Assert.Same(rpt, viewer.ReportSource);
                Assert.Contains("Protocolo = Sem Validade Fiscal", viewer.Controls.OfType<TextBox>().Single().Text);
            }
        }
    }
}
