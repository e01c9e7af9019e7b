using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples.GraphData.CollectionDataSource
{
	/// <summary>
	/// One month of a shop's figures. The chart reads the public properties: the string one gives
	/// the group title, and each numeric one becomes a series.
	/// </summary>
	public class MonthFigures
	{
		private string month;
		private double income;
		private double expenses;

		public MonthFigures(string month, double income, double expenses)
		{
			this.month = month;
			this.income = income;
			this.expenses = expenses;
		}

		public string Month
		{
			get { return this.month; }
		}

		public double Income
		{
			get { return this.income; }
		}

		public double Expenses
		{
			get { return this.expenses; }
		}
	}

	/// <summary>
	/// Binds the chart to an array of plain objects.
	/// </summary>
	public class CollectionDataSource : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CollectionDataSource()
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
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(660, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.Controls.Add(this.chartWinControl);
			this.Name = "CollectionDataSource";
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
		/// Any IEnumerable of objects will do. Auto-discovery makes Income and Expenses the two
		/// series, and Month, the first string property, titles the groups.
		/// </summary>
		public void LoadData()
		{
			MonthFigures[] figures = new MonthFigures[]
			{
				new MonthFigures("Jan", 1200, 900),
				new MonthFigures("Feb", 1350, 1010),
				new MonthFigures("Mar", 1100, 980),
				new MonthFigures("Apr", 1500, 1120),
				new MonthFigures("May", 1650, 1200),
				new MonthFigures("Jun", 1420, 1150)
			};
			this.chartWinControl.DataSource = figures;
		}
	}
}
