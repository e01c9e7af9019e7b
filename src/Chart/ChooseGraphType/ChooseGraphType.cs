using System;
using System.ComponentModel;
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
		private System.Windows.Forms.Button btnChooseGraphType;
		private System.Windows.Forms.Label lblGraphType;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ChooseGraphType()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			this.lblGraphType.Text = "Graph type: " + this.chartWinControl.GraphType;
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
			this.btnChooseGraphType = new System.Windows.Forms.Button();
			this.lblGraphType = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// chartWinControl
			// 
			this.chartWinControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.chartWinControl.BackColor = System.Drawing.Color.White;
			this.chartWinControl.BackgroundColor.Color2 = System.Drawing.Color.Empty;
			this.chartWinControl.Location = new System.Drawing.Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new System.Drawing.Size(528, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			// 
			// btnChooseGraphType
			// 
			this.btnChooseGraphType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnChooseGraphType.Location = new System.Drawing.Point(536, 8);
			this.btnChooseGraphType.Name = "btnChooseGraphType";
			this.btnChooseGraphType.Size = new System.Drawing.Size(116, 23);
			this.btnChooseGraphType.TabIndex = 1;
			this.btnChooseGraphType.Text = "Choose graph type...";
			this.btnChooseGraphType.Click += new System.EventHandler(this.btnChooseGraphType_Click);
			// 
			// lblGraphType
			// 
			this.lblGraphType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblGraphType.Location = new System.Drawing.Point(536, 40);
			this.lblGraphType.Name = "lblGraphType";
			this.lblGraphType.Size = new System.Drawing.Size(116, 32);
			this.lblGraphType.TabIndex = 2;
			// 
			// ChooseGraphType
			// 
			this.Controls.Add(this.lblGraphType);
			this.Controls.Add(this.btnChooseGraphType);
			this.Controls.Add(this.chartWinControl);
			this.Name = "ChooseGraphType";
			this.Size = new System.Drawing.Size(660, 400);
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
			this.lblGraphType.Text = "Graph type: " + this.chartWinControl.GraphType;
		}
	}
}
