/*
 * Draws a fixed 70 by 94 swatch of DisplayColor, lays one of the resource images over it, puts a
 * caption at the bottom, and animates a hover overlay. The mouse handlers move CurrentState
 * between None, Hover and Press, and enter and press only do so while IsInUse is true. A 10 ms
 * timer steps the opaq field toward 1 while hovering and toward 0 when idle. OnPaint applies opaq
 * as the overlay's alpha through cm and ia. Every public setter invalidates the control.
 */
namespace Color_Transitions
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	using Color_Transitions.Properties;

	public class ColorDisplay : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Timer timer1;
		/// <summary>
		/// Shared by all instances; the first constructor call creates it, centered both ways.
		/// </summary>
		private static StringFormat captionFormat;
		/// <summary>
		/// Lets mouse-up choose between returning to Hover or to None.
		/// </summary>
		private bool IsMouseHovering = false;
		private string _text;
		private bool _selected = false;

		private enum MouseState
		{
			None = 0,
			Hover = 1,
			Press = 2
		}

		private MouseState CurrentState = MouseState.None;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
				ia.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 10;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ColorDisplay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.MaximumSize = new System.Drawing.Size(70, 94);
			this.MinimumSize = new System.Drawing.Size(70, 94);
			this.Name = "ColorDisplay";
			this.Size = new System.Drawing.Size(70, 94);
			this.Load += new System.EventHandler(this.ColorDisplay_Load);
			this.ResumeLayout(false);

		}

		Color _color = Color.White;
		private bool _IsInUse = true;
		/// <summary>
		/// Reused on every paint; only cm's alpha scale changes before each overlay draw.
		/// </summary>
		ImageAttributes ia = new ImageAttributes();
		ColorMatrix cm = new ColorMatrix();

		public ColorDisplay()
		{
			InitializeComponent();
			this.DoubleBuffered = true;
			if (captionFormat == null)
			{
				captionFormat = new StringFormat();
				captionFormat.LineAlignment = StringAlignment.Center;
				captionFormat.Alignment = StringAlignment.Center;
			}
		}

		private void ColorDisplay_Load(object sender, EventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.Clear(Color.White);
			// Width is pinned to 70 by MinimumSize and MaximumSize, so (Width - 70) / 2 is 0 and
			// every layer starts at x = 0.
			using (SolidBrush brush = new SolidBrush(_color))
				e.Graphics.FillRectangle(brush, new Rectangle((Width - 70) / 2, 0, 70, 94));
			if (CurrentState == MouseState.Press)
				using (Bitmap image = Resources.cP)
					e.Graphics.DrawImage(image, (Width - 70) / 2, 0, 70, 94);
			else if (_selected)
				using (Bitmap image = Resources.cD)
					e.Graphics.DrawImage(image, (Width - 70) / 2, 0, 70, 94);
			else
			{
				using (Bitmap image = Resources.cN)
					e.Graphics.DrawImage(image, (Width - 70) / 2, 0, 70, 94);
				// The timer steps can overshoot the range. Starting from 1, seventeen steps of
				// 0.06 reach -0.02, so opaq is clamped before it is used as an alpha factor.
				if (opaq > 1)
					opaq = 1;
				else if (opaq < 0)
					opaq = 0;
				if (opaq > 0)
				{
					// Matrix33 scales the alpha channel, so the overlay is drawn at opaq times its
					// own opacity.
					cm.Matrix33 = opaq;
					ia.SetColorMatrix(cm);
					using (Bitmap image = Resources.cH)
						e.Graphics.DrawImage(image, new Rectangle((Width - 70) / 2, 0, 70, 94), 0, 0, 70, 94, GraphicsUnit.Pixel, ia);
				}
			}
			using (Font font = new Font("Segoe UI", 9.0f, FontStyle.Regular))
				if (IsInUse)
					e.Graphics.DrawString(_text ?? "", font, Brushes.Black, new RectangleF(0, 70, Width, 20), captionFormat);
				else
					e.Graphics.DrawString(_text ?? "", font, Brushes.Gray, new RectangleF(0, 70, Width, 20), captionFormat);
		}

		public bool IsInUse
		{
			get
			{
				return _IsInUse;
			}
			set
			{
				_IsInUse = value;
				this.Invalidate();
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (IsInUse)
				if (CurrentState != MouseState.Press)
				{
					CurrentState = MouseState.Press;
					// With opaq already at 1, the overlay shows fully right after release into
					// Hover and does not fade in again.
					opaq = 1;
					this.Invalidate();
				}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			if (IsInUse)
			{
				IsMouseHovering = true;
				if (CurrentState != MouseState.Hover)
				{
					CurrentState = MouseState.Hover;
					this.Invalidate();
				}
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (IsMouseHovering)
			{
				CurrentState = MouseState.Hover;
			}
			else
			{
				CurrentState = MouseState.None;
			}
			this.Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			IsMouseHovering = false;
			if (CurrentState != MouseState.None)
			{
				CurrentState = MouseState.None;
				this.Invalidate();
			}
		}

		public Color DisplayColor
		{
			get
			{
				return _color;
			}
			set
			{
				_color = value;
				this.Invalidate();
			}
		}

		public string DisplayText
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
				this.Invalidate();
			}
		}

		public bool Selected
		{
			get
			{
				return _selected;
			}
			set
			{
				_selected = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// From 0, Hover reaches 1 in about ten ticks, and None fades back out over about
		/// seventeen. Press leaves opaq unchanged.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (CurrentState == MouseState.Hover)
			{
				if (opaq < 1)
				{
					opaq += 0.1f;
					Invalidate();
				}
			}
			else if (CurrentState == MouseState.None)
			{
				if (opaq > 0)
				{
					opaq -= 0.06f;
					Invalidate();
				}
			}
		}

		private float opaq = 0f;
	}
}
