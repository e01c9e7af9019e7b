// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.GraphData.CustomGroups
{
	public class CustomGroups : System.Windows.Forms.UserControl
	{
	}
}
