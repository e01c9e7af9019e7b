// Stand-in for the chart component library: its design controls and dialogs, plain Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Chart;
using DataArt.ChartManager.Common;
using DataArt.ChartManager.Win;

namespace DataArt.ChartManager.Design
{
	/// <summary>An editor that raises Dirty each time the user chooses a value; setting one in code raises nothing.</summary>
	public abstract class DesignControl : UserControl
	{
		protected readonly Button button = new Button();

		public event EventHandler Dirty;

		protected DesignControl()
		{
			button.Dock = DockStyle.Fill;
			button.Click += delegate { Choose(); };
			Controls.Add(button);
		}

		protected abstract void Choose();

		protected void OnDirty()
		{
			if (Dirty != null) Dirty(this, EventArgs.Empty);
		}
	}

	/// <summary>A colour swatch; a click opens the colour dialog.</summary>
	public class ChooseColorControl : DesignControl
	{
		private Color selectedColor;

		public Color SelectedColor
		{
			get { return selectedColor; }
			set { selectedColor = button.BackColor = value; }
		}

		protected override void Choose()
		{
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.Color = selectedColor;
				if (dialog.ShowDialog(this) != DialogResult.OK) return;
				SelectedColor = dialog.Color;
				OnDirty();
			}
		}
	}

	/// <summary>Shows a font's name in its colour; a click opens the font dialog with colours.</summary>
	public class ChooseFontAndColorControl : DesignControl
	{
		private Color selectedColor;
		private Font selectedFont = Control.DefaultFont;

		public Color SelectedColor
		{
			get { return selectedColor; }
			set { selectedColor = button.ForeColor = value; }
		}

		public Font SelectedFont
		{
			get { return selectedFont; }
			set
			{
				selectedFont = value;
				button.Text = value.Name + ", " + value.SizeInPoints + "pt";
			}
		}

		protected override void Choose()
		{
			using (FontDialog dialog = new FontDialog())
			{
				dialog.ShowColor = true;
				dialog.Font = selectedFont;
				dialog.Color = selectedColor;
				if (dialog.ShowDialog(this) != DialogResult.OK) return;
				SelectedColor = dialog.Color;
				SelectedFont = dialog.Font;
				OnDirty();
			}
		}
	}

	/// <summary>Edits a fill: its mode, both colours and the gradient's angle.</summary>
	public class FillColorControl : UserControl
	{
		private readonly ComboBox fillMode = new ComboBox();
		private readonly ChooseColorControl color1 = new ChooseColorControl(), color2 = new ChooseColorControl();
		private readonly NumericUpDown angle = new NumericUpDown();
		private bool loading;

		public event EventHandler Dirty;

		public FillColorControl()
		{
			fillMode.DropDownStyle = ComboBoxStyle.DropDownList;
			fillMode.Items.AddRange(new object[] { ChartFillMode.SolidColor, ChartFillMode.Gradient, ChartFillMode.VerticalGradient });
			angle.Maximum = 360;
			fillMode.SetBounds(0, 0, 200, 21);
			color1.SetBounds(0, 26, 96, 24);
			color2.SetBounds(104, 26, 96, 24);
			angle.SetBounds(0, 56, 96, 20);
			fillMode.SelectedIndexChanged += Changed;
			color1.Dirty += Changed;
			color2.Dirty += Changed;
			angle.ValueChanged += Changed;
			Controls.AddRange(new Control[] { fillMode, color1, color2, angle });
		}

		private void Changed(object sender, EventArgs e)
		{
			if (!loading && Dirty != null) Dirty(this, EventArgs.Empty);
		}

		/// <summary>Shows the fill's settings without raising Dirty.</summary>
		public void LoadComponent(ChartFill fill)
		{
			loading = true;
			fillMode.SelectedItem = fill.FillMode;
			color1.SelectedColor = fill.Color1;
			color2.SelectedColor = fill.Color2;
			angle.Value = Math.Max(0, Math.Min(360, (decimal)fill.Angle));
			loading = false;
		}

		public void SaveComponent(ChartFill fill)
		{
			if (fillMode.SelectedItem != null) fill.FillMode = (ChartFillMode)fillMode.SelectedItem;
			fill.Color1 = color1.SelectedColor;
			fill.Color2 = color2.SelectedColor;
			fill.Angle = (float)angle.Value;
		}
	}

	/// <summary>A dialog on a chart: OK applies what it holds, Cancel leaves the chart.</summary>
	public abstract class ChartDialog : Form
	{
		protected readonly ChartWinControl chart;

		protected ChartDialog(ChartWinControl chart, string title, Control body)
		{
			this.chart = chart;
			Text = title;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			ClientSize = new Size(360, 340);
			Button ok = new Button(), cancel = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(192, 308, 75, 23);
			ok.Click += delegate { Apply(); };
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(276, 308, 75, 23);
			body.SetBounds(8, 8, 344, 292);
			AcceptButton = ok;
			CancelButton = cancel;
			Controls.AddRange(new Control[] { body, ok, cancel });
		}

		public abstract void Apply();
	}

	/// <summary>Lists the graph types that the chart draws; OK makes the chosen one the chart's.</summary>
	public class ChooseGraphTypeDialog : ChartDialog
	{
		public ChooseGraphTypeDialog(ChartWinControl chart) : base(chart, "Choose graph type", new ListBox())
		{
			List.Items.AddRange(ChartWinControl.GraphTypes);
			List.SelectedItem = chart.GraphType;
		}

		private ListBox List { get { return (ListBox)Controls[0]; } }

		public string SelectedGraphType { get { return (string)List.SelectedItem; } }

		public override void Apply()
		{
			if (SelectedGraphType != null) chart.GraphType = SelectedGraphType;
		}
	}

	/// <summary>A page of the chart properties dialog: it loads its settings from the chart and saves them back on OK.</summary>
	public class ComponentDesignerPage : UserControl
	{
		public virtual void LoadComponent(ChartWinControl chart) { }
		public virtual void SaveComponent(ChartWinControl chart) { }
	}

	/// <summary>The chart's settings in a property grid, edited live, beside the pages added to it.</summary>
	public class ChartPropertiesDialog : ChartDialog
	{
		public ChartPropertiesDialog(ChartWinControl chart) : base(chart, "Chart properties", new TabControl())
		{
			PropertyGrid grid = new PropertyGrid();
			grid.Dock = DockStyle.Fill;
			grid.SelectedObject = chart;
			Tabs.TabPages.Add("Chart");
			Tabs.TabPages[0].Controls.Add(grid);
		}

		private TabControl Tabs { get { return (TabControl)Controls[0]; } }

		/// <summary>Adds a page under its Text, loaded from the chart.</summary>
		public void AddPage(ComponentDesignerPage page)
		{
			page.Dock = DockStyle.Fill;
			page.LoadComponent(chart);
			Tabs.TabPages.Add(page.Text);
			Tabs.TabPages[Tabs.TabPages.Count - 1].Controls.Add(page);
		}

		public override void Apply()
		{
			foreach (TabPage tab in Tabs.TabPages)
				foreach (Control c in tab.Controls)
					if (c is ComponentDesignerPage) ((ComponentDesignerPage)c).SaveComponent(chart);
		}
	}
}
