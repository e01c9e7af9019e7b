// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.GraphTitle.TitlePosition
{
	public class GraphTitlePosition : System.Windows.Forms.UserControl
	{
	}
}
