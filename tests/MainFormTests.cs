/*
 * Tests that drive the main sample form through the helper Program class: starting it must show
 * the five feature groups and the first sample's chart, and picking a feature by caption must load
 * that feature's data, title, property grid and code boxes.
 */
using System.Linq;
using System.Windows.Forms;
using DataArt.ChartManager.Win;
using NETChartWinFormsSamples;
using Xunit;

namespace Tests
{
	public class MainFormTests
	{
		[Fact]
		public void StartShowsTheTreeAndTheFirstFeature()
		{
			frmSamples form = Program.Start();
			TreeView tree = Program.Get<TreeView>(form, "treeFeatures");
			Assert.Equal(new[] { "Chart", "Legend", "Data", "Axis", "GraphTitle" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
			Assert.Equal(41, tree.Nodes.Cast<TreeNode>().Sum(n => n.Nodes.Count));
			// With `as`, a control that lacks IChartSampleControl gives null, so the next line
			// throws instead of failing an assertion.
			IChartSampleControl sample = Program.Sample<Control>(form) as IChartSampleControl;
			Assert.Equal("Chart Background Color", sample.ChartWinControl.GraphTitle.Text);
			Assert.Equal(3, sample.ChartWinControl.Chart.Data.SeriesCount);
		}

		[Fact]
		public void PickingAFeatureLoadsItsDataTitlePropertiesAndCode()
		{
			// Pick searches only second-level nodes and throws when no caption matches.
			frmSamples form = Program.Pick("Legend Position");
			ChartWinControl chart = ((IChartSampleControl)Program.Sample<Control>(form)).ChartWinControl;
			Assert.Equal(10, chart.Chart.Data.SeriesCount);
			Assert.Equal(5, chart.Chart.Data.GroupCount);
			Assert.Equal("Legend Position", chart.GraphTitle.Text);
			// Same checks that the grid holds the very chart instance, not an equal copy.
			Assert.Same(chart, Program.Get<PropertyGrid>(form, "prgControlProperties").SelectedObject);
			Assert.Contains("class LegendPosition", Program.Get<TextBox>(form, "txtCSCode").Text);
			Assert.Equal("Sample code is not provided for this feature.", Program.Get<TextBox>(form, "txtVBCode").Text);
		}
	}
}
