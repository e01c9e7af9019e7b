// Stand-in for the chart component library: settings objects shared by every part of the chart.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using DataArt.ChartManager.Chart;

namespace DataArt.ChartManager.Common
{
	/// <summary>
	/// A part of the chart's settings. Each change raises Changed, which reaches the owning chart
	/// through its parents, so an edit made anywhere (a property grid included) is drawn at once.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class ChartElement
	{
		internal event EventHandler Changed;

		protected void Set<T>(ref T field, T value)
		{
			field = value;
			OnChanged();
		}

		protected internal void OnChanged()
		{
			if (Changed != null) Changed(this, EventArgs.Empty);
		}

		protected internal T Own<T>(T child) where T : ChartElement
		{
			child.Changed += delegate { OnChanged(); };
			return child;
		}
	}

	/// <summary>
	/// A solid or gradient fill. An empty Color2 fills with Color1 alone; an empty Color1 draws nothing.
	/// </summary>
	public class ChartFill : ChartElement
	{
		private Color color1, color2;
		private ChartFillMode fillMode = ChartFillMode.Gradient;
		private float angle = 90;

		public ChartFill(Color color1, Color color2)
		{
			this.color1 = color1;
			this.color2 = color2;
		}

		public Color Color1 { get { return color1; } set { Set(ref color1, value); } }
		public Color Color2 { get { return color2; } set { Set(ref color2, value); } }
		public ChartFillMode FillMode { get { return fillMode; } set { Set(ref fillMode, value); } }
		public float Angle { get { return angle; } set { Set(ref angle, value); } }

		public void Fill(Graphics g, RectangleF r)
		{
			if (color1.IsEmpty || r.Width <= 0 || r.Height <= 0) return;
			if (fillMode == ChartFillMode.SolidColor || color2.IsEmpty)
				using (Brush b = new SolidBrush(color1)) g.FillRectangle(b, r);
			else
				using (Brush b = new LinearGradientBrush(r, color1, color2, fillMode == ChartFillMode.VerticalGradient ? 90 : angle))
					g.FillRectangle(b, r);
		}
	}

	/// <summary>
	/// How a point's marker looks; an empty Color takes the series colour.
	/// </summary>
	public class MarkerSettings : ChartElement
	{
		private int size;
		private Color color, borderColor;

		public MarkerSettings(int size, Color color, Color borderColor)
		{
			this.size = size;
			this.color = color;
			this.borderColor = borderColor;
		}

		public int Size { get { return size; } set { Set(ref size, value); } }
		public Color Color { get { return color; } set { Set(ref color, value); } }
		public Color BorderColor { get { return borderColor; } set { Set(ref borderColor, value); } }
	}
}

namespace DataArt.ChartManager.Chart
{
	public enum ChartFillMode { SolidColor, Gradient, VerticalGradient }
}
