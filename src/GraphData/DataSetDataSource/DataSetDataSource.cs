// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.GraphData.DataSetDataSource
{
	public class DataSetDataSource : System.Windows.Forms.UserControl
	{
	}
}
