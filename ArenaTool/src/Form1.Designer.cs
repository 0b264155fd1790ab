namespace ArenaTool
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Mainpanel = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.selectBtn = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.iptextBox = new ArenaTool.MyControl.watermaktextbox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.wTrackBar2 = new libBase.Controls.WTrackBar();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.wTrackBar3 = new libBase.Controls.WTrackBar();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.wTrackBar4 = new libBase.Controls.WTrackBar();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.wTrackBar5 = new libBase.Controls.WTrackBar();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.wTrackBar6 = new libBase.Controls.WTrackBar();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.wTrackBar7 = new libBase.Controls.WTrackBar();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.wTrackBar22 = new libBase.Controls.WTrackBar();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.wTrackBar21 = new libBase.Controls.WTrackBar();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.wTrackBar20 = new libBase.Controls.WTrackBar();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.wTrackBar19 = new libBase.Controls.WTrackBar();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.wTrackBar18 = new libBase.Controls.WTrackBar();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.wTrackBar27 = new libBase.Controls.WTrackBar();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.wTrackBar26 = new libBase.Controls.WTrackBar();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.wTrackBar25 = new libBase.Controls.WTrackBar();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.wTrackBar24 = new libBase.Controls.WTrackBar();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.wTrackBar23 = new libBase.Controls.WTrackBar();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.wTrackBar32 = new libBase.Controls.WTrackBar();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.wTrackBar31 = new libBase.Controls.WTrackBar();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.wTrackBar30 = new libBase.Controls.WTrackBar();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.wTrackBar29 = new libBase.Controls.WTrackBar();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.wTrackBar28 = new libBase.Controls.WTrackBar();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Mainpanel.SuspendLayout();
            this.panel9.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1240, 56);
            this.panel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1160, 56);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Right;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(1160, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 56);
            this.button1.TabIndex = 2;
            this.button1.Text = "设置";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.radioButton4);
            this.panel15.Controls.Add(this.radioButton5);
            this.panel15.Controls.Add(this.radioButton6);
            this.panel15.Controls.Add(this.radioButton7);
            this.panel15.Controls.Add(this.radioButton8);
            this.panel15.Controls.Add(this.radioButton9);
            this.panel15.Controls.Add(this.radioButton10);
            this.panel15.Controls.Add(this.radioButton11);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 56);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1240, 30);
            this.panel15.TabIndex = 3;
            this.panel15.Visible = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(10, 5);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(60, 21);
            this.radioButton4.TabIndex = 4;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "A1";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(80, 5);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(60, 21);
            this.radioButton5.TabIndex = 5;
            this.radioButton5.Text = "A2";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(150, 5);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(60, 21);
            this.radioButton6.TabIndex = 6;
            this.radioButton6.Text = "A3";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(220, 5);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(60, 21);
            this.radioButton7.TabIndex = 7;
            this.radioButton7.Text = "A4";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(290, 5);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(60, 21);
            this.radioButton8.TabIndex = 8;
            this.radioButton8.Text = "A5";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(360, 5);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(60, 21);
            this.radioButton9.TabIndex = 9;
            this.radioButton9.Text = "A6";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(430, 5);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(60, 21);
            this.radioButton10.TabIndex = 10;
            this.radioButton10.Text = "A7";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(500, 5);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(60, 21);
            this.radioButton11.TabIndex = 11;
            this.radioButton11.Text = "A8";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label64);
            this.panel3.Controls.Add(this.label65);
            this.panel3.Controls.Add(this.label66);
            this.panel3.Controls.Add(this.label67);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 86);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(28, 694);
            this.panel3.TabIndex = 12;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 20);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(14, 17);
            this.label64.TabIndex = 13;
            this.label64.Text = "特";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 44);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(14, 17);
            this.label65.TabIndex = 14;
            this.label65.Text = "效";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 68);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(14, 17);
            this.label66.TabIndex = 15;
            this.label66.Text = "背";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 92);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(14, 17);
            this.label67.TabIndex = 16;
            this.label67.Text = "景";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Mainpanel);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.flowLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(28, 86);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1212, 694);
            this.panel2.TabIndex = 17;
            // 
            // Mainpanel
            // 
            this.Mainpanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.Mainpanel.Controls.Add(this.label4);
            this.Mainpanel.Controls.Add(this.iptextBox);
            this.Mainpanel.Controls.Add(this.pictureBox11);
            this.Mainpanel.Controls.Add(this.pictureBox12);
            this.Mainpanel.Controls.Add(this.pictureBox13);
            this.Mainpanel.Controls.Add(this.panel6);
            this.Mainpanel.Controls.Add(this.label10);
            this.Mainpanel.Controls.Add(this.label5);
            this.Mainpanel.Controls.Add(this.wTrackBar2);
            this.Mainpanel.Controls.Add(this.label9);
            this.Mainpanel.Controls.Add(this.pictureBox16);
            this.Mainpanel.Controls.Add(this.label6);
            this.Mainpanel.Controls.Add(this.label7);
            this.Mainpanel.Controls.Add(this.wTrackBar3);
            this.Mainpanel.Controls.Add(this.textBox3);
            this.Mainpanel.Controls.Add(this.label13);
            this.Mainpanel.Controls.Add(this.label8);
            this.Mainpanel.Controls.Add(this.wTrackBar4);
            this.Mainpanel.Controls.Add(this.textBox5);
            this.Mainpanel.Controls.Add(this.label15);
            this.Mainpanel.Controls.Add(this.label11);
            this.Mainpanel.Controls.Add(this.wTrackBar5);
            this.Mainpanel.Controls.Add(this.textBox6);
            this.Mainpanel.Controls.Add(this.label17);
            this.Mainpanel.Controls.Add(this.label12);
            this.Mainpanel.Controls.Add(this.wTrackBar6);
            this.Mainpanel.Controls.Add(this.textBox7);
            this.Mainpanel.Controls.Add(this.label14);
            this.Mainpanel.Controls.Add(this.wTrackBar7);
            this.Mainpanel.Controls.Add(this.textBox8);
            this.Mainpanel.Controls.Add(this.label16);
            this.Mainpanel.Controls.Add(this.label18);
            this.Mainpanel.Controls.Add(this.wTrackBar22);
            this.Mainpanel.Controls.Add(this.textBox13);
            this.Mainpanel.Controls.Add(this.label19);
            this.Mainpanel.Controls.Add(this.wTrackBar21);
            this.Mainpanel.Controls.Add(this.textBox12);
            this.Mainpanel.Controls.Add(this.label20);
            this.Mainpanel.Controls.Add(this.wTrackBar20);
            this.Mainpanel.Controls.Add(this.textBox11);
            this.Mainpanel.Controls.Add(this.label21);
            this.Mainpanel.Controls.Add(this.wTrackBar19);
            this.Mainpanel.Controls.Add(this.textBox10);
            this.Mainpanel.Controls.Add(this.label22);
            this.Mainpanel.Controls.Add(this.wTrackBar18);
            this.Mainpanel.Controls.Add(this.textBox9);
            this.Mainpanel.Controls.Add(this.label23);
            this.Mainpanel.Controls.Add(this.label24);
            this.Mainpanel.Controls.Add(this.wTrackBar27);
            this.Mainpanel.Controls.Add(this.textBox18);
            this.Mainpanel.Controls.Add(this.label25);
            this.Mainpanel.Controls.Add(this.wTrackBar26);
            this.Mainpanel.Controls.Add(this.textBox17);
            this.Mainpanel.Controls.Add(this.label26);
            this.Mainpanel.Controls.Add(this.wTrackBar25);
            this.Mainpanel.Controls.Add(this.textBox16);
            this.Mainpanel.Controls.Add(this.label27);
            this.Mainpanel.Controls.Add(this.wTrackBar24);
            this.Mainpanel.Controls.Add(this.textBox15);
            this.Mainpanel.Controls.Add(this.label28);
            this.Mainpanel.Controls.Add(this.wTrackBar23);
            this.Mainpanel.Controls.Add(this.textBox14);
            this.Mainpanel.Controls.Add(this.label29);
            this.Mainpanel.Controls.Add(this.label30);
            this.Mainpanel.Controls.Add(this.wTrackBar32);
            this.Mainpanel.Controls.Add(this.textBox23);
            this.Mainpanel.Controls.Add(this.label31);
            this.Mainpanel.Controls.Add(this.wTrackBar31);
            this.Mainpanel.Controls.Add(this.textBox22);
            this.Mainpanel.Controls.Add(this.label32);
            this.Mainpanel.Controls.Add(this.wTrackBar30);
            this.Mainpanel.Controls.Add(this.textBox21);
            this.Mainpanel.Controls.Add(this.label33);
            this.Mainpanel.Controls.Add(this.wTrackBar29);
            this.Mainpanel.Controls.Add(this.textBox20);
            this.Mainpanel.Controls.Add(this.label34);
            this.Mainpanel.Controls.Add(this.wTrackBar28);
            this.Mainpanel.Controls.Add(this.textBox19);
            this.Mainpanel.Controls.Add(this.pictureBox15);
            this.Mainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mainpanel.Location = new System.Drawing.Point(0, 0);
            this.Mainpanel.Name = "Mainpanel";
            this.Mainpanel.Size = new System.Drawing.Size(1212, 694);
            this.Mainpanel.TabIndex = 18;
            this.Mainpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Mainpanel_Paint);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label1);
            this.panel9.Controls.Add(this.selectBtn);
            this.panel9.Controls.Add(this.label2);
            this.panel9.Controls.Add(this.pictureBox17);
            this.panel9.Controls.Add(this.label3);
            this.panel9.Controls.Add(this.pictureBox18);
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(420, 36);
            this.panel9.TabIndex = 19;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 40, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1212, 694);
            this.flowLayoutPanel2.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 21;
            this.label1.Text = "第7层";
            // 
            // selectBtn
            // 
            this.selectBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.selectBtn.Image = global::ArenaTool.Properties.Resources.guan;
            this.selectBtn.Location = new System.Drawing.Point(60, 6);
            this.selectBtn.Name = "selectBtn";
            this.selectBtn.Size = new System.Drawing.Size(48, 24);
            this.selectBtn.TabIndex = 22;
            this.selectBtn.TabStop = false;
            this.selectBtn.Click += new System.EventHandler(this.selectBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 23;
            this.label2.Text = "第8层";
            // 
            // pictureBox17
            // 
            this.pictureBox17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox17.Image = global::ArenaTool.Properties.Resources.guan;
            this.pictureBox17.Location = new System.Drawing.Point(195, 6);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(48, 24);
            this.pictureBox17.TabIndex = 24;
            this.pictureBox17.TabStop = false;
            this.pictureBox17.Click += new System.EventHandler(this.pictureBox17_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(280, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 25;
            this.label3.Text = "第9层";
            // 
            // pictureBox18
            // 
            this.pictureBox18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox18.Image = global::ArenaTool.Properties.Resources.guan;
            this.pictureBox18.Location = new System.Drawing.Point(330, 6);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(48, 24);
            this.pictureBox18.TabIndex = 26;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Click += new System.EventHandler(this.pictureBox18_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 17);
            this.label4.TabIndex = 27;
            this.label4.Text = "服务器IP:";
            // 
            // iptextBox
            // 
            this.iptextBox.Location = new System.Drawing.Point(100, 58);
            this.iptextBox.Name = "iptextBox";
            this.iptextBox.Size = new System.Drawing.Size(150, 23);
            this.iptextBox.TabIndex = 28;
            this.iptextBox.WaterColor = System.Drawing.Color.DarkGray;
            this.iptextBox.WaterText = "请输入服务器IP";
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Location = new System.Drawing.Point(270, 50);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(100, 40);
            this.pictureBox11.TabIndex = 29;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            this.pictureBox11.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox11_Paint);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Location = new System.Drawing.Point(380, 50);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(100, 40);
            this.pictureBox12.TabIndex = 30;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Click += new System.EventHandler(this.pictureBox12_Click);
            this.pictureBox12.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox12_Paint);
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.Location = new System.Drawing.Point(490, 50);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(100, 40);
            this.pictureBox13.TabIndex = 31;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Click += new System.EventHandler(this.pictureBox13_Click);
            this.pictureBox13.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox13_Paint);
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::ArenaTool.Properties.Resources.fuwubjgb;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(600, 50);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(120, 40);
            this.panel6.TabIndex = 32;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(740, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 17);
            this.label10.TabIndex = 33;
            this.label10.Text = "服务器状态";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 17);
            this.label5.TabIndex = 34;
            this.label5.Text = "音量增益:";
            // 
            // wTrackBar2
            // 
            this.wTrackBar2.Location = new System.Drawing.Point(100, 110);
            this.wTrackBar2.Name = "wTrackBar2";
            this.wTrackBar2.Size = new System.Drawing.Size(300, 20);
            this.wTrackBar2.TabIndex = 35;
            this.wTrackBar2.Value = 50;
            this.wTrackBar2.ValueChanged += new System.EventHandler(this.wTrackBar2_ValueChanged);
            this.wTrackBar2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.wTrackBar2_MouseUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(410, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 17);
            this.label9.TabIndex = 36;
            this.label9.Text = "50";
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.pictureBox16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox16.Location = new System.Drawing.Point(490, 100);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(100, 40);
            this.pictureBox16.TabIndex = 37;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Click += new System.EventHandler(this.pictureBox16_Click);
            this.pictureBox16.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox16_Paint);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 17);
            this.label6.TabIndex = 38;
            this.label6.Text = "第6层";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 39;
            this.label7.Text = "缩放";
            // 
            // wTrackBar3
            // 
            this.wTrackBar3.Location = new System.Drawing.Point(78, 200);
            this.wTrackBar3.Name = "wTrackBar3";
            this.wTrackBar3.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar3.TabIndex = 40;
            this.wTrackBar3.Value = 100;
            this.wTrackBar3.ValueChanged += new System.EventHandler(this.wTrackBar3_ValueChanged);
            this.wTrackBar3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.wTrackBar3_MouseUp);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(192, 198);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(56, 23);
            this.textBox3.TabIndex = 41;
            this.textBox3.Text = "1.0000";
            this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(252, 202);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 17);
            this.label13.TabIndex = 42;
            this.label13.Text = "1.0000";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 236);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 43;
            this.label8.Text = "水平位置";
            // 
            // wTrackBar4
            // 
            this.wTrackBar4.Location = new System.Drawing.Point(78, 234);
            this.wTrackBar4.Name = "wTrackBar4";
            this.wTrackBar4.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar4.TabIndex = 44;
            this.wTrackBar4.Value = 50;
            this.wTrackBar4.ValueChanged += new System.EventHandler(this.wTrackBar4_ValueChanged);
            this.wTrackBar4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.wTrackBar4_MouseUp);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(192, 232);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(56, 23);
            this.textBox5.TabIndex = 45;
            this.textBox5.Text = "0.5000";
            this.textBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(252, 236);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 17);
            this.label15.TabIndex = 46;
            this.label15.Text = "0.5000";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 270);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 17);
            this.label11.TabIndex = 47;
            this.label11.Text = "垂直位置";
            // 
            // wTrackBar5
            // 
            this.wTrackBar5.Location = new System.Drawing.Point(78, 268);
            this.wTrackBar5.Name = "wTrackBar5";
            this.wTrackBar5.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar5.TabIndex = 48;
            this.wTrackBar5.Value = 50;
            this.wTrackBar5.ValueChanged += new System.EventHandler(this.wTrackBar5_ValueChanged);
            this.wTrackBar5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.wTrackBar5_MouseUp);
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(192, 266);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(56, 23);
            this.textBox6.TabIndex = 49;
            this.textBox6.Text = "0.5000";
            this.textBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox6_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(252, 270);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 17);
            this.label17.TabIndex = 50;
            this.label17.Text = "0.5000";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 304);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 17);
            this.label12.TabIndex = 51;
            this.label12.Text = "宽度";
            // 
            // wTrackBar6
            // 
            this.wTrackBar6.Location = new System.Drawing.Point(78, 302);
            this.wTrackBar6.Maximum = 200;
            this.wTrackBar6.Name = "wTrackBar6";
            this.wTrackBar6.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar6.TabIndex = 52;
            this.wTrackBar6.Value = 100;
            this.wTrackBar6.ValueChanged += new System.EventHandler(this.wTrackBar6_ValueChanged);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(192, 300);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(56, 23);
            this.textBox7.TabIndex = 53;
            this.textBox7.Text = "100";
            this.textBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 338);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 17);
            this.label14.TabIndex = 54;
            this.label14.Text = "高度";
            // 
            // wTrackBar7
            // 
            this.wTrackBar7.Location = new System.Drawing.Point(78, 336);
            this.wTrackBar7.Maximum = 200;
            this.wTrackBar7.Name = "wTrackBar7";
            this.wTrackBar7.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar7.TabIndex = 55;
            this.wTrackBar7.Value = 100;
            this.wTrackBar7.ValueChanged += new System.EventHandler(this.wTrackBar7_ValueChanged);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(192, 334);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(56, 23);
            this.textBox8.TabIndex = 56;
            this.textBox8.Text = "100";
            this.textBox8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox8_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(310, 170);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 17);
            this.label16.TabIndex = 57;
            this.label16.Text = "第7层";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(310, 202);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 58;
            this.label18.Text = "缩放";
            // 
            // wTrackBar22
            // 
            this.wTrackBar22.Location = new System.Drawing.Point(368, 200);
            this.wTrackBar22.Name = "wTrackBar22";
            this.wTrackBar22.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar22.TabIndex = 59;
            this.wTrackBar22.Value = 100;
            this.wTrackBar22.ValueChanged += new System.EventHandler(this.wTrackBar22_ValueChanged);
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(482, 198);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(56, 23);
            this.textBox13.TabIndex = 60;
            this.textBox13.Text = "1.0000";
            this.textBox13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox13_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(310, 236);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 17);
            this.label19.TabIndex = 61;
            this.label19.Text = "水平位置";
            // 
            // wTrackBar21
            // 
            this.wTrackBar21.Location = new System.Drawing.Point(368, 234);
            this.wTrackBar21.Name = "wTrackBar21";
            this.wTrackBar21.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar21.TabIndex = 62;
            this.wTrackBar21.Value = 50;
            this.wTrackBar21.ValueChanged += new System.EventHandler(this.wTrackBar21_ValueChanged);
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(482, 232);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(56, 23);
            this.textBox12.TabIndex = 63;
            this.textBox12.Text = "0.5000";
            this.textBox12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox12_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(310, 270);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 17);
            this.label20.TabIndex = 64;
            this.label20.Text = "垂直位置";
            // 
            // wTrackBar20
            // 
            this.wTrackBar20.Location = new System.Drawing.Point(368, 268);
            this.wTrackBar20.Name = "wTrackBar20";
            this.wTrackBar20.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar20.TabIndex = 65;
            this.wTrackBar20.Value = 50;
            this.wTrackBar20.ValueChanged += new System.EventHandler(this.wTrackBar20_ValueChanged);
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(482, 266);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(56, 23);
            this.textBox11.TabIndex = 66;
            this.textBox11.Text = "0.5000";
            this.textBox11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox11_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(310, 304);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 17);
            this.label21.TabIndex = 67;
            this.label21.Text = "宽度";
            // 
            // wTrackBar19
            // 
            this.wTrackBar19.Location = new System.Drawing.Point(368, 302);
            this.wTrackBar19.Maximum = 200;
            this.wTrackBar19.Name = "wTrackBar19";
            this.wTrackBar19.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar19.TabIndex = 68;
            this.wTrackBar19.Value = 100;
            this.wTrackBar19.ValueChanged += new System.EventHandler(this.wTrackBar19_ValueChanged);
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(482, 300);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(56, 23);
            this.textBox10.TabIndex = 69;
            this.textBox10.Text = "100";
            this.textBox10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox10_KeyPress);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(310, 338);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 17);
            this.label22.TabIndex = 70;
            this.label22.Text = "高度";
            // 
            // wTrackBar18
            // 
            this.wTrackBar18.Location = new System.Drawing.Point(368, 336);
            this.wTrackBar18.Maximum = 200;
            this.wTrackBar18.Name = "wTrackBar18";
            this.wTrackBar18.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar18.TabIndex = 71;
            this.wTrackBar18.Value = 100;
            this.wTrackBar18.ValueChanged += new System.EventHandler(this.wTrackBar18_ValueChanged);
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(482, 334);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(56, 23);
            this.textBox9.TabIndex = 72;
            this.textBox9.Text = "100";
            this.textBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox9_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(600, 170);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 17);
            this.label23.TabIndex = 73;
            this.label23.Text = "第8层";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(600, 202);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 17);
            this.label24.TabIndex = 74;
            this.label24.Text = "缩放";
            // 
            // wTrackBar27
            // 
            this.wTrackBar27.Location = new System.Drawing.Point(658, 200);
            this.wTrackBar27.Name = "wTrackBar27";
            this.wTrackBar27.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar27.TabIndex = 75;
            this.wTrackBar27.Value = 100;
            this.wTrackBar27.ValueChanged += new System.EventHandler(this.wTrackBar27_ValueChanged);
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(772, 198);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(56, 23);
            this.textBox18.TabIndex = 76;
            this.textBox18.Text = "1.0000";
            this.textBox18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox18_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(600, 236);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 17);
            this.label25.TabIndex = 77;
            this.label25.Text = "水平位置";
            // 
            // wTrackBar26
            // 
            this.wTrackBar26.Location = new System.Drawing.Point(658, 234);
            this.wTrackBar26.Name = "wTrackBar26";
            this.wTrackBar26.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar26.TabIndex = 78;
            this.wTrackBar26.Value = 50;
            this.wTrackBar26.ValueChanged += new System.EventHandler(this.wTrackBar26_ValueChanged);
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(772, 232);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(56, 23);
            this.textBox17.TabIndex = 79;
            this.textBox17.Text = "0.5000";
            this.textBox17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox17_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(600, 270);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 17);
            this.label26.TabIndex = 80;
            this.label26.Text = "垂直位置";
            // 
            // wTrackBar25
            // 
            this.wTrackBar25.Location = new System.Drawing.Point(658, 268);
            this.wTrackBar25.Name = "wTrackBar25";
            this.wTrackBar25.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar25.TabIndex = 81;
            this.wTrackBar25.Value = 50;
            this.wTrackBar25.ValueChanged += new System.EventHandler(this.wTrackBar25_ValueChanged);
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(772, 266);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(56, 23);
            this.textBox16.TabIndex = 82;
            this.textBox16.Text = "0.5000";
            this.textBox16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox16_KeyPress);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(600, 304);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 17);
            this.label27.TabIndex = 83;
            this.label27.Text = "宽度";
            // 
            // wTrackBar24
            // 
            this.wTrackBar24.Location = new System.Drawing.Point(658, 302);
            this.wTrackBar24.Maximum = 200;
            this.wTrackBar24.Name = "wTrackBar24";
            this.wTrackBar24.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar24.TabIndex = 84;
            this.wTrackBar24.Value = 100;
            this.wTrackBar24.ValueChanged += new System.EventHandler(this.wTrackBar24_ValueChanged);
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(772, 300);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(56, 23);
            this.textBox15.TabIndex = 85;
            this.textBox15.Text = "100";
            this.textBox15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox15_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(600, 338);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 17);
            this.label28.TabIndex = 86;
            this.label28.Text = "高度";
            // 
            // wTrackBar23
            // 
            this.wTrackBar23.Location = new System.Drawing.Point(658, 336);
            this.wTrackBar23.Maximum = 200;
            this.wTrackBar23.Name = "wTrackBar23";
            this.wTrackBar23.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar23.TabIndex = 87;
            this.wTrackBar23.Value = 100;
            this.wTrackBar23.ValueChanged += new System.EventHandler(this.wTrackBar23_ValueChanged);
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(772, 334);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(56, 23);
            this.textBox14.TabIndex = 88;
            this.textBox14.Text = "100";
            this.textBox14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox14_KeyPress);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(890, 170);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 17);
            this.label29.TabIndex = 89;
            this.label29.Text = "第9层";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(890, 202);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 17);
            this.label30.TabIndex = 90;
            this.label30.Text = "缩放";
            // 
            // wTrackBar32
            // 
            this.wTrackBar32.Location = new System.Drawing.Point(948, 200);
            this.wTrackBar32.Name = "wTrackBar32";
            this.wTrackBar32.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar32.TabIndex = 91;
            this.wTrackBar32.Value = 100;
            this.wTrackBar32.ValueChanged += new System.EventHandler(this.wTrackBar32_ValueChanged);
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(1062, 198);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(56, 23);
            this.textBox23.TabIndex = 92;
            this.textBox23.Text = "1.0000";
            this.textBox23.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox23_KeyPress);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(890, 236);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(56, 17);
            this.label31.TabIndex = 93;
            this.label31.Text = "水平位置";
            // 
            // wTrackBar31
            // 
            this.wTrackBar31.Location = new System.Drawing.Point(948, 234);
            this.wTrackBar31.Name = "wTrackBar31";
            this.wTrackBar31.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar31.TabIndex = 94;
            this.wTrackBar31.Value = 50;
            this.wTrackBar31.ValueChanged += new System.EventHandler(this.wTrackBar31_ValueChanged);
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(1062, 232);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(56, 23);
            this.textBox22.TabIndex = 95;
            this.textBox22.Text = "0.5000";
            this.textBox22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox22_KeyPress);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(890, 270);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(56, 17);
            this.label32.TabIndex = 96;
            this.label32.Text = "垂直位置";
            // 
            // wTrackBar30
            // 
            this.wTrackBar30.Location = new System.Drawing.Point(948, 268);
            this.wTrackBar30.Name = "wTrackBar30";
            this.wTrackBar30.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar30.TabIndex = 97;
            this.wTrackBar30.Value = 50;
            this.wTrackBar30.ValueChanged += new System.EventHandler(this.wTrackBar30_ValueChanged);
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(1062, 266);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(56, 23);
            this.textBox21.TabIndex = 98;
            this.textBox21.Text = "0.5000";
            this.textBox21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox21_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(890, 304);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(56, 17);
            this.label33.TabIndex = 99;
            this.label33.Text = "宽度";
            // 
            // wTrackBar29
            // 
            this.wTrackBar29.Location = new System.Drawing.Point(948, 302);
            this.wTrackBar29.Maximum = 200;
            this.wTrackBar29.Name = "wTrackBar29";
            this.wTrackBar29.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar29.TabIndex = 100;
            this.wTrackBar29.Value = 100;
            this.wTrackBar29.ValueChanged += new System.EventHandler(this.wTrackBar29_ValueChanged);
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(1062, 300);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(56, 23);
            this.textBox20.TabIndex = 101;
            this.textBox20.Text = "100";
            this.textBox20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox20_KeyPress);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(890, 338);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 17);
            this.label34.TabIndex = 102;
            this.label34.Text = "高度";
            // 
            // wTrackBar28
            // 
            this.wTrackBar28.Location = new System.Drawing.Point(948, 336);
            this.wTrackBar28.Maximum = 200;
            this.wTrackBar28.Name = "wTrackBar28";
            this.wTrackBar28.Size = new System.Drawing.Size(110, 20);
            this.wTrackBar28.TabIndex = 103;
            this.wTrackBar28.Value = 100;
            this.wTrackBar28.ValueChanged += new System.EventHandler(this.wTrackBar28_ValueChanged);
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(1062, 334);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(56, 23);
            this.textBox19.TabIndex = 104;
            this.textBox19.Text = "100";
            this.textBox19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox19_KeyPress);
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.pictureBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox15.Location = new System.Drawing.Point(20, 380);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(86, 40);
            this.pictureBox15.TabIndex = 105;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Click += new System.EventHandler(this.pictureBox15_Click);
            this.pictureBox15.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox15_Paint);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.ClientSize = new System.Drawing.Size(1240, 780);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ArenaTool";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.Mainpanel.ResumeLayout(false);
            this.Mainpanel.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel Mainpanel;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox selectBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Label label4;
        private ArenaTool.MyControl.watermaktextbox iptextBox;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private libBase.Controls.WTrackBar wTrackBar2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private libBase.Controls.WTrackBar wTrackBar3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private libBase.Controls.WTrackBar wTrackBar4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private libBase.Controls.WTrackBar wTrackBar5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private libBase.Controls.WTrackBar wTrackBar6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label14;
        private libBase.Controls.WTrackBar wTrackBar7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private libBase.Controls.WTrackBar wTrackBar22;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label19;
        private libBase.Controls.WTrackBar wTrackBar21;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label20;
        private libBase.Controls.WTrackBar wTrackBar20;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label21;
        private libBase.Controls.WTrackBar wTrackBar19;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label22;
        private libBase.Controls.WTrackBar wTrackBar18;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private libBase.Controls.WTrackBar wTrackBar27;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label25;
        private libBase.Controls.WTrackBar wTrackBar26;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label26;
        private libBase.Controls.WTrackBar wTrackBar25;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label27;
        private libBase.Controls.WTrackBar wTrackBar24;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label28;
        private libBase.Controls.WTrackBar wTrackBar23;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private libBase.Controls.WTrackBar wTrackBar32;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label31;
        private libBase.Controls.WTrackBar wTrackBar31;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label32;
        private libBase.Controls.WTrackBar wTrackBar30;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label33;
        private libBase.Controls.WTrackBar wTrackBar29;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label34;
        private libBase.Controls.WTrackBar wTrackBar28;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.PictureBox pictureBox15;
    }
}
