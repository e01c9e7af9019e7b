/*
 * Prints or previews a 3D donut chart and lets the user choose, through five checkboxes bound to
 * ChartPrinter.FitParameters, how it is fitted to the page. The constructor sets the starting fit
 * values and copies them into the checkboxes with LoadFitParameters. Only then does it subscribe
 * the CheckedChanged handlers, so that first copy writes nothing back. Each handler writes one
 * flag back, and three of them also rerun SetCheckboxesVisualState, which disables whichever of
 * Fit vertical, Fit horizontal and Constraint proportions is left when the other two are checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Graph;
using DataArt.ChartManager.Win;
using DataArt.Graph.LineGraph;

namespace NETChartWinFormsSamples.Chart.Printing
{
	public class Printing : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private System.Windows.Forms.Button btnPrint;
		internal System.Windows.Forms.CheckBox chkFitH;
		internal System.Windows.Forms.CheckBox chkCenterH;
		internal System.Windows.Forms.CheckBox chkCenterV;
		internal System.Windows.Forms.CheckBox chkConstraint;
		internal System.Windows.Forms.CheckBox chkFitV;
		private System.Windows.Forms.Button btnPrintPreview;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Printing()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();


            DataArt.ChartManager.Win.Printing.FitParameters fp = chartWinControl.ChartPrinter.FitParameters;
			fp.CenterHorizontal = true;
			fp.CenterVertical = true;
			fp.ConstraintProportions = true;
			fp.FitVertical = false;
			fp.FitHorizontal = true;
			// Seeds the checkboxes; with FitHorizontal and ConstraintProportions true and
			// FitVertical false, chkFitV ends up disabled.
			LoadFitParameters();

			
			this.chkCenterH.CheckedChanged+=new System.EventHandler(this.chkCenterH_CheckedChanged);
			this.chkCenterV.CheckedChanged+=new System.EventHandler(this.chkCenterV_CheckedChanged);
			this.chkConstraint.CheckedChanged+=new System.EventHandler(this.chkConstraint_CheckedChanged);
			this.chkFitV.CheckedChanged+=new System.EventHandler(this.chkFitV_CheckedChanged);
			this.chkFitH.CheckedChanged+=new System.EventHandler(this.chkFitH_CheckedChanged);
		}

		/// <summary>
		/// Copies each FitParameters flag into its checkbox and recomputes which checkboxes are
		/// enabled. Once the handlers are subscribed, each assignment fires its handler, which
		/// writes the same value back. The closing SetCheckboxesVisualState call settles the
		/// enabled states after all five boxes hold their new values, since handlers fired midway
		/// see a mix of old and new.
		/// </summary>
		private void LoadFitParameters()
		{
            DataArt.ChartManager.Win.Printing.FitParameters fp = chartWinControl.ChartPrinter.FitParameters;
            chkCenterH.Checked = fp.CenterHorizontal;
            chkCenterV.Checked = fp.CenterVertical;
            chkConstraint.Checked = fp.ConstraintProportions;
            chkFitV.Checked = fp.FitVertical;
            chkFitH.Checked = fp.FitHorizontal;
            SetCheckboxesVisualState();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.btnPrintPreview = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.chkFitH = new System.Windows.Forms.CheckBox();
			this.chkCenterH = new System.Windows.Forms.CheckBox();
			this.chkCenterV = new System.Windows.Forms.CheckBox();
			this.chkConstraint = new System.Windows.Forms.CheckBox();
			this.chkFitV = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// chartWinControl
			// 
			this.chartWinControl.GraphType = "Donut Chart";
			this.chartWinControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.chartWinControl.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(232)), ((System.Byte)(232)), ((System.Byte)(255)));
			this.chartWinControl.BackgroundColor.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(232)), ((System.Byte)(232)), ((System.Byte)(255)));
			this.chartWinControl.BackgroundColor.Color2 = System.Drawing.Color.Empty;
			this.chartWinControl.Graph.DataLabelFormatString = "$(PresentationValue)%";
			((DataArt.Graph.DonutGraph.DonutGraph)(this.chartWinControl.Graph)).DonutPercent = ((System.Byte)(50));
			this.chartWinControl.Graph.Is3D = true;
			((DataArt.Graph.DonutGraph.DonutGraph)(this.chartWinControl.Graph)).SeriesLabelPosition = DataArt.Graph.PieGraph.SeriesLabelsPosition.ToCenter;
			this.chartWinControl.InitialColors = new System.Drawing.Color[0];
			this.chartWinControl.Location = new System.Drawing.Point(4, 4);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.ShowLegend = false;
			this.chartWinControl.Size = new System.Drawing.Size(456, 392);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			// 
			// btnPrintPreview
			// 
			this.btnPrintPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrintPreview.Location = new System.Drawing.Point(464, 8);
			this.btnPrintPreview.Name = "btnPrintPreview";
			this.btnPrintPreview.Size = new System.Drawing.Size(108, 23);
			this.btnPrintPreview.TabIndex = 1;
			this.btnPrintPreview.Text = "Print preview...";
			this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.Location = new System.Drawing.Point(464, 136);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(108, 23);
			this.btnPrint.TabIndex = 2;
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// chkFitH
			// 
			this.chkFitH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkFitH.Location = new System.Drawing.Point(464, 56);
			this.chkFitH.Name = "chkFitH";
			this.chkFitH.Size = new System.Drawing.Size(88, 16);
			this.chkFitH.TabIndex = 10;
			this.chkFitH.Text = "Fit horizontal";
			// 
			// chkCenterH
			// 
			this.chkCenterH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkCenterH.Location = new System.Drawing.Point(464, 116);
			this.chkCenterH.Name = "chkCenterH";
			this.chkCenterH.Size = new System.Drawing.Size(112, 16);
			this.chkCenterH.TabIndex = 9;
			this.chkCenterH.Text = "Center horizontal";
			// 
			// chkCenterV
			// 
			this.chkCenterV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkCenterV.Location = new System.Drawing.Point(464, 96);
			this.chkCenterV.Name = "chkCenterV";
			this.chkCenterV.Size = new System.Drawing.Size(96, 16);
			this.chkCenterV.TabIndex = 8;
			this.chkCenterV.Text = "Center vertical";
			// 
			// chkConstraint
			// 
			this.chkConstraint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkConstraint.Location = new System.Drawing.Point(464, 76);
			this.chkConstraint.Name = "chkConstraint";
			this.chkConstraint.Size = new System.Drawing.Size(136, 16);
			this.chkConstraint.TabIndex = 7;
			this.chkConstraint.Text = "Constraint proportions";
			// 
			// chkFitV
			// 
			this.chkFitV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkFitV.Location = new System.Drawing.Point(464, 36);
			this.chkFitV.Name = "chkFitV";
			this.chkFitV.Size = new System.Drawing.Size(88, 16);
			this.chkFitV.TabIndex = 6;
			this.chkFitV.Text = "Fit vertrical";
			// 
			// Printing
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.chkFitH);
			this.Controls.Add(this.chkCenterH);
			this.Controls.Add(this.chkCenterV);
			this.Controls.Add(this.chkConstraint);
			this.Controls.Add(this.chkFitV);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnPrintPreview);
			this.Controls.Add(this.chartWinControl);
			this.Name = "Printing";
			this.Size = new System.Drawing.Size(604, 400);
			this.ResumeLayout(false);

		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			chartWinControl.ChartPrinter.Print(true);
		}

		private void btnPrintPreview_Click(object sender, System.EventArgs e)
		{
			chartWinControl.ChartPrinter.PrintPreview();

			// Rereads the fit flags after the preview returns, so the checkboxes show
			// FitParameters as they stand then.
			LoadFitParameters();
		}

		#region IChartSampleControl Members

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.Series1Groups10; }
		}
		#endregion

		private void chkCenterH_CheckedChanged(object sender, System.EventArgs e)
		{
            chartWinControl.ChartPrinter.FitParameters.CenterHorizontal = chkCenterH.Checked;
		}

		private void chkCenterV_CheckedChanged(object sender, System.EventArgs e)
		{
            chartWinControl.ChartPrinter.FitParameters.CenterVertical = chkCenterV.Checked;
		}

		private void chkConstraint_CheckedChanged(object sender, System.EventArgs e)
		{
            chartWinControl.ChartPrinter.FitParameters.ConstraintProportions = chkConstraint.Checked;
			SetCheckboxesVisualState();
		}

		private void chkFitV_CheckedChanged(object sender, System.EventArgs e)
		{
            chartWinControl.ChartPrinter.FitParameters.FitVertical = chkFitV.Checked;
			SetCheckboxesVisualState();
		}

		private void chkFitH_CheckedChanged(object sender, System.EventArgs e)
		{
            chartWinControl.ChartPrinter.FitParameters.FitHorizontal = chkFitH.Checked;
			SetCheckboxesVisualState();
		}
		private void SetCheckboxesVisualState()
		{
			// All three are re-enabled first, so a box disabled by an earlier combination becomes
			// usable again once that combination no longer holds.
			chkConstraint.Enabled = chkFitV.Enabled = chkFitH.Enabled = true;
			// Each rule disables the third option when the other two are checked. For example,
			// Constraint and Fit vertical checked disables Fit horizontal, and with all three
			// checked every one of them is disabled.
			if(chkConstraint.Checked && chkFitV.Checked) chkFitH.Enabled = false;
			if(chkConstraint.Checked && chkFitH.Checked) chkFitV.Enabled = false;
			if(chkFitV.Checked && chkFitH.Checked) chkConstraint.Enabled = false;
		}
	}
}
