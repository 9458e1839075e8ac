/*
 * Animates window colorization. The form keeps six color sequences in Settings plus one optional
 * sequence read from a file beside the current theme, and timer1 previews each sequence on its own
 * ColorDisplay tile. timer2 sends the selected sequence's interpolated color to the window manager
 * through DwmpSetColorization. The methods share Settings, ThemeColorData, Current (0–5 for the
 * user slots, 6 for the theme slot) and Editting, which pauses both animations while a slot is
 * being edited. Each UI change calls Save, which copies the controls into Settings and writes
 * colors.xml; LoadSettings does the reverse at startup. While the machine is unplugged, timer2 can
 * instead set either a fixed battery color or a color taken from the remaining charge.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Color_Transitions
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Windows sends this message when the visual theme changes; WndProc reacts by reloading
        /// the theme slot and the tile names.
        /// </summary>
        private const int WM_THEMECHANGED = 0x031A;
       
        /// <summary>
        /// Fills three buffers with the current theme file path, the color scheme name and the size
        /// name; each buffer's capacity is passed after it, here 260 characters.
        /// </summary>
        [DllImport("uxtheme", ExactSpelling = true, CharSet = CharSet.Unicode)]
        public extern static Int32 GetCurrentThemeName(StringBuilder stringThemeName, Int32 lengthThemeName,
            StringBuilder stringColorName, Int32 lengthColorName,
            StringBuilder stringSizeName, Int32 lengthSizeName);

        /// <summary>
        /// Imported by ordinal 104 rather than by name. The first argument is a packed ARGB value,
        /// which callers build with Color.ToArgb.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "#104")]
        private static extern Int32 DwmpSetColorization(uint ColorizationColor, bool ColorizationOpaqueBlend, uint Opacity);
        

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_THEMECHANGED)
            {
                // This must run before LoadNames, because LoadNames reads ThemeColorData to label
                // tile 7.
                LoadThemeSpecificColors();
                LoadNames();
            }
            base.WndProc(ref m);
        }

        #region Themeing Code

        /// <summary>
        /// Looks for a fade file beside the theme file. Its name is the theme path without its
        /// extension, then "_", then the color scheme: theme X.msstyles with scheme Blue gives
        /// X_Blue.xml.
        /// </summary>
        private void LoadThemeSpecificColors()
        {
            // Cleared first, so a theme with no matching file leaves slot 7 empty instead of
            // keeping the previous theme's data.
            ThemeColorData = null;

            StringBuilder dllname = new StringBuilder(260);
            StringBuilder color = new StringBuilder(260);
            StringBuilder size = new StringBuilder(260);

            GetCurrentThemeName(dllname, 260, color, 260, size, 260);

            string file = Path.ChangeExtension(dllname.ToString(), null) + "_" + color.ToString() + ".xml";

            if (File.Exists(file))
            {
                XmlSerializer parser = new XmlSerializer(typeof(FadeData));
                // DTDs are ignored and no resolver is set, so the parser fetches no external
                // resources while reading the file.
                ThemeColorData = (FadeData)parser.Deserialize(XmlReader.Create(new StringReader(File.ReadAllText(file)), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));
            }

            // When there is no theme data, timer1 paints tile 7 Gainsboro, and clicking it only
            // shows a message.
            colorDisplay7.IsInUse = ThemeColorData != null;
        }
        
        #endregion

        /// <summary>
        /// This shows the names
        /// </summary>
        private void LoadNames()
        {
            // Indexes 0 through 5, so a colors.xml with fewer than six slots throws here.
            colorDisplay1.DisplayText = Settings.Colors[0].Name;
            colorDisplay2.DisplayText = Settings.Colors[1].Name;
            colorDisplay3.DisplayText = Settings.Colors[2].Name;
            colorDisplay4.DisplayText = Settings.Colors[3].Name;
            colorDisplay5.DisplayText = Settings.Colors[4].Name;
            colorDisplay6.DisplayText = Settings.Colors[5].Name;
            if (ThemeColorData != null)
                colorDisplay7.DisplayText = ThemeColorData.Name;
            else
                colorDisplay7.DisplayText = "n/a";
        }

        /// <summary>
        /// The object that Save serializes. The theme slot is not part of it and is reloaded from
        /// the theme each time.
        /// </summary>
        public VSettings Settings;
        public FadeData ThemeColorData;

        /// <summary>
        /// Selected slot: 0–5 index Settings.Colors and 6 means ThemeColorData, so code that
        /// indexes Settings.Colors must check for 6 first.
        /// </summary>
        public int Current;

        /// <summary>
        /// This sets up the tansform data with defaults and loads data from  file IF IT EXISTS
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // The defaults are six slots, each with a single white state of length 1, so the fade
            // code always has a state to index. LoadSettings replaces the whole object if
            // colors.xml exists.
            Settings = new VSettings();
            Settings.Colors = new FadeData[6];

            for (int i = 0; i < 6; i++)
            {
                Settings.Colors[i] = new FadeData();
                Settings.Colors[i].Colors = new List<ColorState>();
                ColorState cnew = new ColorState();
                cnew.Color = Color.White;
                cnew.Length = 1M;
                Settings.Colors[i].Colors.Add(cnew);
            }

            // The order matters: LoadSettings may set Current to 6, and LoadNames needs
            // ThemeColorData already loaded.
            LoadThemeSpecificColors();
            LoadSettings();
            LoadNames();
        }

        private void Save()
        {
            // The controls are copied into Settings first, so the file always matches what the UI
            // shows when Save is called.
            Settings.UseBatteryColor = checkBox1.Checked;
            Settings.Opacity = trackBar2.Value;
            Settings.Speed = trackBar1.Value;
            Settings.BatteryColor = hsbPicker1.Color.Color.ToArgb();
            Settings.CycleColors = checkBox2.Checked;
            Settings.Selected = Current;
            Settings.UseBatteryLife = checkBox3.Checked;
            
            XmlSerializer writer = new XmlSerializer(typeof(VSettings));
            StringWriter xml = new StringWriter();
            writer.Serialize(xml, Settings);
            // The path is relative to the working directory, the same relative path that
            // LoadSettings reads.
            File.WriteAllText("colors.xml", xml.ToString());
        }

        private void LoadSettings()
        {
            if (File.Exists("colors.xml"))
            {
                XmlSerializer parser = new XmlSerializer(typeof(VSettings));
                Settings = (VSettings)parser.Deserialize(XmlReader.Create(new StringReader(File.ReadAllText("colors.xml")), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));

                // Set while the controls are assigned, so the checkbox and picker handlers neither
                // save nor flip the other battery checkbox.
                ProgrammaticallyChanging = true;
                checkBox2.Checked = Settings.CycleColors;
                trackBar2.Value = Settings.Opacity;
                trackBar1.Value = Settings.Speed;
                Current = Settings.Selected;
                // Edit is disabled for the theme slot because button2_Click indexes
                // Settings.Colors[Current], which has no index 6.
                button2.Enabled = Current != 6;
                checkBox1.Checked = Settings.UseBatteryColor;
                checkBox3.Checked = Settings.UseBatteryLife;
                hsbPicker1.Color = new HSBColor(Color.FromArgb(Settings.BatteryColor));
                // The tile is matched by name suffix: Current 2 selects "colorDisplay3". Other
                // controls are skipped.
                foreach (Control p in this.Controls)
                {
                    if (p is ColorDisplay)
                        (p as ColorDisplay).Selected = (p as ColorDisplay).Name.EndsWith((Current + 1).ToString());
                }
                ProgrammaticallyChanging = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // If the theme slot is selected but a theme change has removed its data, this falls
            // back to slot 1 as if the user had clicked it, which also saves.
            if ((ThemeColorData == null) & (Current == 6))
            {
                colorDisplay1_Click(colorDisplay1, null);
            }

            DoFadeStuff(Settings.Colors[0], colorDisplay1);
            DoFadeStuff(Settings.Colors[1], colorDisplay2);
            DoFadeStuff(Settings.Colors[2], colorDisplay3);
            DoFadeStuff(Settings.Colors[3], colorDisplay4);
            DoFadeStuff(Settings.Colors[4], colorDisplay5);
            DoFadeStuff(Settings.Colors[5], colorDisplay6);
            DoFadeStuff(ThemeColorData, colorDisplay7);
        }

        /// <summary>
        /// CurrentState is the target state, and Transform fades from the state before it to that
        /// target; for state 0 the start is the last state. Steps are Length × (Maximum − Speed +
        /// 3), at least 5. Example: length 1 at speed 50 gives 1 × (100 − 50 + 3) = 53 steps, and
        /// speed 100 gives 3, raised to 5.
        /// </summary>
        private void DoFadeStuff(FadeData FD, ColorDisplay Display)
        {
            if (Editting)
                return;

            if (FD == null)
            {
                Display.DisplayColor = Color.Gainsboro;
                return;
            }

            int steps = (int)(FD.Colors[FD.CurrentState].Length * (trackBar1.Maximum - trackBar1.Value + 3));

            if (steps < 5)
                steps = 5;
            if (FD.Transform == null)
                FD.Transform = new ColorTransform(FD.Colors[((FD.CurrentState - 1) >= 0) ? FD.CurrentState - 1 : FD.Colors.Count - 1].Color, FD.Colors[FD.CurrentState].Color, steps);

            // When the speed changes during a fade, the step count is rescaled to keep the
            // progress: step 20 of 53 rescaled to 5 steps gives floor(20/53 × 5) = 1.
            if (steps != FD.Transform.steps)
            {
                FD.Transform.currentStep = (int)Math.Floor((FD.Transform.currentStep / (decimal)FD.Transform.steps) * steps);
                FD.Transform.steps = steps;
            }

            // A false result means the fade has finished. The state advances, wraps to 0 after the
            // last state, and the method recurses so the next fade starts on the same tick.
            if (!FD.Transform.Transform())
            {
                FD.CurrentState++;
                if (FD.CurrentState + 1 > FD.Colors.Count)
                    FD.CurrentState = 0;
                FD.Transform = null;
                DoFadeStuff(FD, Display);
            }
            else
                Display.DisplayColor = FD.Transform.GetColor();
        }

        /// <summary>
        /// Runs the same state machine as DoFadeStuff but with CurrentStateR and TransformReal, so
        /// the live colorization moves through the states apart from the preview. Steps are
        /// ceiling(Length × 7 × (Maximum − Speed + 1)) with no minimum: length 1 at speed 50 gives
        /// 357 steps. The method does nothing while the picker overrides the color or a slot is
        /// being edited.
        /// </summary>
        private void DoRealFadeStuff(FadeData FD)
        {
            if (hsbPicker1.IsOverridingColor)
                return;

            if (Editting)
                return;

            int steps = (int)Math.Ceiling(FD.Colors[FD.CurrentStateR].Length * 7 * (trackBar1.Maximum - trackBar1.Value + 1));

            if (FD.TransformReal == null)
                FD.TransformReal = new ColorTransform(FD.Colors[((FD.CurrentStateR - 1) >= 0) ? FD.CurrentStateR - 1 : FD.Colors.Count - 1].Color, FD.Colors[FD.CurrentStateR].Color, steps);

            if (steps != FD.TransformReal.steps)
            {
                FD.TransformReal.currentStep = (int)Math.Floor((FD.TransformReal.currentStep / (decimal)FD.TransformReal.steps) * steps);
                FD.TransformReal.steps = steps;
            }

            if (!FD.TransformReal.Transform())
            {
                FD.CurrentStateR++;
                if (FD.CurrentStateR + 1 > FD.Colors.Count)
                    FD.CurrentStateR = 0;
                FD.TransformReal = null;
                DoRealFadeStuff(FD);
            }
            else
            {
                // At full opacity the alpha is forced to 255. Otherwise the color's own alpha is
                // scaled by Opacity/255: alpha 255 at opacity 50 gives (int)(255 × 50/255) = 50.
                if (trackBar2.Value == trackBar2.Maximum)
                {
                    Color c = Color.FromArgb(255, FD.TransformReal.GetColor());

                    DwmpSetColorization((uint)(c.ToArgb()), false, 0);
                    LastColorSet = c;
                }
                else
                {
                    Color c = Color.FromArgb((int)(FD.TransformReal.GetColor().A * ((decimal)trackBar2.Value / trackBar2.Maximum)), FD.TransformReal.GetColor());

                    DwmpSetColorization((uint)(c.ToArgb()), false, 0);
                    LastColorSet = c;
                }
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            

        }

        
        /// <summary>
        /// Only saves. The fade methods read trackBar1.Value on every tick, so a new speed applies
        /// at once.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            Save();
            LoadNames();
        }


        private Color LastColorSet;
        private bool Editting;
        private float LastBatteryStatus;
        /// <summary>
        /// The charge as a fraction, where 1.0 means full; timer2 compares it with fractions such
        /// as 0.9.
        /// </summary>
        private float GetBatLife
        {
            get
            {
                return System.Windows.Forms.SystemInformation.PowerStatus.BatteryLifePercent;
            }

        }
        /// <summary>
        /// Set once timer2 has seen the power line go offline. Cycling stops while it is true.
        /// </summary>
        bool InBatteryMode = false;
        /// <summary>
        /// Polls every 75 ms normally and every 1000 ms in battery mode. With checkBox1, the
        /// battery color is sent only once, when the power goes offline, with its alpha taken from
        /// the opacity slider. Going back online only clears the mode, so cycling resumes on the
        /// next tick.
        /// </summary>
        private void timer2_Tick_1(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                if (InBatteryMode)
                {
                    if (System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus == System.Windows.Forms.PowerLineStatus.Online)
                    {
                        timer2.Interval = 75;
                        InBatteryMode = false;
                    }
                }
                else
                {
                    if (System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus == System.Windows.Forms.PowerLineStatus.Offline)
                    {
                        timer2.Interval = 1000;
                        DwmpSetColorization((uint)(Color.FromArgb(trackBar2.Value, Color.FromArgb(Settings.BatteryColor)).ToArgb()), true, 0);
                        InBatteryMode = true;
                    }
                }
            }
            else if (checkBox3.Checked)
            {
                if (InBatteryMode)
                {
                    if (System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus == System.Windows.Forms.PowerLineStatus.Online)
                    {
                        timer2.Interval = 75;
                        InBatteryMode = false;
                    }
                    else
                    {
                        // Comparing values rounded to hundredths means the color is recomputed
                        // only when the charge changes by about one percent.
                        if (LastBatteryStatus != Math.Round(GetBatLife, 2))
                        {
                            LastBatteryStatus = (float)Math.Round(GetBatLife, 2);
                            // Above 90% the color is lime. From 40% to 90% it fades lime to yellow
                            // over 50 steps, where 0.65 gives step (0.9 − 0.65) × 100, about 25.
                            // From 7% to 40% it fades yellow to red over 33 steps, where 0.2 gives
                            // about 20. At 7% or less it is red.
                            if (LastBatteryStatus > 0.9f)
                            {
                                DwmpSetColorization((uint)(Color.Lime.ToArgb()), true, 0);
                            }
                            else if (LastBatteryStatus > 0.4f)
                            {
                                ColorTransform CT = new ColorTransform(Color.Lime, Color.Yellow, 50);
                                CT.currentStep = (int)((0.9f - LastBatteryStatus) * 100);
                                DwmpSetColorization((uint)(CT.GetColor().ToArgb()), true, 0);
                            }
                            else if (LastBatteryStatus > 0.07f)
                            {
                                ColorTransform CT = new ColorTransform(Color.Yellow, Color.Red, 33);
                                CT.currentStep = (int)((0.4f - LastBatteryStatus) * 100);
                                DwmpSetColorization((uint)(CT.GetColor().ToArgb()), true, 0);
                            }
                            else
                            {
                                DwmpSetColorization((uint)(Color.Red.ToArgb()), true, 0);
                            }
                        }
                    }
                }
                else
                {
                    if (System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus == System.Windows.Forms.PowerLineStatus.Offline)
                    {
                        timer2.Interval = 1000;
                        InBatteryMode = true;
                    }
                }
            }
            // The theme slot's data can be null after a theme change, so it is checked before use.
            if (!InBatteryMode && checkBox2.Checked)
            {
                FadeData data = (Current == 6) ? ThemeColorData : Settings.Colors[Current];
                if (data != null)
                    DoRealFadeStuff(data);
            }
        }

        /// <summary>
        /// All seven tiles share this handler, and timer1 also calls it with e null. Every tile is
        /// deselected before the sender is selected, so exactly one tile is marked.
        /// </summary>
        private void colorDisplay1_Click(object sender, EventArgs e)
        {
            if (sender.Equals(colorDisplay7) && (ThemeColorData == null))
            {
                MessageBox.Show("This slot is reserved for VS creators to create a specific theme for their VS. If your theme supported it (which it doesn't) this button would be active.", "", MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk);
                return;
            }

            colorDisplay1.Selected = false;
            colorDisplay2.Selected = false;
            colorDisplay3.Selected = false;
            colorDisplay4.Selected = false;
            colorDisplay5.Selected = false;
            colorDisplay6.Selected = false;
            colorDisplay7.Selected = false;

            (sender as ColorDisplay).Selected = true;
            
            if (sender.Equals(colorDisplay1))
                Current = 0;
            else if(sender.Equals(colorDisplay2))
                Current = 1;
            else if (sender.Equals(colorDisplay3))
                Current = 2;
            else if (sender.Equals(colorDisplay4))
                Current = 3;
            else if (sender.Equals(colorDisplay5))
                Current = 4;
            else if (sender.Equals(colorDisplay6))
                Current = 5;
            else if (sender.Equals(colorDisplay7))
            {
                Current = 6;
                // Clearing both transforms makes the fades rebuild on the next tick from the
                // slot's current states, restarting the current segment.
                ThemeColorData.Transform = null;
                ThemeColorData.TransformReal = null;
            }
            if (Current != 6)
            {
                Settings.Colors[Current].TransformReal = null;
                Settings.Colors[Current].Transform = null;
            }
            Save();
            button2.Enabled = !colorDisplay7.Selected;
        }

        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            Save();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Both fade methods return early while this flag is set; it is cleared as soon as
            // Edit.Show returns.
            Editting = true;
            Edit.Show(Settings.Colors[Current]);
            Editting = false;
            // The editor can rename the slot, so the tile names are refreshed before the edited
            // data is saved.
            LoadNames();
            Save();
        }

        /// <summary>
        /// When the user closes the window it is only hidden, and the timers keep running. The EXIT
        /// button calls Application.Exit instead.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:owner@mail.example");
        }

        /// <summary>
        /// Guards the change handlers so that values set in code trigger neither a save nor the
        /// checkbox cross-toggling.
        /// </summary>
        private bool ProgrammaticallyChanging;

        private void hsbPicker1_ValueChanged(object sender, EventArgs e)
        {
            if (!ProgrammaticallyChanging)
            {
                // The guard stops checkBox1's handler from toggling checkBox3 and saving on its
                // own; this method then saves once.
                ProgrammaticallyChanging = true;
                checkBox1.Checked = true;
                ProgrammaticallyChanging = false;
                Save();
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (!ProgrammaticallyChanging)
                Save();
        }

        /// <summary>
        /// The two battery options are kept opposite: checking one unchecks the other, and
        /// unchecking one checks the other. The guard stops the other handler from undoing the
        /// change.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (!ProgrammaticallyChanging)
            {
                ProgrammaticallyChanging = true;
                checkBox1.Checked = !(checkBox3.Checked);
                ProgrammaticallyChanging = false;
                Save();
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!ProgrammaticallyChanging)
            {
                // The guard has the same role as in checkBox3_CheckedChanged, so the other
                // checkbox's handler does not flip this one back.
                ProgrammaticallyChanging = true;
                checkBox3.Checked = !(checkBox1.Checked);
                ProgrammaticallyChanging = false;
                Save();
            }
        }

    }
}
