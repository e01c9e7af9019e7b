// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Chart.ChooseGraphType
{
	public class ChooseGraphType : System.Windows.Forms.UserControl
	{
	}
}
