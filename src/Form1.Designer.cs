namespace Color_Transitions
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();

            this.hsbPicker1 = new Color_Transitions.HSBPicker();
            this.colorDisplay7 = new Color_Transitions.ColorDisplay();
            this.colorDisplay6 = new Color_Transitions.ColorDisplay();
            this.colorDisplay5 = new Color_Transitions.ColorDisplay();
            this.colorDisplay4 = new Color_Transitions.ColorDisplay();
            this.colorDisplay3 = new Color_Transitions.ColorDisplay();
            this.colorDisplay2 = new Color_Transitions.ColorDisplay();
            this.colorDisplay1 = new Color_Transitions.ColorDisplay();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 150;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(13, 196);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(261, 45);
            this.trackBar1.SmallChange = 0;
            this.trackBar1.TabIndex = 9;
            this.trackBar1.TickFrequency = 0;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBar1.Value = 50;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "Speed:";
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 75;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(284, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 15);
            this.label1.TabIndex = 12;
            this.label1.Text = "Opacity:";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(287, 196);
            this.trackBar2.Maximum = 255;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(261, 45);
            this.trackBar2.SmallChange = 0;
            this.trackBar2.TabIndex = 11;
            this.trackBar2.TickFrequency = 0;
            this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBar2.Value = 50;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(14, 274);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(173, 17);
            this.checkBox1.TabIndex = 13;
            this.checkBox1.Text = "When on battery, set this color:";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(15, 139);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(54, 23);
            this.button2.TabIndex = 15;
            this.button2.Text = "Edit";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(534, 363);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(54, 23);
            this.button1.TabIndex = 20;
            this.button1.Text = "EXIT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.linkLabel1.LinkArea = new System.Windows.Forms.LinkArea(42, 18);
            this.linkLabel1.Location = new System.Drawing.Point(0, 583);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.linkLabel1.Size = new System.Drawing.Size(686, 35);
            this.linkLabel1.TabIndex = 21;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Questions? Comments? Death Threats? Email owner@mail.example";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.linkLabel1.UseCompatibleTextRendering = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(14, 12);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(84, 17);
            this.checkBox2.TabIndex = 30;
            this.checkBox2.Text = "Cycle Colors";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);

            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(14, 297);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(282, 17);
            this.checkBox3.TabIndex = 31;
            this.checkBox3.Text = "When on battery, display color by battery life remaining";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // hsbPicker1
            // 
            this.hsbPicker1.BackColor = System.Drawing.Color.White;
            this.hsbPicker1.Location = new System.Drawing.Point(12, 320);
            this.hsbPicker1.Name = "hsbPicker1";
            this.hsbPicker1.Size = new System.Drawing.Size(350, 220);
            this.hsbPicker1.TabIndex = 29;
            this.hsbPicker1.ValueChanged += new System.EventHandler(this.hsbPicker1_ValueChanged);
            // 
            // colorDisplay7
            // 
            this.colorDisplay7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.colorDisplay7.BackColor = System.Drawing.Color.White;
            this.colorDisplay7.DisplayColor = System.Drawing.Color.White;
            this.colorDisplay7.DisplayText = "Blank";
            this.colorDisplay7.IsInUse = true;
            this.colorDisplay7.Location = new System.Drawing.Point(534, 37);
            this.colorDisplay7.MaximumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay7.MinimumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay7.Name = "colorDisplay7";
            this.colorDisplay7.Selected = false;
            this.colorDisplay7.Size = new System.Drawing.Size(70, 94);
            this.colorDisplay7.TabIndex = 6;
            this.colorDisplay7.Click += new System.EventHandler(this.colorDisplay1_Click);
            // 
            // colorDisplay6
            // 
            this.colorDisplay6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.colorDisplay6.BackColor = System.Drawing.Color.White;
            this.colorDisplay6.DisplayColor = System.Drawing.Color.White;
            this.colorDisplay6.DisplayText = "Blank";
            this.colorDisplay6.IsInUse = true;
            this.colorDisplay6.Location = new System.Drawing.Point(458, 37);
            this.colorDisplay6.MaximumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay6.MinimumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay6.Name = "colorDisplay6";
            this.colorDisplay6.Selected = false;
            this.colorDisplay6.Size = new System.Drawing.Size(70, 94);
            this.colorDisplay6.TabIndex = 5;
            this.colorDisplay6.Click += new System.EventHandler(this.colorDisplay1_Click);
            // 
            // colorDisplay5
            // 
            this.colorDisplay5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.colorDisplay5.BackColor = System.Drawing.Color.White;
            this.colorDisplay5.DisplayColor = System.Drawing.Color.White;
            this.colorDisplay5.DisplayText = "Blank";
            this.colorDisplay5.IsInUse = true;
            this.colorDisplay5.Location = new System.Drawing.Point(382, 37);
            this.colorDisplay5.MaximumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay5.MinimumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay5.Name = "colorDisplay5";
            this.colorDisplay5.Selected = false;
            this.colorDisplay5.Size = new System.Drawing.Size(70, 94);
            this.colorDisplay5.TabIndex = 4;
            this.colorDisplay5.Click += new System.EventHandler(this.colorDisplay1_Click);
            // 
            // colorDisplay4
            // 
            this.colorDisplay4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.colorDisplay4.BackColor = System.Drawing.Color.White;
            this.colorDisplay4.DisplayColor = System.Drawing.Color.White;
            this.colorDisplay4.DisplayText = "Blank";
            this.colorDisplay4.IsInUse = true;
            this.colorDisplay4.Location = new System.Drawing.Point(306, 37);
            this.colorDisplay4.MaximumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay4.MinimumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay4.Name = "colorDisplay4";
            this.colorDisplay4.Selected = false;
            this.colorDisplay4.Size = new System.Drawing.Size(70, 94);
            this.colorDisplay4.TabIndex = 3;
            this.colorDisplay4.Click += new System.EventHandler(this.colorDisplay1_Click);
            // 
            // colorDisplay3
            // 
            this.colorDisplay3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.colorDisplay3.BackColor = System.Drawing.Color.White;
            this.colorDisplay3.DisplayColor = System.Drawing.Color.White;
            this.colorDisplay3.DisplayText = "Blank";
            this.colorDisplay3.IsInUse = true;
            this.colorDisplay3.Location = new System.Drawing.Point(230, 37);
            this.colorDisplay3.MaximumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay3.MinimumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay3.Name = "colorDisplay3";
            this.colorDisplay3.Selected = false;
            this.colorDisplay3.Size = new System.Drawing.Size(70, 94);
            this.colorDisplay3.TabIndex = 2;
            this.colorDisplay3.Click += new System.EventHandler(this.colorDisplay1_Click);
            // 
            // colorDisplay2
            // 
            this.colorDisplay2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.colorDisplay2.BackColor = System.Drawing.Color.White;
            this.colorDisplay2.DisplayColor = System.Drawing.Color.White;
            this.colorDisplay2.DisplayText = "Blank";
            this.colorDisplay2.IsInUse = true;
            this.colorDisplay2.Location = new System.Drawing.Point(154, 37);
            this.colorDisplay2.MaximumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay2.MinimumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay2.Name = "colorDisplay2";
            this.colorDisplay2.Selected = false;
            this.colorDisplay2.Size = new System.Drawing.Size(70, 94);
            this.colorDisplay2.TabIndex = 1;
            this.colorDisplay2.Click += new System.EventHandler(this.colorDisplay1_Click);
            // 
            // colorDisplay1
            // 
            this.colorDisplay1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.colorDisplay1.BackColor = System.Drawing.Color.White;
            this.colorDisplay1.DisplayColor = System.Drawing.Color.White;
            this.colorDisplay1.DisplayText = "Blank";
            this.colorDisplay1.IsInUse = true;
            this.colorDisplay1.Location = new System.Drawing.Point(78, 37);
            this.colorDisplay1.MaximumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay1.MinimumSize = new System.Drawing.Size(70, 94);
            this.colorDisplay1.Name = "colorDisplay1";
            this.colorDisplay1.Selected = false;
            this.colorDisplay1.Size = new System.Drawing.Size(70, 94);
            this.colorDisplay1.TabIndex = 0;
            this.colorDisplay1.Click += new System.EventHandler(this.colorDisplay1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(686, 618);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.hsbPicker1);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBar2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.trackBar1);

            this.Controls.Add(this.colorDisplay7);
            this.Controls.Add(this.colorDisplay6);
            this.Controls.Add(this.colorDisplay5);
            this.Controls.Add(this.colorDisplay4);
            this.Controls.Add(this.colorDisplay3);
            this.Controls.Add(this.colorDisplay2);
            this.Controls.Add(this.colorDisplay1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "Vista Color Transform - Ultra Alpha";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private ColorDisplay colorDisplay1;
        private ColorDisplay colorDisplay2;
        private ColorDisplay colorDisplay3;
        private ColorDisplay colorDisplay4;
        private ColorDisplay colorDisplay5;
        private ColorDisplay colorDisplay6;
        private ColorDisplay colorDisplay7;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private HSBPicker hsbPicker1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
    }
}
