using System;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Design;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples.Chart.SampleComponentDesigner
{
	/// <summary>
	/// Adds a page of its own, GraphTitlePage, to the chart properties dialog.
	/// </summary>
	public class SampleComponentDesigner : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private Button btnChartProperties;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SampleComponentDesigner()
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
			this.Name = "SampleComponentDesigner";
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
			using (ChartPropertiesDialog dialog = new ChartPropertiesDialog(this.chartWinControl))
			{
				// AddPage loads the page from the chart; the dialog's OK saves it back.
				dialog.AddPage(new GraphTitlePage());
				dialog.ShowDialog(this);
			}
		}
	}

	/// <summary>
	/// A designer page that edits the text of the chart's title.
	/// </summary>
	public class GraphTitlePage : ComponentDesignerPage
	{
		private Label lblTitle;
		private TextBox txtTitle;

		public GraphTitlePage()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblTitle = new Label();
			this.txtTitle = new TextBox();
			this.SuspendLayout();
			this.lblTitle.Location = new Point(8, 12);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(60, 16);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Title text:";
			this.txtTitle.Location = new Point(72, 8);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new Size(240, 20);
			this.txtTitle.TabIndex = 1;
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.lblTitle);
			this.Name = "GraphTitlePage";
			// The dialog titles the page's tab with its Text.
			this.Text = "Graph Title";
			this.ResumeLayout(false);
		}

		public override void LoadComponent(ChartWinControl chart)
		{
			this.txtTitle.Text = chart.GraphTitle.Text;
		}

		public override void SaveComponent(ChartWinControl chart)
		{
			chart.GraphTitle.Text = this.txtTitle.Text;
		}
	}
}
