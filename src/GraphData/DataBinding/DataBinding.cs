/*
 * Binds a 3D donut chart and a DataGrid to the same Customers table, so a change to the table
 * appears in both. Series auto-discovery is turned off, and a single decimal series, Amount, is
 * declared. The Name column supplies the group titles. The two buttons only add rows to the table
 * or clear it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Data;
using DataArt.Graph.DonutGraph;

namespace NETChartWinFormsSamples.GraphData.DataBinding
{
	/// <summary>
	/// Summary description for DataBinding.
	/// </summary>
	public class DataBinding : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private DSOrders dsOrders = new DSOrders();
		private System.Windows.Forms.DataGrid grdCusomers;
		private System.Windows.Forms.Button btnAddRecord;
		private System.Windows.Forms.Button btnClear;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DataBinding()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Turned off before any series is added so the chart uses only the series declared
			// here.
			this.chartWinControl.Chart.Data.AutoDiscoverDataSeries = false;
			Series valueSeries = this.chartWinControl.Chart.Data.AddSeries(typeof(decimal), "Amount");
			valueSeries.Title = "Customer amount";
			Series titleSeries = new Series("Name", typeof(String));
			// titleSeries is not added with AddSeries; it only supplies the group titles.
			this.chartWinControl.Chart.Data.GroupTitleSeries = titleSeries;
			// The grid and the chart share one table instance, so they show the same rows.
			this.grdCusomers.DataSource = this.dsOrders.Customers;
			this.chartWinControl.DataSource = dsOrders.Customers;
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
			this.grdCusomers = new System.Windows.Forms.DataGrid();
			this.btnAddRecord = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grdCusomers)).BeginInit();
			this.SuspendLayout();
			// 
			// chartWinControl
			// 
			this.chartWinControl.GraphType = "Donut Chart";
			this.chartWinControl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.chartWinControl.BackColor = System.Drawing.Color.White;
			this.chartWinControl.BackgroundColor.Color2 = System.Drawing.Color.Empty;
			this.chartWinControl.Graph.ShowDataLabels = false;
			((DataArt.Graph.DonutGraph.DonutGraph)this.chartWinControl.Graph).DonutPercent = ((byte)(50));
			this.chartWinControl.Graph.Is3D = true;
			this.chartWinControl.InitialColors = new System.Drawing.Color[0];
			this.chartWinControl.Legend.BackgroundColor.Color2 = System.Drawing.Color.Empty;
			this.chartWinControl.Legend.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.chartWinControl.Location = new System.Drawing.Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new System.Drawing.Size(656, 256);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			// 
			// grdCusomers
			// 
			this.grdCusomers.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grdCusomers.DataMember = "";
			this.grdCusomers.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdCusomers.Location = new System.Drawing.Point(4, 260);
			this.grdCusomers.Name = "grdCusomers";
			this.grdCusomers.Size = new System.Drawing.Size(564, 136);
			this.grdCusomers.TabIndex = 1;
			// 
			// btnAddRecord
			// 
			this.btnAddRecord.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnAddRecord.Location = new System.Drawing.Point(576, 260);
			this.btnAddRecord.Name = "btnAddRecord";
			this.btnAddRecord.TabIndex = 2;
			this.btnAddRecord.Text = "Add record";
			this.btnAddRecord.Click += new System.EventHandler(this.btnAddRecord_Click);
			// 
			// btnClear
			// 
			this.btnClear.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnClear.Location = new System.Drawing.Point(576, 288);
			this.btnClear.Name = "btnClear";
			this.btnClear.TabIndex = 3;
			this.btnClear.Text = "Clear all";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// DataBinding
			// 
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnAddRecord);
			this.Controls.Add(this.grdCusomers);
			this.Controls.Add(this.chartWinControl);
			this.Name = "DataBinding";
			this.Size = new System.Drawing.Size(660, 400);
			((System.ComponentModel.ISupportInitialize)(this.grdCusomers)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void btnAddRecord_Click(object sender, System.EventArgs e)
		{
			DSOrders.CustomersRow rowToAdd = this.dsOrders.Customers.NewCustomersRow();
			// The name is built from the new row's CustomerID, so ID 3 gives "Customer3".
			rowToAdd.Name = "Customer" + rowToAdd.CustomerID;
			// Millisecond lies in 0 to 999, so each added amount falls in that range and can be 0.
			rowToAdd.Amount = DateTime.Now.Millisecond;
			this.dsOrders.Customers.AddCustomersRow(rowToAdd);
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// Empties the shared table, leaving both the grid and the chart with no rows.
			this.dsOrders.Customers.Clear();
		}

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.CustomData; }
		}
	}
}
