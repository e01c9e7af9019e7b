// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Chart.SampleComponentDesigner
{
	public class SampleComponentDesigner : System.Windows.Forms.UserControl
	{
	}
}
