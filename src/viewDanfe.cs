/*
 * Shows a DanfePrint report passed in by the caller inside a Crystal Reports viewer docked to fill
 * the form.
 */
using System.Windows.Forms;

namespace CyreVel
{
	/// <summary>
	/// Formulário de visualização do DANFE.
	/// </summary>
	public class viewDanfe : System.Windows.Forms.Form
	{
        private DanfePrint DanfePrint1;
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            DanfePrint1 = new DanfePrint();
            crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            crystalReportViewer1.ActiveViewIndex = -1;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            crystalReportViewer1.Name = "crystalReportViewer1";
            crystalReportViewer1.SelectionFormula = "";
            crystalReportViewer1.Size = new System.Drawing.Size(646, 468);
            crystalReportViewer1.TabIndex = 0;
            crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // viewDanfe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 468);
            this.Controls.Add(crystalReportViewer1);
            this.Name = "viewDanfe";
            this.Text = "DANFE";
            this.ResumeLayout(false);
        }
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

		public viewDanfe(DanfePrint rs)
		{
            InitializeComponent();
            // The viewer exists only after InitializeComponent, so the report source can be set
            // only after that call.
            this.crystalReportViewer1.ReportSource = rs;
            this.crystalReportViewer1.Visible = true;
		}
	}
}
