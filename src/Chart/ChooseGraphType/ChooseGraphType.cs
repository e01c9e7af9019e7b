using System;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Design;

namespace NETChartWinFormsSamples.Chart.ChooseGraphType
{
	/// <summary>
	/// Shows the chart's Choose Graph Type dialog; its OK redraws the same data as the chosen graph
	/// type.
	/// </summary>
	public class ChooseGraphType : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private Button btnChooseGraphType;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ChooseGraphType()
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
			this.btnChooseGraphType = new Button();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(512, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.btnChooseGraphType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnChooseGraphType.Location = new Point(520, 8);
			this.btnChooseGraphType.Name = "btnChooseGraphType";
			this.btnChooseGraphType.Size = new Size(132, 23);
			this.btnChooseGraphType.TabIndex = 1;
			this.btnChooseGraphType.Text = "Choose graph type...";
			this.btnChooseGraphType.Click += new EventHandler(this.btnChooseGraphType_Click);
			this.Controls.Add(this.btnChooseGraphType);
			this.Controls.Add(this.chartWinControl);
			this.Name = "ChooseGraphType";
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

		private void btnChooseGraphType_Click(object sender, System.EventArgs e)
		{
			// The dialog starts on the chart's current type. Its OK button applies the chosen type
			// itself and Cancel leaves the chart as it was, so the result needs no check here.
			using (ChooseGraphTypeDialog dialog = new ChooseGraphTypeDialog(this.chartWinControl))
			{
				dialog.ShowDialog(this);
			}
		}
	}
}
