using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples.GraphData.DataSetDataSource
{
	/// <summary>
	/// Binds the chart to a DataSet of two tables; DataMember names the table that is charted.
	/// </summary>
	public class DataSetDataSource : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private Label lblTable;
		private ComboBox cmbTable;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DataSetDataSource()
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
			this.lblTable = new Label();
			this.cmbTable = new ComboBox();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(540, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.lblTable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblTable.Location = new Point(548, 8);
			this.lblTable.Name = "lblTable";
			this.lblTable.Size = new Size(104, 16);
			this.lblTable.TabIndex = 1;
			this.lblTable.Text = "DataMember:";
			this.cmbTable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cmbTable.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbTable.Items.AddRange(new object[] { "Sales", "Costs" });
			this.cmbTable.Location = new Point(548, 28);
			this.cmbTable.Name = "cmbTable";
			this.cmbTable.Size = new Size(104, 21);
			this.cmbTable.TabIndex = 2;
			this.cmbTable.SelectedIndexChanged += new EventHandler(this.cmbTable_SelectedIndexChanged);
			this.Controls.Add(this.cmbTable);
			this.Controls.Add(this.lblTable);
			this.Controls.Add(this.chartWinControl);
			this.Name = "DataSetDataSource";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);

		}
		#endregion

		#region IChartSampleControl Members

		public ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.CustomData; }
		}
		#endregion

		/// <summary>
		/// Builds the "Sales" and "Costs" tables, each with a Quarter title column and a North and
		/// a South column, and charts "Sales" first.
		/// </summary>
		public void LoadData()
		{
			DataSet dataSet = new DataSet();
			dataSet.Tables.Add(CreateTable("Sales", new double[,] { { 120, 90 }, { 140, 110 }, { 160, 105 }, { 150, 130 } }));
			dataSet.Tables.Add(CreateTable("Costs", new double[,] { { 80, 70 }, { 95, 72 }, { 100, 85 }, { 98, 90 } }));

			// Without a DataMember the chart would show the first table.
			this.chartWinControl.DataMember = "Sales";
			this.chartWinControl.DataSource = dataSet;
			this.cmbTable.SelectedItem = this.chartWinControl.DataMember;
		}

		/// <summary>
		/// One row per quarter, Q1 to Q4; values[quarter, 0] is North and values[quarter, 1] South.
		/// </summary>
		private static DataTable CreateTable(string name, double[,] values)
		{
			DataTable table = new DataTable(name);
			table.Columns.Add("Quarter", typeof(string));
			table.Columns.Add("North", typeof(double));
			table.Columns.Add("South", typeof(double));
			for (int quarter = 0; quarter < values.GetLength(0); quarter++)
			{
				table.Rows.Add("Q" + (quarter + 1), values[quarter, 0], values[quarter, 1]);
			}
			return table;
		}

		private void cmbTable_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing DataMember makes the chart read the other table of the same DataSet.
			this.chartWinControl.DataMember = (string)this.cmbTable.SelectedItem;
		}
	}
}
