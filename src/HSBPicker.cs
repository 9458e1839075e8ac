namespace Color_Transitions
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Color picker: one HSBDisplayer strip for each of H, S, B and A, with a slider under each
	/// that sets that channel from 0 to 255.
	/// </summary>
	public class HSBPicker : UserControl
	{
		private HSBDisplayer[] strips = new HSBDisplayer[4];
		private TrackBar[] bars = new TrackBar[4];
		private bool _isOverridingColor;

		public event EventHandler ValueChanged;

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// The index of each strip and slider is its HSBDisplayer.Mode.
			for (int i = 0; i < 4; i++)
			{
				this.strips[i] = new HSBDisplayer();
				this.strips[i].ModeOfOperation = (HSBDisplayer.Mode)i;
				this.strips[i].Location = new Point(10, i * 55);
				this.strips[i].Size = new Size(330, 20);
				this.bars[i] = new TrackBar();
				this.bars[i].AutoSize = false;
				this.bars[i].Location = new Point(3, i * 55 + 20);
				this.bars[i].Maximum = 255;
				this.bars[i].Size = new Size(344, 30);
				this.bars[i].TickStyle = TickStyle.None;
				this.bars[i].ValueChanged += new EventHandler(this.bar_ValueChanged);
				this.bars[i].MouseDown += new MouseEventHandler(this.bar_MouseDown);
				this.bars[i].MouseUp += new MouseEventHandler(this.bar_MouseUp);
				this.Controls.Add(this.strips[i]);
				this.Controls.Add(this.bars[i]);
			}
			// 
			// HSBPicker
			// 
			this.Name = "HSBPicker";
			this.Size = new System.Drawing.Size(350, 220);
			this.ResumeLayout(false);

		}

		public HSBPicker()
		{
			InitializeComponent();
			this.Color = new HSBColor(System.Drawing.Color.White);
		}

		/// <summary>
		/// True while the user holds a mouse button down on one of the sliders.
		/// </summary>
		public bool IsOverridingColor
		{
			get
			{
				return _isOverridingColor;
			}
		}

		public HSBColor Color
		{
			get
			{
				return new HSBColor(bars[3].Value, bars[0].Value, bars[1].Value, bars[2].Value);
			}
			set
			{
				bars[0].Value = (int)Math.Round(value.H);
				bars[1].Value = (int)Math.Round(value.S);
				bars[2].Value = (int)Math.Round(value.B);
				bars[3].Value = value.A;
			}
		}

		private void bar_ValueChanged(object sender, EventArgs e)
		{
			// HSBDisplayer does not repaint by itself when its values change.
			foreach (HSBDisplayer strip in strips)
			{
				strip.H = bars[0].Value;
				strip.S = bars[1].Value;
				strip.B = bars[2].Value;
				strip.Invalidate();
			}
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}

		private void bar_MouseDown(object sender, MouseEventArgs e)
		{
			_isOverridingColor = true;
		}

		private void bar_MouseUp(object sender, MouseEventArgs e)
		{
			_isOverridingColor = false;
		}
	}
}
