using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataArt.ChartManager.Graph;

namespace NETChartWinFormsSamples.Chart.DrillDownEvents
{
	/// <summary>
	/// Sample panel that drills down with the ValueClick event: a click on a bar shows the values
	/// of its group alone, and a button brings back all the groups.
	/// </summary>
	public class DrillDownEvents : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private System.Windows.Forms.Label lblShown;
		private System.Windows.Forms.Button btnBack;
		private DataTable table;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DrillDownEvents()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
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
			this.lblShown = new System.Windows.Forms.Label();
			this.btnBack = new System.Windows.Forms.Button();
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
			this.chartWinControl.Size = new System.Drawing.Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.chartWinControl.ValueClick += new ValueEventHandler(this.chartWinControl_ValueClick);
			// 
			// lblShown
			// 
			this.lblShown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblShown.Location = new System.Drawing.Point(448, 8);
			this.lblShown.Name = "lblShown";
			this.lblShown.Size = new System.Drawing.Size(200, 48);
			// 
			// btnBack
			// 
			this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBack.Enabled = false;
			this.btnBack.Location = new System.Drawing.Point(448, 60);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(140, 23);
			this.btnBack.TabIndex = 1;
			this.btnBack.Text = "Back to all groups";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// DrillDownEvents
			// 
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblShown);
			this.Controls.Add(this.chartWinControl);
			this.Name = "DrillDownEvents";
			this.Size = new System.Drawing.Size(660, 400);
			this.ResumeLayout(false);

		}

		#region IChartSampleControl Members

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.CustomData; }
		}
		#endregion

		/// <summary>
		/// Four groups of three series: a group title column and a column per series.
		/// </summary>
		public void LoadData()
		{
			this.table = Util.GetSampleDataSource(4, 3, 0, 1000);
			this.ShowAllGroups();
		}

		private void ShowAllGroups()
		{
			this.chartWinControl.DataSource = this.table;
			this.lblShown.Text = "All groups are shown. Click a bar to show its group alone.";
			this.btnBack.Enabled = false;
		}

		/// <summary>
		/// Binds a table holding only the clicked group's row. The group index counts in the
		/// table that the chart shows now, so a click on a drilled down chart keeps its group.
		/// </summary>
		private void chartWinControl_ValueClick(object sender, ValueEventArgs e)
		{
			DataArt.ChartManager.Win.ChartWinControl chart = (DataArt.ChartManager.Win.ChartWinControl)sender;
			DataRow row = ((DataTable)chart.DataSource).Rows[e.GroupIndex];
			DataTable group = this.table.Clone();
			group.ImportRow(row);
			chart.DataSource = group;
			this.lblShown.Text = String.Format("Only {0} is shown.", row[0]);
			this.btnBack.Enabled = true;
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			this.ShowAllGroups();
		}
	}
}
