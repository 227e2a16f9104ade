// Plain stand-in for the Crystal Reports runtime: a viewer control that shows, for its
// ReportSource, the same listing that the PDF export writes.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(text);
        }

        public int ActiveViewIndex { get; set; }

        public string SelectionFormula { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                text.Lines = report == null ? new string[0] : report.Listing().ToArray();
            }
        }
    }
}
