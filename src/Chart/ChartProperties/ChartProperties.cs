using System;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Design;

namespace NETChartWinFormsSamples.Chart.ChartProperties
{
	/// <summary>
	/// Shows the chart's properties dialog: a property grid on the chart whose edits are drawn at
	/// once.
	/// </summary>
	public class ChartProperties : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private Button btnChartProperties;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ChartProperties()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.btnChartProperties = new Button();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(512, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.btnChartProperties.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnChartProperties.Location = new Point(520, 8);
			this.btnChartProperties.Name = "btnChartProperties";
			this.btnChartProperties.Size = new Size(132, 23);
			this.btnChartProperties.TabIndex = 1;
			this.btnChartProperties.Text = "Chart properties...";
			this.btnChartProperties.Click += new EventHandler(this.btnChartProperties_Click);
			this.Controls.Add(this.btnChartProperties);
			this.Controls.Add(this.chartWinControl);
			this.Name = "ChartProperties";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);

		}
		#endregion

		#region IChartSampleControl Members

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.Series3Groups3; }
		}
		#endregion

		private void btnChartProperties_Click(object sender, System.EventArgs e)
		{
			// The grid edits the chart itself, so each change is drawn while the dialog is open and
			// stays after it closes, whichever button closes it.
			using (ChartPropertiesDialog dialog = new ChartPropertiesDialog(this.chartWinControl))
			{
				dialog.ShowDialog(this);
			}
		}
	}
}
