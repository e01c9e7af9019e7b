/*
 * Shows a 3D donut chart beside two list boxes, one for the chart's SmoothingMode and one for its
 * TextRenderingHint, so that picking an entry changes how the chart draws shapes or text. The
 * constructor must call InitializeComponent first, because that creates the chart and the lists
 * and attaches their SelectedIndexChanged handlers. It then resets both properties, fills each
 * list from its enum and selects the current value. Selecting that value fires the handler, which
 * writes the same value back to the chart.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

// using the ChartManager library declare
using DataArt.ChartManager;
using DataArt.ChartManager.Design;
using DataArt.Graph.DonutGraph;


namespace NETChartWinFormsSamples.Chart.Antialiasing
{
	/// <summary>
	/// Summary description for Antialiasing.
	/// </summary>
	public class Antialiasing : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private System.Windows.Forms.ListBox lstSmoothigMode;
		private System.Windows.Forms.ListBox lstTextRenderingHint;
		private System.Windows.Forms.Label lblSmoothingMode;
		private System.Windows.Forms.Label lblTextRenderingHint;
		/// <summary>
		/// Stays null because InitializeComponent never assigns it, so Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Antialiasing()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// set to default
			chartWinControl.SmoothingMode = SmoothingMode.Default;
			// These defaults become the initial list selections below, so the two must stay in
			// step.
			chartWinControl.TextRenderingHint = TextRenderingHint.SystemDefault;
			
			// poplulate lstSmoothigMode with values from System.Drawing.Drawing2D.SmoothingMode
			Array modes = Enum.GetValues(typeof(SmoothingMode));
			// SmoothingMode.Invalid is left out so it can never be picked and assigned to the
			// chart.
			foreach (object mode in modes)
				if ((SmoothingMode)mode !=	SmoothingMode.Invalid)
					lstSmoothigMode.Items.Add(mode);
			// set the selected item
			lstSmoothigMode.SelectedItem = chartWinControl.SmoothingMode;

			// poplulate lstTextRenderingHint with values from System.Drawing.Text.TextRenderingHint
			Array hints = Enum.GetValues(typeof(TextRenderingHint));
			foreach (object hint in hints)
				lstTextRenderingHint.Items.Add(hint);
			// set the selected item
			lstTextRenderingHint.SelectedItem = chartWinControl.TextRenderingHint;		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.lstSmoothigMode = new System.Windows.Forms.ListBox();
			this.lstTextRenderingHint = new System.Windows.Forms.ListBox();
			this.lblSmoothingMode = new System.Windows.Forms.Label();
			this.lblTextRenderingHint = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// chartWinControl
			// 
			this.chartWinControl.GraphType = "Donut Chart";
			this.chartWinControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.chartWinControl.BackColor = System.Drawing.Color.White;
			this.chartWinControl.BackgroundColor.Color2 = System.Drawing.Color.Empty;
			((DataArt.Graph.DonutGraph.DonutGraph)(this.chartWinControl.Graph)).DataLabelFormatString = "$(PresentationValue)%";
			((DataArt.Graph.DonutGraph.DonutGraph)(this.chartWinControl.Graph)).DonutPercent = ((System.Byte)(50));
			this.chartWinControl.Graph.Is3D = true;
			this.chartWinControl.InitialColors = new System.Drawing.Color[0];
			this.chartWinControl.Location = new System.Drawing.Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new System.Drawing.Size(520, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			// 
			// lstSmoothigMode
			// 
			this.lstSmoothigMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lstSmoothigMode.Location = new System.Drawing.Point(524, 36);
			this.lstSmoothigMode.Name = "lstSmoothigMode";
			this.lstSmoothigMode.Size = new System.Drawing.Size(128, 82);
			this.lstSmoothigMode.TabIndex = 1;
			this.lstSmoothigMode.SelectedIndexChanged += new System.EventHandler(this.lstSmoothigMode_SelectedIndexChanged);
			// 
			// lstTextRenderingHint
			// 
			this.lstTextRenderingHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lstTextRenderingHint.Location = new System.Drawing.Point(524, 168);
			this.lstTextRenderingHint.Name = "lstTextRenderingHint";
			this.lstTextRenderingHint.Size = new System.Drawing.Size(124, 82);
			this.lstTextRenderingHint.TabIndex = 2;
			this.lstTextRenderingHint.SelectedIndexChanged += new System.EventHandler(this.lstTextRenderingHint_SelectedIndexChanged);
			// 
			// lblSmoothingMode
			// 
			this.lblSmoothingMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSmoothingMode.Location = new System.Drawing.Point(524, 8);
			this.lblSmoothingMode.Name = "lblSmoothingMode";
			this.lblSmoothingMode.Size = new System.Drawing.Size(124, 20);
			this.lblSmoothingMode.TabIndex = 3;
			this.lblSmoothingMode.Text = "Graphics objects quality";
			// 
			// lblTextRenderingHint
			// 
			this.lblTextRenderingHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTextRenderingHint.Location = new System.Drawing.Point(528, 144);
			this.lblTextRenderingHint.Name = "lblTextRenderingHint";
			this.lblTextRenderingHint.Size = new System.Drawing.Size(100, 16);
			this.lblTextRenderingHint.TabIndex = 4;
			this.lblTextRenderingHint.Text = "Text quality";
			// 
			// Antialiasing
			// 
			this.Controls.Add(this.lblTextRenderingHint);
			this.Controls.Add(this.lblSmoothingMode);
			this.Controls.Add(this.lstTextRenderingHint);
			this.Controls.Add(this.lstSmoothigMode);
			this.Controls.Add(this.chartWinControl);
			this.Name = "Antialiasing";
			this.Size = new System.Drawing.Size(660, 400);
			this.ResumeLayout(false);

		}
		#endregion


		#region IChartSampleControl Members

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get
			{
				return chartWinControl;
			}
		}

		public SampleData SampleDataToLoad
		{
			get
			{
				// The sample host reads this to decide which data set to load into the chart.
				return SampleData.Series1Groups10;
			}
		}
		#endregion

		private void lstTextRenderingHint_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The list holds boxed enum values, so this cast unboxes the selected entry and needs
			// SelectedItem to be non-null.
			chartWinControl.TextRenderingHint = (TextRenderingHint)lstTextRenderingHint.SelectedItem;
		}

		private void lstSmoothigMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The list can never hold SmoothingMode.Invalid, so only real modes reach the chart
			// here.
			chartWinControl.SmoothingMode = (SmoothingMode)lstSmoothigMode.SelectedItem;
		}
	}
}
