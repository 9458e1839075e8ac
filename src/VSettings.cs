namespace Color_Transitions
{
	/// <summary>
	/// Everything Form1 keeps in colors.xml: the six schemes and the state of the window's
	/// controls.
	/// </summary>
	public class VSettings
	{
		public FadeData[] Colors;
		public bool UseBatteryColor;
		public int Opacity;
		public int Speed;
		public int BatteryColor;
		public bool CycleColors;
		public int Selected;
		public bool UseBatteryLife;
	}
}
