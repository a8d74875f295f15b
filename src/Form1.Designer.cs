namespace DailyThoughts
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.noteTextBox = new System.Windows.Forms.RichTextBox();
			this.ThoughtTextBox = new System.Windows.Forms.RichTextBox();
			this.MoonPhaseLbl = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.sunSetTimeLabel = new System.Windows.Forms.Label();
			this.rizingTimeLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.MoonPictureBox = new System.Windows.Forms.PictureBox();
			this.cityCombo = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MoonPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// noteTextBox
			// 
			this.noteTextBox.Location = new System.Drawing.Point(200, 306);
			this.noteTextBox.Name = "noteTextBox";
			this.noteTextBox.Size = new System.Drawing.Size(428, 145);
			this.noteTextBox.TabIndex = 3;
			this.noteTextBox.Text = "";
			// 
			// ThoughtTextBox
			// 
			this.ThoughtTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ThoughtTextBox.Location = new System.Drawing.Point(5, -2);
			this.ThoughtTextBox.Name = "ThoughtTextBox";
			this.ThoughtTextBox.Size = new System.Drawing.Size(623, 243);
			this.ThoughtTextBox.TabIndex = 4;
			this.ThoughtTextBox.Text = "";
			// 
			// MoonPhaseLbl
			// 
			this.MoonPhaseLbl.AutoSize = true;
			this.MoonPhaseLbl.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.MoonPhaseLbl.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.MoonPhaseLbl.Location = new System.Drawing.Point(469, 3);
			this.MoonPhaseLbl.Name = "MoonPhaseLbl";
			this.MoonPhaseLbl.Size = new System.Drawing.Size(86, 13);
			this.MoonPhaseLbl.TabIndex = 8;
			this.MoonPhaseLbl.Text = "Първа четвърт.";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.sunSetTimeLabel);
			this.panel1.Controls.Add(this.rizingTimeLabel);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.MoonPictureBox);
			this.panel1.Controls.Add(this.cityCombo);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.MoonPhaseLbl);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Location = new System.Drawing.Point(5, 244);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(623, 62);
			this.panel1.TabIndex = 9;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.label3.Location = new System.Drawing.Point(7, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 13);
			this.label3.TabIndex = 22;
			this.label3.Text = "Град";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.label7.Location = new System.Drawing.Point(469, 32);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(35, 13);
			this.label7.TabIndex = 21;
			this.label7.Text = "label7";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.label6.Location = new System.Drawing.Point(469, 19);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 13);
			this.label6.TabIndex = 20;
			this.label6.Text = "label6";
			// 
			// sunSetTimeLabel
			// 
			this.sunSetTimeLabel.AutoSize = true;
			this.sunSetTimeLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.sunSetTimeLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.sunSetTimeLabel.Location = new System.Drawing.Point(289, 19);
			this.sunSetTimeLabel.Name = "sunSetTimeLabel";
			this.sunSetTimeLabel.Size = new System.Drawing.Size(34, 13);
			this.sunSetTimeLabel.TabIndex = 17;
			this.sunSetTimeLabel.Text = "12:16";
			// 
			// rizingTimeLabel
			// 
			this.rizingTimeLabel.AutoSize = true;
			this.rizingTimeLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.rizingTimeLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.rizingTimeLabel.Location = new System.Drawing.Point(366, 3);
			this.rizingTimeLabel.Name = "rizingTimeLabel";
			this.rizingTimeLabel.Size = new System.Drawing.Size(34, 13);
			this.rizingTimeLabel.TabIndex = 16;
			this.rizingTimeLabel.Text = "12:16";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.label4.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.label4.Location = new System.Drawing.Point(366, 43);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(62, 13);
			this.label4.TabIndex = 13;
			this.label4.Text = "БЕЛЕЖКИ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label2.Location = new System.Drawing.Point(251, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Залез в";
			// 
			// MoonPictureBox
			// 
			this.MoonPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MoonPictureBox.Image")));
			this.MoonPictureBox.Location = new System.Drawing.Point(570, 3);
			this.MoonPictureBox.Name = "MoonPictureBox";
			this.MoonPictureBox.Size = new System.Drawing.Size(50, 50);
			this.MoonPictureBox.TabIndex = 10;
			this.MoonPictureBox.TabStop = false;
			// 
			// cityCombo
			// 
			this.cityCombo.FormattingEnabled = true;
			this.cityCombo.Items.AddRange(new object[] {
			"Благоевград",
			"Бургас",
			"Варна",
			"В. Търново",
			"Видин",
			"Враца",
			"Габрово",
			"Добрич",
			"Кюстендил",
			"Кърджали",
			"Ловеч",
			"Монтана",
			"Плевен",
			"Пловдив",
			"Сливен",
			"Смолян",
			"София",
			"Разград",
			"Русе",
			"Силистра",
			"Ст. Загора",
			"Търговище",
			"Хасково",
			"Шумен",
			"Ямбол"});
			this.cityCombo.Location = new System.Drawing.Point(44, 19);
			this.cityCombo.Name = "cityCombo";
			this.cityCombo.Size = new System.Drawing.Size(139, 21);
			this.cityCombo.TabIndex = 14;
			this.cityCombo.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label1.Location = new System.Drawing.Point(251, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(109, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Слънцето изгрява в";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(195, 6);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(50, 50);
			this.pictureBox2.TabIndex = 11;
			this.pictureBox2.TabStop = false;
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location = new System.Drawing.Point(5, 296);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 10;
			this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged_1);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 60000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(632, 453);
			this.Controls.Add(this.monthCalendar1);
			this.Controls.Add(this.ThoughtTextBox);
			this.Controls.Add(this.noteTextBox);
			this.Controls.Add(this.panel1);
			this.Name = "Form1";
			this.Text = "Дневна мисъл";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.MoonPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.RichTextBox noteTextBox;
		private System.Windows.Forms.RichTextBox ThoughtTextBox;
		private System.Windows.Forms.Label MoonPhaseLbl;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox MoonPictureBox;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cityCombo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.MonthCalendar monthCalendar1;
		private System.Windows.Forms.Label sunSetTimeLabel;
		private System.Windows.Forms.Label rizingTimeLabel;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
	}
}
