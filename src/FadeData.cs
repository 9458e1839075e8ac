namespace Color_Transitions
{
	using System.Collections.Generic;
	using System.Xml.Serialization;

	/// <summary>
	/// One named color scheme. The tile animation and the real color cycle each keep their own
	/// place in the list and their own running fade, which are not written to XML.
	/// </summary>
	public class FadeData
	{
		public string Name;
		public List<ColorState> Colors;
		[XmlIgnore]
		public int CurrentState;
		[XmlIgnore]
		public int CurrentStateR;
		[XmlIgnore]
		public ColorTransform Transform;
		[XmlIgnore]
		public ColorTransform TransformReal;
	}
}
