using System;
using System.Windows.Forms;

namespace NETChartWinFormsSamples
{
	/// <summary>
	/// A feature in the tree: the type of its sample control and its caption.
	/// </summary>
	public class FeatureTreeNode : TreeNode
	{
		public FeatureTreeNode(Type userControlType, string featureName) : base(featureName)
		{
			this.UserControlType = userControlType;
			this.FeatureName = featureName;
		}

		public Type UserControlType { get; private set; }
		public string FeatureName { get; private set; }
	}
}
