namespace Color_Transitions
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Dialog that edits one scheme in place: its name and its list of color states.
	/// </summary>
	public partial class Edit : Form
	{
		private FadeData _data;
		private bool _loading;

		private Edit(FadeData data)
		{
			InitializeComponent();
			_data = data;
			textBox1.Text = data.Name;
			FillList(0);
		}

		/// <summary>
		/// Edits data in a modal dialog. Its fades then start again from the first state, so that
		/// no index points past a shorter list.
		/// </summary>
		public static void Show(FadeData data)
		{
			using (Edit dialog = new Edit(data))
				dialog.ShowDialog();
			data.CurrentState = 0;
			data.CurrentStateR = 0;
			data.Transform = null;
			data.TransformReal = null;
		}

		private static string Describe(ColorState state)
		{
			return string.Format("#{0:X8}  x {1}", state.Color.ToArgb(), state.Length);
		}

		private void FillList(int selected)
		{
			_loading = true;
			listBox1.Items.Clear();
			foreach (ColorState state in _data.Colors)
				listBox1.Items.Add(Describe(state));
			_loading = false;
			listBox1.SelectedIndex = selected;
		}

		private void UpdateSelectedText()
		{
			int i = listBox1.SelectedIndex;
			_loading = true;
			listBox1.Items[i] = Describe(_data.Colors[i]);
			listBox1.SelectedIndex = i;
			_loading = false;
		}

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_loading || listBox1.SelectedIndex < 0)
				return;
			ColorState state = _data.Colors[listBox1.SelectedIndex];
			_loading = true;
			hsbPicker1.Color = new HSBColor(state.Color);
			numericUpDown1.Value = state.Length;
			_loading = false;
		}

		private void textBox1_TextChanged(object sender, EventArgs e)
		{
			_data.Name = textBox1.Text;
		}

		private void hsbPicker1_ValueChanged(object sender, EventArgs e)
		{
			if (_loading)
				return;
			_data.Colors[listBox1.SelectedIndex].Color = hsbPicker1.Color.Color;
			UpdateSelectedText();
		}

		private void numericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			if (_loading)
				return;
			_data.Colors[listBox1.SelectedIndex].Length = numericUpDown1.Value;
			UpdateSelectedText();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			ColorState cnew = new ColorState();
			cnew.Color = Color.White;
			cnew.Length = 1M;
			_data.Colors.Add(cnew);
			FillList(_data.Colors.Count - 1);
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// Form1 indexes the list, so a scheme keeps at least one state.
			if (_data.Colors.Count < 2)
				return;
			int i = listBox1.SelectedIndex;
			_data.Colors.RemoveAt(i);
			FillList(Math.Min(i, _data.Colors.Count - 1));
		}
	}
}
