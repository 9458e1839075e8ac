namespace Color_Transitions
{
	using System.Windows.Forms;

	/// <summary>
	/// Error dialog: shows the text of an exception that reached the UI thread.
	/// </summary>
	public class Excp : Form
	{
		public TextBox textBox1;

		public Excp()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox1.TabIndex = 0;
			// 
			// Excp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 300);
			this.Controls.Add(this.textBox1);
			this.Name = "Excp";
			this.Text = "Error";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
