namespace Color_Transitions.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// What the main window does, driven through Form1 as Program builds it. Each test runs in
	/// a folder of its own, where Form1 keeps colors.xml and the uxtheme stand-in names
	/// Aero.msstyles.
	/// </summary>
	public class Form1Tests
	{
		public Form1Tests()
		{
			Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
		}

		internal static T Get<T>(object target, string field)
		{
			return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		internal static void Call(object target, string method, params object[] args)
		{
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
		}

		internal static List<ColorState> States(params object[] colorsAndLengths)
		{
			List<ColorState> states = new List<ColorState>();
			for (int i = 0; i < colorsAndLengths.Length; i += 2)
			{
				ColorState state = new ColorState();
				state.Color = (Color)colorsAndLengths[i];
				state.Length = Convert.ToDecimal(colorsAndLengths[i + 1]);
				states.Add(state);
			}
			return states;
		}

		[Fact]
		public void TileFadesFromOneStateToTheNext()
		{
			using (Form1 form = new Form1())
			{
				form.Settings.Colors[0].Colors = States(Color.Red, 1, Color.Blue, 1);
				// At the fastest speed a fade takes the minimum of 5 steps.
				Get<TrackBar>(form, "trackBar1").Value = 100;
				ColorDisplay tile = Get<ColorDisplay>(form, "colorDisplay1");

				for (int i = 0; i < 5; i++)
					Call(form, "timer1_Tick", form, EventArgs.Empty);
				Assert.Equal(Color.Red.ToArgb(), tile.DisplayColor.ToArgb());
				Call(form, "timer1_Tick", form, EventArgs.Empty);
				Assert.Equal(Color.FromArgb(204, 0, 51).ToArgb(), tile.DisplayColor.ToArgb());
				for (int i = 0; i < 4; i++)
					Call(form, "timer1_Tick", form, EventArgs.Empty);
				Assert.Equal(Color.Blue.ToArgb(), tile.DisplayColor.ToArgb());
			}
		}

		[Fact]
		public void SelectedTileAndSchemesSurviveARestart()
		{
			using (Form1 form = new Form1())
			{
				form.Settings.Colors[2].Name = "Ocean";
				form.Settings.Colors[2].Colors = States(Color.Teal, 2.5, Color.FromArgb(128, 1, 2, 3), 1);
				Call(form, "colorDisplay1_Click", Get<ColorDisplay>(form, "colorDisplay3"), EventArgs.Empty);
			}
			using (Form1 form = new Form1())
			{
				Assert.Equal(2, form.Current);
				Assert.True(Get<ColorDisplay>(form, "colorDisplay3").Selected);
				Assert.False(Get<ColorDisplay>(form, "colorDisplay1").Selected);
				Assert.Equal("Ocean", Get<ColorDisplay>(form, "colorDisplay3").DisplayText);
				List<ColorState> states = form.Settings.Colors[2].Colors;
				Assert.Equal(new[] { Color.Teal.ToArgb(), Color.FromArgb(128, 1, 2, 3).ToArgb() }, states.Select(s => s.Color.ToArgb()));
				Assert.Equal(new[] { 2.5M, 1M }, states.Select(s => s.Length));
			}
		}

		[DllImport("libc")]
		private static extern int setenv(string name, string value, int overwrite);

		[Fact]
		public void ThemeTileReadsTheThemesSchemeAndIsGreyWithoutOne()
		{
			using (Form1 form = new Form1())
			{
				ColorDisplay tile = Get<ColorDisplay>(form, "colorDisplay7");
				Assert.Null(form.ThemeColorData);
				Assert.Equal("n/a", tile.DisplayText);
				Assert.False(tile.IsInUse);
				Call(form, "timer1_Tick", form, EventArgs.Empty);
				Assert.Equal(Color.Gainsboro.ToArgb(), tile.DisplayColor.ToArgb());
			}
			// With no visual style, the theme name is empty.
			setenv("COLOR_TRANSITIONS_THEME", "", 1);
			try
			{
				using (Form1 form = new Form1())
					Assert.Equal("n/a", Get<ColorDisplay>(form, "colorDisplay7").DisplayText);
			}
			finally
			{
				Environment.SetEnvironmentVariable("COLOR_TRANSITIONS_THEME", null);
			}

			File.WriteAllText("Aero_NormalColor.xml", "<FadeData><Name>Glass</Name><Colors><ColorState><Length>1</Length><Color>-16776961</Color></ColorState></Colors></FadeData>");
			using (Form1 form = new Form1())
			{
				ColorDisplay tile = Get<ColorDisplay>(form, "colorDisplay7");
				Assert.Equal("Glass", tile.DisplayText);
				Assert.True(tile.IsInUse);
				Assert.Equal(Color.Blue.ToArgb(), form.ThemeColorData.Colors[0].Color.ToArgb());
				Call(form, "colorDisplay1_Click", tile, EventArgs.Empty);
			}
			// The theme's scheme cannot be edited, also after a restart with its tile selected.
			using (Form1 form = new Form1())
			{
				Assert.Equal(6, form.Current);
				Assert.False(Get<Button>(form, "button2").Enabled);
			}
		}

		[Fact]
		public void CycleColorsSetsTheSchemesColorAtTheChosenOpacityAndSpeed()
		{
			using (Form1 form = new Form1())
			{
				form.Settings.Colors[0].Colors = States(Color.Red, 1, Color.Blue, 1);
				Get<CheckBox>(form, "checkBox2").Checked = true;
				Get<TrackBar>(form, "trackBar2").Value = 51;
				Get<TrackBar>(form, "trackBar1").Value = 100;

				Call(form, "timer2_Tick_1", form, EventArgs.Empty);
				Assert.Equal(7, form.Settings.Colors[0].TransformReal.steps);
				// One step of seven from blue toward red, at 51/255 of the scheme's alpha.
				Assert.Equal(Color.FromArgb(51, 36, 0, 219), Get<Color>(form, "LastColorSet"));

				Get<TrackBar>(form, "trackBar1").Value = 99;
				Call(form, "timer2_Tick_1", form, EventArgs.Empty);
				Assert.Equal(14, form.Settings.Colors[0].TransformReal.steps);
			}
		}

		[Fact]
		public void BatteryColorPickedByTheUserIsSavedAndShownAgain()
		{
			Color picked;
			using (Form1 form = new Form1())
			{
				HSBPicker picker = Get<HSBPicker>(form, "hsbPicker1");
				// The user drags the hue slider.
				Get<TrackBar[]>(picker, "bars")[0].Value = 170;
				picked = picker.Color.Color;
				Assert.True(Get<CheckBox>(form, "checkBox1").Checked);
			}
			using (Form1 form = new Form1())
			{
				Assert.Equal(picked.ToArgb(), form.Settings.BatteryColor);
				Assert.True(Get<CheckBox>(form, "checkBox1").Checked);
				Assert.Equal(picked.ToArgb(), Get<HSBPicker>(form, "hsbPicker1").Color.Color.ToArgb());
			}
		}

		/// <summary>
		/// Runs drive on the dialog of type T once show has opened it and its modal loop runs,
		/// then closes it.
		/// </summary>
		internal static void WhileOpen<T>(Action show, Action<T> drive) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
				if (dialog == null)
					return;
				timer.Stop();
				drive(dialog);
				dialog.Close();
			};
			timer.Start();
			show();
			timer.Dispose();
		}

		internal static T Find<T>(Form dialog, string name) where T : Control
		{
			return (T)dialog.Controls.Find(name, true)[0];
		}

		[Fact]
		public void EditRenamesASchemeAndChangesItsStates()
		{
			Color orange = Color.Empty;
			using (Form1 form = new Form1())
			{
				Call(form, "colorDisplay1_Click", Get<ColorDisplay>(form, "colorDisplay2"), EventArgs.Empty);
				WhileOpen<Edit>(() => Call(form, "button2_Click", form, EventArgs.Empty), dialog =>
				{
					HSBPicker picker = Find<HSBPicker>(dialog, "hsbPicker1");
					Find<TextBox>(dialog, "textBox1").Text = "Sunset";
					picker.Color = new HSBColor(Color.Red);
					Find<Button>(dialog, "button1").PerformClick();
					picker.Color = new HSBColor(Color.Orange);
					orange = picker.Color.Color;
					Find<NumericUpDown>(dialog, "numericUpDown1").Value = 2;
				});
				Assert.Equal("Sunset", Get<ColorDisplay>(form, "colorDisplay2").DisplayText);
			}
			using (Form1 form = new Form1())
			{
				FadeData scheme = form.Settings.Colors[1];
				Assert.Equal("Sunset", scheme.Name);
				Assert.Equal(new[] { Color.Red.ToArgb(), orange.ToArgb() }, scheme.Colors.Select(s => s.Color.ToArgb()));
				Assert.Equal(new[] { 1M, 2M }, scheme.Colors.Select(s => s.Length));
			}
		}

		[Fact]
		public void AnErrorOnTheUIThreadIsShownInTheErrorDialog()
		{
			Exception error = new InvalidOperationException("broken");
			MethodInfo handler = typeof(Form1).Assembly.GetType("Color_Transitions.Program").GetMethod("Application_ThreadException", BindingFlags.Static | BindingFlags.NonPublic);
			string shown = null;
			WhileOpen<Excp>(() => handler.Invoke(null, new object[] { null, new System.Threading.ThreadExceptionEventArgs(error) }), dialog => shown = dialog.textBox1.Text);
			Assert.Equal(error.ToString(), shown);
		}
	}
}
