/*
 * Paints a bordered horizontal gradient strip whose colors come from HSBColor built with the
 * stored _h, _s and _b values. ModeOfOperation selects which HSBColor constructor argument varies
 * from left to right. Setting ModeOfOperation, H, S or B only stores the value and does not
 * invalidate, so the caller must trigger a repaint.
 */
namespace Color_Transitions
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	public class HSBDisplayer : UserControl
	{
		private System.ComponentModel.IContainer components;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// HSBDisplayer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "HSBDisplayer";
			this.Size = new System.Drawing.Size(479, 48);
			this.Load += new System.EventHandler(this.HSBDisplayer_Load);
			this.ResumeLayout(false);

		}

		public enum Mode
		{
			H = 0,
			S = 1,
			B = 2,
			A = 3
		}

		private Mode _modeOfOperation = Mode.B;
		private int _h;
		private int _s;
		private int _b;

		public HSBDisplayer()
		{
			InitializeComponent();
			this.DoubleBuffered = true;
		}

		private void HSBDisplayer_Load(object sender, EventArgs e)
		{
		}

		public Mode ModeOfOperation
		{
			get
			{
				return _modeOfOperation;
			}
			set
			{
				_modeOfOperation = value;
			}
		}

		public int H
		{
			get
			{
				return _h;
			}
			set
			{
				_h = value;
			}
		}

		public int S
		{
			get
			{
				return _s;
			}
			set
			{
				_s = value;
			}
		}

		public int B
		{
			get
			{
				return _b;
			}
			set
			{
				_b = value;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{

			e.Graphics.Clear(Color.White);
			Rectangle r = new Rectangle(0, 0, Width, Height);
			LinearGradientBrush bg;
			switch (_modeOfOperation)
			{
				case Mode.A:
					StringFormat format = new StringFormat();
					format.Alignment = StringAlignment.Center;
					format.LineAlignment = StringAlignment.Center;
					using (Font font = new Font("Segoe UI", 10.0f, FontStyle.Regular))
						e.Graphics.DrawString("The quick brown fox jumps over the lazy dog's back.", font, Brushes.Black, r, format);
					format.Dispose();
					// Only the first HSBColor argument varies, from 50 at the left edge to 255 at
					// the right.
					bg = new LinearGradientBrush(r, new HSBColor(50, _h, _s, _b).Color, new HSBColor(255, _h, _s, _b).Color, LinearGradientMode.Horizontal);
					break;
				case Mode.B:
					// The fourth argument runs from 0 on the left to 255 on the right; case S
					// below does the same with the third.
					bg = new LinearGradientBrush(r, new HSBColor(255, _h, _s, 0).Color, new HSBColor(255, _h, _s, 255).Color, LinearGradientMode.Horizontal);
					break;
				case Mode.S:
					bg = new LinearGradientBrush(r, new HSBColor(255, _h, 0, _b).Color, new HSBColor(255, _h, 255, _b).Color, LinearGradientMode.Horizontal);
					break;
				// Mode.H and any other value land here. There are seven stops at positions 0, 1/6
				// through 1, and the second HSBColor argument is h * 255 / 6: 0, 42.5, 85, 127.5,
				// 170, 212.5 and 255. InterpolationColors replaces the two White constructor
				// colors.
				default:
					bg = new LinearGradientBrush(r, Color.White, Color.White, LinearGradientMode.Horizontal);
					ColorBlend blend = new ColorBlend(7);
					for (int i = 0; i < 7; i++)
						blend.Positions[i] = i / 6.0f;
					for (int h = 0; h < 7; h++)
						blend.Colors[h] = new HSBColor(255, h * 255 / 6.0f, _s, _b).Color;
					bg.InterpolationColors = blend;
					break;
			}
			e.Graphics.FillRectangle(bg, r);
			bg.Dispose();
			// A one-pixel DrawRectangle covers Width + 1 pixels, so shrinking by one keeps the
			// right and bottom lines inside the control.
			r.Width--;
			r.Height--;
			e.Graphics.DrawRectangle(Pens.Black, r);
		}
	}
}
