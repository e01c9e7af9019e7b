// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.GraphData.CollectionDataSource
{
	public class CollectionDataSource : System.Windows.Forms.UserControl
	{
	}
}
