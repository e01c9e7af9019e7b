using System;
using System.Data;
using System.Drawing;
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
		private Label lblShown;
		private Button btnBack;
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
			this.lblShown = new Label();
			this.btnBack = new Button();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.chartWinControl.ValueClick += new ValueEventHandler(this.chartWinControl_ValueClick);
			this.lblShown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblShown.Location = new Point(448, 8);
			this.lblShown.Name = "lblShown";
			this.lblShown.Size = new Size(200, 48);
			this.btnBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnBack.Enabled = false;
			this.btnBack.Location = new Point(448, 60);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new Size(140, 23);
			this.btnBack.TabIndex = 1;
			this.btnBack.Text = "Back to all groups";
			this.btnBack.Click += new EventHandler(this.btnBack_Click);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblShown);
			this.Controls.Add(this.chartWinControl);
			this.Name = "DrillDownEvents";
			this.Size = new Size(660, 400);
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
