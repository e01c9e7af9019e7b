using System.ComponentModel;
using System.Windows.Forms;
using DataArt.ChartManager.Win;
using System.Xml;

namespace NETChartWinFormsSamples.GraphData.XMLDataSource
{
	/// <summary>
	/// Summary description for XMLDataSource.
	/// </summary>
	public partial class XMLDataSource : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public XMLDataSource()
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

		public ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.CustomData; }
		}

		public void LoadData()
		{
			XmlDocument doc = new XmlDocument();
			// The relative path is resolved against the current working directory, two folders up.
			using (XmlTextReader reader = new XmlTextReader(@"..\..\Series3Groups3.xml"))
			{
				// With no resolver, external DTDs and entities named in the file are not fetched.
				reader.XmlResolver = null;
				doc.Load(reader);
			}
			this.chartWinControl.DataSource = doc;
		}
	}
}
