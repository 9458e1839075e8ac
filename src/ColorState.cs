namespace Color_Transitions
{
	using System.Drawing;
	using System.Xml.Serialization;

	/// <summary>
	/// One color of a scheme. Length multiplies the number of steps of the fade into it.
	/// </summary>
	public class ColorState
	{
		[XmlIgnore]
		public Color Color;
		public decimal Length;

		/// <summary>
		/// XmlSerializer writes nothing for a Color, so the color is stored as its ARGB value.
		/// </summary>
		[XmlElement("Color")]
		public int Argb
		{
			get
			{
				return Color.ToArgb();
			}
			set
			{
				Color = Color.FromArgb(value);
			}
		}
	}
}
