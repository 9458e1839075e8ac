namespace Color_Transitions.Tests
{
	using System.Drawing;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// The rules that the main window rests on.
	/// </summary>
	public class RuleTests
	{
		[Fact]
		public void ColorTransformRunsLinearlyFromItsStartToItsEndAndThenStops()
		{
			ColorTransform transform = new ColorTransform(Color.FromArgb(0, 0, 100, 255), Color.FromArgb(200, 100, 0, 55), 4);
			Assert.Equal(Color.FromArgb(0, 0, 100, 255), transform.GetColor());
			Assert.True(transform.Transform());
			Assert.Equal(Color.FromArgb(50, 25, 75, 205), transform.GetColor());
			Assert.True(transform.Transform());
			Assert.True(transform.Transform());
			Assert.True(transform.Transform());
			Assert.Equal(Color.FromArgb(200, 100, 0, 55), transform.GetColor());
			Assert.False(transform.Transform());
		}

		[Theory]
		[InlineData(255, 255, 0, 0)]
		[InlineData(128, 0, 128, 128)]
		[InlineData(255, 120, 120, 120)]
		[InlineData(255, 250, 10, 200)]
		[InlineData(255, 0, 0, 0)]
		public void HSBColorGivesBackTheColorItWasMadeFrom(int a, int r, int g, int b)
		{
			Color color = Color.FromArgb(a, r, g, b);
			Assert.Equal(color.ToArgb(), new HSBColor(color).Color.ToArgb());

			HSBPicker picker = new HSBPicker();
			picker.Color = new HSBColor(color);
			Color picked = picker.Color.Color;
			Assert.Equal(color.A, picked.A);
			Assert.InRange(picked.R - r, -3, 3);
			Assert.InRange(picked.G - g, -3, 3);
			Assert.InRange(picked.B - b, -3, 3);
		}

		[Fact]
		public void EditKeepsTheLastColorStateAndRestartsTheFades()
		{
			FadeData scheme = new FadeData();
			scheme.Colors = Form1Tests.States(Color.Red, 1, Color.Blue, 2);
			scheme.CurrentState = 1;
			scheme.CurrentStateR = 1;
			scheme.Transform = new ColorTransform(Color.Red, Color.Blue, 5);
			scheme.TransformReal = new ColorTransform(Color.Red, Color.Blue, 5);

			Form1Tests.WhileOpen<Edit>(() => Edit.Show(scheme), dialog =>
			{
				for (int i = 0; i < 3; i++)
					Form1Tests.Find<Button>(dialog, "button2").PerformClick();
			});
			Assert.Single(scheme.Colors);
			Assert.Equal(0, scheme.CurrentState);
			Assert.Equal(0, scheme.CurrentStateR);
			Assert.Null(scheme.Transform);
			Assert.Null(scheme.TransformReal);
		}
	}
}
