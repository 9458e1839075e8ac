namespace Color_Transitions
{
	using System.Drawing;

	/// <summary>
	/// Linear fade of A, R, G and B from one color (step 0) to another (step == steps).
	/// </summary>
	public class ColorTransform
	{
		private Color _from;
		private Color _to;
		public int steps;
		public int currentStep;

		public ColorTransform(Color from, Color to, int steps)
		{
			_from = from;
			_to = to;
			this.steps = steps;
		}

		/// <summary>
		/// Advances one step; false once the fade is complete.
		/// </summary>
		public bool Transform()
		{
			if (currentStep >= steps)
				return false;
			currentStep++;
			return true;
		}

		public Color GetColor()
		{
			return Color.FromArgb(Step(_from.A, _to.A), Step(_from.R, _to.R), Step(_from.G, _to.G), Step(_from.B, _to.B));
		}

		private int Step(int from, int to)
		{
			return from + (to - from) * currentStep / steps;
		}
	}
}
