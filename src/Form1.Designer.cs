namespace WeatherHacks {
    partial class Form1 {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.音声VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bGMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.woman01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.woman02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.man01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.man02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.robo1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jgrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dvdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopMostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bGM01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bGM02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bGM03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bGM04ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bGM05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bGM06ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bGM07ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bGM08ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bGM09ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bGM10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RandomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報AToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(450, 330);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(474, 32);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 26);
            this.button1.TabIndex = 1;
            this.button1.Text = "全国";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(474, 62);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 26);
            this.button2.TabIndex = 2;
            this.button2.Text = "北海道";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(474, 92);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 26);
            this.button3.TabIndex = 3;
            this.button3.Text = "東北";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(474, 122);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 26);
            this.button4.TabIndex = 4;
            this.button4.Text = "関東";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(474, 152);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(100, 26);
            this.button5.TabIndex = 5;
            this.button5.Text = "信越・北陸";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(474, 182);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 26);
            this.button6.TabIndex = 6;
            this.button6.Text = "東海";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(474, 212);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(100, 26);
            this.button11.TabIndex = 7;
            this.button11.Text = "近畿";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(474, 242);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(100, 26);
            this.button10.TabIndex = 8;
            this.button10.Text = "中国";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(474, 272);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(100, 26);
            this.button9.TabIndex = 9;
            this.button9.Text = "四国";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(474, 302);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(100, 26);
            this.button8.TabIndex = 10;
            this.button8.Text = "九州";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(474, 332);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(100, 26);
            this.button7.TabIndex = 11;
            this.button7.Text = "南西諸島";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 372);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(70, 20);
            this.radioButton1.TabIndex = 12;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "今日";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(92, 372);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(70, 20);
            this.radioButton2.TabIndex = 13;
            this.radioButton2.Text = "明日";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(172, 372);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(70, 20);
            this.radioButton3.TabIndex = 14;
            this.radioButton3.Text = "明後日";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.音声VToolStripMenuItem,
            this.設定SToolStripMenuItem,
            this.bGMToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(586, 24);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 音声VToolStripMenuItem
            // 
            this.音声VToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.woman01ToolStripMenuItem,
            this.woman02ToolStripMenuItem,
            this.man01ToolStripMenuItem,
            this.man02ToolStripMenuItem,
            this.robo1ToolStripMenuItem,
            this.indToolStripMenuItem,
            this.jgrToolStripMenuItem,
            this.dvdToolStripMenuItem});
            this.音声VToolStripMenuItem.Name = "音声VToolStripMenuItem";
            this.音声VToolStripMenuItem.Text = "音声(&V)";
            // 
            // woman01ToolStripMenuItem
            // 
            this.woman01ToolStripMenuItem.Name = "woman01ToolStripMenuItem";
            this.woman01ToolStripMenuItem.Text = "女性1";
            this.woman01ToolStripMenuItem.Click += new System.EventHandler(this.woman01ToolStripMenuItem_Click);
            // 
            // woman02ToolStripMenuItem
            // 
            this.woman02ToolStripMenuItem.Name = "woman02ToolStripMenuItem";
            this.woman02ToolStripMenuItem.Text = "女性2";
            this.woman02ToolStripMenuItem.Click += new System.EventHandler(this.woman02ToolStripMenuItem_Click);
            // 
            // man01ToolStripMenuItem
            // 
            this.man01ToolStripMenuItem.Name = "man01ToolStripMenuItem";
            this.man01ToolStripMenuItem.Text = "男性1";
            this.man01ToolStripMenuItem.Click += new System.EventHandler(this.man01ToolStripMenuItem_Click);
            // 
            // man02ToolStripMenuItem
            // 
            this.man02ToolStripMenuItem.Name = "man02ToolStripMenuItem";
            this.man02ToolStripMenuItem.Text = "男性2";
            this.man02ToolStripMenuItem.Click += new System.EventHandler(this.man02ToolStripMenuItem_Click);
            // 
            // robo1ToolStripMenuItem
            // 
            this.robo1ToolStripMenuItem.Name = "robo1ToolStripMenuItem";
            this.robo1ToolStripMenuItem.Text = "ロボット";
            this.robo1ToolStripMenuItem.Click += new System.EventHandler(this.robo1ToolStripMenuItem_Click);
            // 
            // indToolStripMenuItem
            // 
            this.indToolStripMenuItem.Name = "indToolStripMenuItem";
            this.indToolStripMenuItem.Text = "中性";
            this.indToolStripMenuItem.Click += new System.EventHandler(this.indToolStripMenuItem_Click);
            // 
            // jgrToolStripMenuItem
            // 
            this.jgrToolStripMenuItem.Name = "jgrToolStripMenuItem";
            this.jgrToolStripMenuItem.Text = "jgr";
            this.jgrToolStripMenuItem.Click += new System.EventHandler(this.jgrToolStripMenuItem_Click);
            // 
            // dvdToolStripMenuItem
            // 
            this.dvdToolStripMenuItem.Name = "dvdToolStripMenuItem";
            this.dvdToolStripMenuItem.Text = "dvd";
            this.dvdToolStripMenuItem.Click += new System.EventHandler(this.dvdToolStripMenuItem_Click);
            // 
            // 設定SToolStripMenuItem
            // 
            this.設定SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TopMostToolStripMenuItem});
            this.設定SToolStripMenuItem.Name = "設定SToolStripMenuItem";
            this.設定SToolStripMenuItem.Text = "設定(&S)";
            // 
            // TopMostToolStripMenuItem
            // 
            this.TopMostToolStripMenuItem.Name = "TopMostToolStripMenuItem";
            this.TopMostToolStripMenuItem.Text = "常に手前に表示(&T)";
            this.TopMostToolStripMenuItem.Click += new System.EventHandler(this.TopMostToolStripMenuItem_Click);
            // 
            // bGMToolStripMenuItem
            // 
            this.bGMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGM01ToolStripMenuItem,
            this.bGM02ToolStripMenuItem,
            this.bGM03ToolStripMenuItem,
            this.bGM04ToolStripMenuItem,
            this.bGM05ToolStripMenuItem,
            this.bGM06ToolStripMenuItem,
            this.bGM07ToolStripMenuItem,
            this.bGM08ToolStripMenuItem,
            this.bGM09ToolStripMenuItem,
            this.bGM10ToolStripMenuItem,
            this.RandomToolStripMenuItem});
            this.bGMToolStripMenuItem.Name = "bGMToolStripMenuItem";
            this.bGMToolStripMenuItem.Text = "BGM(&B)";
            // 
            // bGM01ToolStripMenuItem
            // 
            this.bGM01ToolStripMenuItem.Name = "bGM01ToolStripMenuItem";
            this.bGM01ToolStripMenuItem.Text = "BGM1";
            this.bGM01ToolStripMenuItem.Click += new System.EventHandler(this.bGM01ToolStripMenuItem_Click);
            // 
            // bGM02ToolStripMenuItem
            // 
            this.bGM02ToolStripMenuItem.Name = "bGM02ToolStripMenuItem";
            this.bGM02ToolStripMenuItem.Text = "BGM2";
            this.bGM02ToolStripMenuItem.Click += new System.EventHandler(this.bGM02ToolStripMenuItem_Click);
            // 
            // bGM03ToolStripMenuItem
            // 
            this.bGM03ToolStripMenuItem.Name = "bGM03ToolStripMenuItem";
            this.bGM03ToolStripMenuItem.Text = "BGM3";
            this.bGM03ToolStripMenuItem.Click += new System.EventHandler(this.bGM03ToolStripMenuItem_Click);
            // 
            // bGM04ToolStripMenuItem
            // 
            this.bGM04ToolStripMenuItem.Name = "bGM04ToolStripMenuItem";
            this.bGM04ToolStripMenuItem.Text = "BGM4";
            this.bGM04ToolStripMenuItem.Click += new System.EventHandler(this.bGM04ToolStripMenuItem_Click);
            // 
            // bGM05ToolStripMenuItem
            // 
            this.bGM05ToolStripMenuItem.Name = "bGM05ToolStripMenuItem";
            this.bGM05ToolStripMenuItem.Text = "BGM5";
            this.bGM05ToolStripMenuItem.Click += new System.EventHandler(this.bGM05ToolStripMenuItem_Click);
            // 
            // bGM06ToolStripMenuItem
            // 
            this.bGM06ToolStripMenuItem.Name = "bGM06ToolStripMenuItem";
            this.bGM06ToolStripMenuItem.Text = "BGM6";
            this.bGM06ToolStripMenuItem.Click += new System.EventHandler(this.bGM06ToolStripMenuItem_Click);
            // 
            // bGM07ToolStripMenuItem
            // 
            this.bGM07ToolStripMenuItem.Name = "bGM07ToolStripMenuItem";
            this.bGM07ToolStripMenuItem.Text = "BGM7";
            this.bGM07ToolStripMenuItem.Click += new System.EventHandler(this.bGM07ToolStripMenuItem_Click);
            // 
            // bGM08ToolStripMenuItem
            // 
            this.bGM08ToolStripMenuItem.Name = "bGM08ToolStripMenuItem";
            this.bGM08ToolStripMenuItem.Text = "BGM8";
            this.bGM08ToolStripMenuItem.Click += new System.EventHandler(this.bGM08ToolStripMenuItem_Click);
            // 
            // bGM09ToolStripMenuItem
            // 
            this.bGM09ToolStripMenuItem.Name = "bGM09ToolStripMenuItem";
            this.bGM09ToolStripMenuItem.Text = "BGM9";
            this.bGM09ToolStripMenuItem.Click += new System.EventHandler(this.bGM09ToolStripMenuItem_Click);
            // 
            // bGM10ToolStripMenuItem
            // 
            this.bGM10ToolStripMenuItem.Name = "bGM10ToolStripMenuItem";
            this.bGM10ToolStripMenuItem.Text = "BGM10";
            this.bGM10ToolStripMenuItem.Click += new System.EventHandler(this.bGM10ToolStripMenuItem_Click);
            // 
            // RandomToolStripMenuItem
            // 
            this.RandomToolStripMenuItem.Name = "RandomToolStripMenuItem";
            this.RandomToolStripMenuItem.Text = "ランダム";
            this.RandomToolStripMenuItem.Click += new System.EventHandler(this.RandomToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報AToolStripMenuItem1});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // バージョン情報AToolStripMenuItem1
            // 
            this.バージョン情報AToolStripMenuItem1.Name = "バージョン情報AToolStripMenuItem1";
            this.バージョン情報AToolStripMenuItem1.Text = "バージョン情報(&A)...";
            this.バージョン情報AToolStripMenuItem1.Click += new System.EventHandler(this.バージョン情報AToolStripMenuItem1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 402);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "WeatherHacks";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 音声VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bGMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem woman01ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem woman02ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem man01ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem man02ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem robo1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jgrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dvdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TopMostToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bGM01ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bGM02ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bGM03ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bGM04ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bGM05ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bGM06ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bGM07ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bGM08ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bGM09ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bGM10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RandomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報AToolStripMenuItem1;
    }
}
