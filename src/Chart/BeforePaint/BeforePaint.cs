// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Chart.BeforePaint
{
	public class BeforePaint : System.Windows.Forms.UserControl
	{
	}
}
