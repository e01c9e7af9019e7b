using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataArt.ChartManager.Design;
using DataArt.ChartManager.Win;
using NETChartWinFormsSamples;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Drives the program as a user would: the main form, its tree, and the sample's own controls.
	/// </summary>
	public static class Program
	{
		static Program()
		{
			// The program opens its data files as ..\..\X.xml from its output folder.
			Environment.CurrentDirectory = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "src", "bin", "Debug"));
		}

		/// <summary>Starts the main form as the program does, and shows it.</summary>
		public static frmSamples Start()
		{
			frmSamples form = new frmSamples();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>Starts the main form and picks the feature with this caption in its tree.</summary>
		public static frmSamples Pick(string caption)
		{
			frmSamples form = Start();
			TreeView tree = Get<TreeView>(form, "treeFeatures");
			tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == caption);
			return form;
		}

		/// <summary>The sample control that the main form shows in its demo area.</summary>
		public static T Sample<T>(frmSamples form) where T : Control
		{
			return (T)Get<Panel>(form, "pnlDemoArea").Controls[0];
		}

		/// <summary>Picks the feature and returns its sample control.</summary>
		public static T Show<T>(string caption) where T : Control
		{
			return Sample<T>(Pick(caption));
		}

		/// <summary>A control field of a form or sample, as its handlers see it.</summary>
		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		/// <summary>Clicks a control, as the user does.</summary>
		public static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
		}

		/// <summary>Clicks the sample's button, does the edit in the dialog that it opens, and presses the dialog's OK.</summary>
		public static void ClickOk<T>(Control sample, string button, Action<T> edit) where T : Form
		{
			Exception error = null;
			Timer timer = new Timer();
			timer.Tick += delegate
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
				if (dialog == null) return;
				timer.Stop();
				try { edit(dialog); }
				catch (Exception e) { error = e; }
				Click(dialog.Controls[1]);
			};
			timer.Start();
			Click(Get<Control>(sample, button));
			timer.Dispose();
			if (error != null) throw error;
		}

		/// <summary>Sets a design editor's value and raises Dirty, as its dialog does when the user chooses.</summary>
		public static void Choose<T>(T editor, Action<T> choice) where T : DesignControl
		{
			choice(editor);
			typeof(DesignControl).GetMethod("OnDirty", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, null);
		}

		/// <summary>Draws the chart as the screen does, so its axes take their ranges.</summary>
		public static Bitmap Render(ChartWinControl chart)
		{
			Bitmap bitmap = new Bitmap(chart.Width, chart.Height);
			chart.DrawToBitmap(bitmap, new Rectangle(0, 0, chart.Width, chart.Height));
			return bitmap;
		}
	}
}
