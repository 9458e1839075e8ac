namespace Color_Transitions
{
	using System;
	using System.Drawing;

	/// <summary>
	/// A color as hue, saturation and brightness, each on a 0-255 scale, plus alpha.
	/// </summary>
	public class HSBColor
	{
		private int _a;
		private float _h;
		private float _s;
		private float _b;

		public HSBColor(Color color)
		{
			int max = Math.Max(color.R, Math.Max(color.G, color.B));
			int min = Math.Min(color.R, Math.Min(color.G, color.B));
			_a = color.A;
			_h = color.GetHue() * 255 / 360.0f;
			_s = (max == 0) ? 0 : (max - min) * 255.0f / max;
			_b = max;
		}

		public HSBColor(int alpha, float h, float s, float b)
		{
			_a = alpha;
			_h = h;
			_s = s;
			_b = b;
		}

		public int A
		{
			get
			{
				return _a;
			}
		}

		public float H
		{
			get
			{
				return _h;
			}
		}

		public float S
		{
			get
			{
				return _s;
			}
		}

		public float B
		{
			get
			{
				return _b;
			}
		}

		public Color Color
		{
			get
			{
				float v = _b / 255.0f;
				float s = _s / 255.0f;
				// The hue scale is cut into six sectors; 255 is red again, like 0.
				float sector = (_h / 255.0f * 6.0f) % 6.0f;
				int i = (int)sector;
				float f = sector - i;
				float p = v * (1 - s);
				float q = v * (1 - s * f);
				float t = v * (1 - s * (1 - f));
				switch (i)
				{
					case 0:
						return FromRgb(v, t, p);
					case 1:
						return FromRgb(q, v, p);
					case 2:
						return FromRgb(p, v, t);
					case 3:
						return FromRgb(p, q, v);
					case 4:
						return FromRgb(t, p, v);
					default:
						return FromRgb(v, p, q);
				}
			}
		}

		private Color FromRgb(float r, float g, float b)
		{
			return Color.FromArgb(_a, (int)Math.Round(r * 255), (int)Math.Round(g * 255), (int)Math.Round(b * 255));
		}
	}
}
