namespace 線稿抽取測試0003
{
    partial class Form1
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.TrackBar4 = new System.Windows.Forms.TrackBar();
            this.Label3 = new System.Windows.Forms.Label();
            this.TrackBar3 = new System.Windows.Forms.TrackBar();
            this.PictureBox4 = new System.Windows.Forms.PictureBox();
            this.TrackBar2 = new System.Windows.Forms.TrackBar();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.TrackBar1 = new System.Windows.Forms.TrackBar();
            this.PictureBox3 = new System.Windows.Forms.PictureBox();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Label4 = new System.Windows.Forms.Label();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.檢視比例ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼上圖片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.複製圖片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.剪貼簿ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.輸出圖片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.輸入圖片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.圖片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.抽取線稿ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配置一ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配置二ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配置三ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配置四ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配置五ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.trackBar5 = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.trackBar6 = new System.Windows.Forms.TrackBar();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.trackBar7 = new System.Windows.Forms.TrackBar();
            this.trackBar8 = new System.Windows.Forms.TrackBar();
            this.label16 = new System.Windows.Forms.Label();
            this.trackBar9 = new System.Windows.Forms.TrackBar();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.MenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar9)).BeginInit();
            this.SuspendLayout();
            // 
            // TrackBar4
            // 
            this.TrackBar4.Location = new System.Drawing.Point(156, 256);
            this.TrackBar4.Maximum = 500;
            this.TrackBar4.Minimum = 10;
            this.TrackBar4.Name = "TrackBar4";
            this.TrackBar4.Size = new System.Drawing.Size(228, 56);
            this.TrackBar4.TabIndex = 25;
            this.TrackBar4.Value = 10;
            this.TrackBar4.Scroll += new System.EventHandler(this.TrackBar4_Scroll);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("標楷體", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label3.Location = new System.Drawing.Point(42, 200);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(118, 30);
            this.Label3.TabIndex = 23;
            this.Label3.Text = "粗糙度:";
            // 
            // TrackBar3
            // 
            this.TrackBar3.Location = new System.Drawing.Point(156, 200);
            this.TrackBar3.Minimum = 1;
            this.TrackBar3.Name = "TrackBar3";
            this.TrackBar3.Size = new System.Drawing.Size(228, 56);
            this.TrackBar3.TabIndex = 22;
            this.TrackBar3.Value = 1;
            this.TrackBar3.Scroll += new System.EventHandler(this.TrackBar3_Scroll);
            // 
            // PictureBox4
            // 
            this.PictureBox4.Location = new System.Drawing.Point(666, 217);
            this.PictureBox4.Name = "PictureBox4";
            this.PictureBox4.Size = new System.Drawing.Size(84, 84);
            this.PictureBox4.TabIndex = 21;
            this.PictureBox4.TabStop = false;
            this.PictureBox4.Visible = false;
            // 
            // TrackBar2
            // 
            this.TrackBar2.Location = new System.Drawing.Point(156, 27);
            this.TrackBar2.Name = "TrackBar2";
            this.TrackBar2.Size = new System.Drawing.Size(228, 56);
            this.TrackBar2.TabIndex = 20;
            this.TrackBar2.Value = 1;
            this.TrackBar2.Scroll += new System.EventHandler(this.TrackBar2_Scroll);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("標楷體", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label2.Location = new System.Drawing.Point(12, 27);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(148, 30);
            this.Label2.TabIndex = 19;
            this.Label2.Text = "線條粗細:";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("標楷體", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label1.Location = new System.Drawing.Point(42, 138);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(118, 30);
            this.Label1.TabIndex = 18;
            this.Label1.Text = "平滑度:";
            // 
            // TrackBar1
            // 
            this.TrackBar1.Location = new System.Drawing.Point(156, 138);
            this.TrackBar1.Maximum = 3;
            this.TrackBar1.Minimum = 1;
            this.TrackBar1.Name = "TrackBar1";
            this.TrackBar1.Size = new System.Drawing.Size(228, 56);
            this.TrackBar1.TabIndex = 17;
            this.TrackBar1.Value = 1;
            this.TrackBar1.Scroll += new System.EventHandler(this.TrackBar1_Scroll);
            // 
            // PictureBox3
            // 
            this.PictureBox3.Location = new System.Drawing.Point(592, 256);
            this.PictureBox3.Name = "PictureBox3";
            this.PictureBox3.Size = new System.Drawing.Size(68, 46);
            this.PictureBox3.TabIndex = 16;
            this.PictureBox3.TabStop = false;
            this.PictureBox3.Visible = false;
            // 
            // PictureBox2
            // 
            this.PictureBox2.Location = new System.Drawing.Point(465, 251);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(100, 50);
            this.PictureBox2.TabIndex = 15;
            this.PictureBox2.TabStop = false;
            this.PictureBox2.Visible = false;
            // 
            // PictureBox1
            // 
            this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureBox1.Location = new System.Drawing.Point(491, 33);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(1, 1);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 14;
            this.PictureBox1.TabStop = false;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("標楷體", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label4.Location = new System.Drawing.Point(12, 252);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(148, 30);
            this.Label4.TabIndex = 24;
            this.Label4.Text = "加深顏色:";
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // ToolStripMenuItem5
            // 
            this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
            this.ToolStripMenuItem5.Size = new System.Drawing.Size(127, 26);
            this.ToolStripMenuItem5.Text = "12.5%";
            this.ToolStripMenuItem5.Click += new System.EventHandler(this.ToolStripMenuItem5_Click);
            // 
            // ToolStripMenuItem4
            // 
            this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            this.ToolStripMenuItem4.Size = new System.Drawing.Size(127, 26);
            this.ToolStripMenuItem4.Text = "25%";
            this.ToolStripMenuItem4.Click += new System.EventHandler(this.ToolStripMenuItem4_Click);
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new System.Drawing.Size(127, 26);
            this.ToolStripMenuItem3.Text = "50%";
            this.ToolStripMenuItem3.Click += new System.EventHandler(this.ToolStripMenuItem3_Click);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(127, 26);
            this.ToolStripMenuItem2.Text = "100%";
            this.ToolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2_Click);
            // 
            // 檢視比例ToolStripMenuItem
            // 
            this.檢視比例ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem2,
            this.ToolStripMenuItem3,
            this.ToolStripMenuItem4,
            this.ToolStripMenuItem5});
            this.檢視比例ToolStripMenuItem.Name = "檢視比例ToolStripMenuItem";
            this.檢視比例ToolStripMenuItem.Size = new System.Drawing.Size(81, 23);
            this.檢視比例ToolStripMenuItem.Text = "檢視比例";
            // 
            // 貼上圖片ToolStripMenuItem
            // 
            this.貼上圖片ToolStripMenuItem.Name = "貼上圖片ToolStripMenuItem";
            this.貼上圖片ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.貼上圖片ToolStripMenuItem.Text = "貼上圖片";
            this.貼上圖片ToolStripMenuItem.Click += new System.EventHandler(this.貼上圖片ToolStripMenuItem_Click);
            // 
            // 複製圖片ToolStripMenuItem
            // 
            this.複製圖片ToolStripMenuItem.Name = "複製圖片ToolStripMenuItem";
            this.複製圖片ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.複製圖片ToolStripMenuItem.Text = "複製圖片";
            this.複製圖片ToolStripMenuItem.Click += new System.EventHandler(this.複製圖片ToolStripMenuItem_Click);
            // 
            // 剪貼簿ToolStripMenuItem
            // 
            this.剪貼簿ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.複製圖片ToolStripMenuItem,
            this.貼上圖片ToolStripMenuItem});
            this.剪貼簿ToolStripMenuItem.Name = "剪貼簿ToolStripMenuItem";
            this.剪貼簿ToolStripMenuItem.Size = new System.Drawing.Size(66, 23);
            this.剪貼簿ToolStripMenuItem.Text = "剪貼簿";
            // 
            // 輸出圖片ToolStripMenuItem
            // 
            this.輸出圖片ToolStripMenuItem.Name = "輸出圖片ToolStripMenuItem";
            this.輸出圖片ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.輸出圖片ToolStripMenuItem.Text = "輸出圖片";
            this.輸出圖片ToolStripMenuItem.Click += new System.EventHandler(this.輸出圖片ToolStripMenuItem_Click);
            // 
            // 輸入圖片ToolStripMenuItem
            // 
            this.輸入圖片ToolStripMenuItem.Name = "輸入圖片ToolStripMenuItem";
            this.輸入圖片ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.輸入圖片ToolStripMenuItem.Text = "輸入圖片";
            this.輸入圖片ToolStripMenuItem.Click += new System.EventHandler(this.輸入圖片ToolStripMenuItem_Click);
            // 
            // 圖片ToolStripMenuItem
            // 
            this.圖片ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.輸入圖片ToolStripMenuItem,
            this.輸出圖片ToolStripMenuItem});
            this.圖片ToolStripMenuItem.Name = "圖片ToolStripMenuItem";
            this.圖片ToolStripMenuItem.Size = new System.Drawing.Size(51, 23);
            this.圖片ToolStripMenuItem.Text = "圖片";
            // 
            // 抽取線稿ToolStripMenuItem
            // 
            this.抽取線稿ToolStripMenuItem.Name = "抽取線稿ToolStripMenuItem";
            this.抽取線稿ToolStripMenuItem.Size = new System.Drawing.Size(81, 23);
            this.抽取線稿ToolStripMenuItem.Text = "抽取線稿";
            this.抽取線稿ToolStripMenuItem.Click += new System.EventHandler(this.抽取線稿ToolStripMenuItem_Click);
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.MenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.圖片ToolStripMenuItem,
            this.剪貼簿ToolStripMenuItem,
            this.檢視比例ToolStripMenuItem,
            this.配置ToolStripMenuItem,
            this.抽取線稿ToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(792, 27);
            this.MenuStrip1.TabIndex = 13;
            this.MenuStrip1.Text = "MenuStrip1";
            this.MenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuStrip1_ItemClicked);
            // 
            // 配置ToolStripMenuItem
            // 
            this.配置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.配置一ToolStripMenuItem,
            this.配置二ToolStripMenuItem,
            this.配置三ToolStripMenuItem,
            this.配置四ToolStripMenuItem,
            this.配置五ToolStripMenuItem});
            this.配置ToolStripMenuItem.Name = "配置ToolStripMenuItem";
            this.配置ToolStripMenuItem.Size = new System.Drawing.Size(81, 23);
            this.配置ToolStripMenuItem.Text = "配置範例";
            // 
            // 配置一ToolStripMenuItem
            // 
            this.配置一ToolStripMenuItem.Name = "配置一ToolStripMenuItem";
            this.配置一ToolStripMenuItem.Size = new System.Drawing.Size(181, 26);
            this.配置一ToolStripMenuItem.Text = "配置一";
            this.配置一ToolStripMenuItem.Click += new System.EventHandler(this.配置一ToolStripMenuItem_Click);
            // 
            // 配置二ToolStripMenuItem
            // 
            this.配置二ToolStripMenuItem.Name = "配置二ToolStripMenuItem";
            this.配置二ToolStripMenuItem.Size = new System.Drawing.Size(181, 26);
            this.配置二ToolStripMenuItem.Text = "配置二";
            this.配置二ToolStripMenuItem.Click += new System.EventHandler(this.配置二ToolStripMenuItem_Click);
            // 
            // 配置三ToolStripMenuItem
            // 
            this.配置三ToolStripMenuItem.Name = "配置三ToolStripMenuItem";
            this.配置三ToolStripMenuItem.Size = new System.Drawing.Size(181, 26);
            this.配置三ToolStripMenuItem.Text = "配置三";
            this.配置三ToolStripMenuItem.Click += new System.EventHandler(this.配置三ToolStripMenuItem_Click);
            // 
            // 配置四ToolStripMenuItem
            // 
            this.配置四ToolStripMenuItem.Name = "配置四ToolStripMenuItem";
            this.配置四ToolStripMenuItem.Size = new System.Drawing.Size(181, 26);
            this.配置四ToolStripMenuItem.Text = "配置四";
            this.配置四ToolStripMenuItem.Click += new System.EventHandler(this.配置四ToolStripMenuItem_Click);
            // 
            // 配置五ToolStripMenuItem
            // 
            this.配置五ToolStripMenuItem.Name = "配置五ToolStripMenuItem";
            this.配置五ToolStripMenuItem.Size = new System.Drawing.Size(181, 26);
            this.配置五ToolStripMenuItem.Text = "配置五";
            this.配置五ToolStripMenuItem.Click += new System.EventHandler(this.配置五ToolStripMenuItem_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("標楷體", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label5.Location = new System.Drawing.Point(50, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 28);
            this.label5.TabIndex = 26;
            this.label5.Text = "線條量:";
            // 
            // trackBar5
            // 
            this.trackBar5.Location = new System.Drawing.Point(156, 79);
            this.trackBar5.Minimum = 1;
            this.trackBar5.Name = "trackBar5";
            this.trackBar5.Size = new System.Drawing.Size(228, 56);
            this.trackBar5.TabIndex = 27;
            this.trackBar5.Value = 1;
            this.trackBar5.Scroll += new System.EventHandler(this.trackBar5_Scroll);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("新細明體", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label6.Location = new System.Drawing.Point(390, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 28);
            this.label6.TabIndex = 28;
            this.label6.Text = "1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("新細明體", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label7.Location = new System.Drawing.Point(390, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 28);
            this.label7.TabIndex = 29;
            this.label7.Text = "1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("新細明體", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label8.Location = new System.Drawing.Point(390, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 28);
            this.label8.TabIndex = 30;
            this.label8.Text = "1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("新細明體", 16F);
            this.label9.Location = new System.Drawing.Point(390, 200);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 27);
            this.label9.TabIndex = 31;
            this.label9.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("新細明體", 16F);
            this.label10.Location = new System.Drawing.Point(390, 255);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 27);
            this.label10.TabIndex = 32;
            this.label10.Text = "100%";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("標楷體", 18F);
            this.label11.Location = new System.Drawing.Point(21, 611);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(118, 30);
            this.label11.TabIndex = 33;
            this.label11.Text = "顯示值:";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.comboBox1.Font = new System.Drawing.Font("標楷體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "R",
            "G",
            "B",
            "Gray",
            "Highest",
            "Lowest",
            "Color",
            "Two stages",
            "Double stages"});
            this.comboBox1.Location = new System.Drawing.Point(145, 611);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(141, 28);
            this.comboBox1.TabIndex = 34;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("標楷體", 18F);
            this.label12.Location = new System.Drawing.Point(42, 315);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 30);
            this.label12.TabIndex = 35;
            this.label12.Text = "臨界值:";
            // 
            // trackBar6
            // 
            this.trackBar6.Location = new System.Drawing.Point(156, 315);
            this.trackBar6.Maximum = 255;
            this.trackBar6.Name = "trackBar6";
            this.trackBar6.Size = new System.Drawing.Size(228, 56);
            this.trackBar6.TabIndex = 36;
            this.trackBar6.Scroll += new System.EventHandler(this.trackBar6_Scroll);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("新細明體", 16F);
            this.label13.Location = new System.Drawing.Point(390, 318);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 27);
            this.label13.TabIndex = 37;
            this.label13.Text = "0";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("標楷體", 18F);
            this.label14.Location = new System.Drawing.Point(12, 374);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(148, 30);
            this.label14.TabIndex = 38;
            this.label14.Text = "寬度修正:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("標楷體", 18F);
            this.label15.Location = new System.Drawing.Point(12, 495);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(148, 30);
            this.label15.TabIndex = 39;
            this.label15.Text = "筆觸修正:";
            // 
            // trackBar7
            // 
            this.trackBar7.Location = new System.Drawing.Point(156, 374);
            this.trackBar7.Maximum = 9;
            this.trackBar7.Minimum = -9;
            this.trackBar7.Name = "trackBar7";
            this.trackBar7.Size = new System.Drawing.Size(228, 56);
            this.trackBar7.TabIndex = 40;
            this.trackBar7.Value = 1;
            this.trackBar7.Scroll += new System.EventHandler(this.trackBar7_Scroll);
            // 
            // trackBar8
            // 
            this.trackBar8.Location = new System.Drawing.Point(156, 495);
            this.trackBar8.Maximum = 90;
            this.trackBar8.Minimum = -90;
            this.trackBar8.Name = "trackBar8";
            this.trackBar8.Size = new System.Drawing.Size(228, 56);
            this.trackBar8.TabIndex = 41;
            this.trackBar8.Scroll += new System.EventHandler(this.trackBar8_Scroll);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("標楷體", 18F);
            this.label16.Location = new System.Drawing.Point(12, 433);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(148, 30);
            this.label16.TabIndex = 42;
            this.label16.Text = "高度修正:";
            // 
            // trackBar9
            // 
            this.trackBar9.Location = new System.Drawing.Point(156, 433);
            this.trackBar9.Maximum = 9;
            this.trackBar9.Minimum = -9;
            this.trackBar9.Name = "trackBar9";
            this.trackBar9.Size = new System.Drawing.Size(228, 56);
            this.trackBar9.TabIndex = 43;
            this.trackBar9.Value = 1;
            this.trackBar9.Scroll += new System.EventHandler(this.trackBar9_Scroll);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("新細明體", 16F);
            this.label17.Location = new System.Drawing.Point(390, 374);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(25, 27);
            this.label17.TabIndex = 44;
            this.label17.Text = "1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("新細明體", 16F);
            this.label18.Location = new System.Drawing.Point(390, 433);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 27);
            this.label18.TabIndex = 45;
            this.label18.Text = "1";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("新細明體", 16F);
            this.label19.Location = new System.Drawing.Point(390, 497);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(25, 27);
            this.label19.TabIndex = 46;
            this.label19.Text = "0";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton1.Font = new System.Drawing.Font("標楷體", 18F);
            this.radioButton1.Location = new System.Drawing.Point(17, 553);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(94, 34);
            this.radioButton1.TabIndex = 47;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "正向";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton2.Font = new System.Drawing.Font("標楷體", 18F);
            this.radioButton2.Location = new System.Drawing.Point(117, 553);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(94, 34);
            this.radioButton2.TabIndex = 48;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "反向";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.RoyalBlue;
            this.ClientSize = new System.Drawing.Size(792, 661);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.trackBar9);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.trackBar8);
            this.Controls.Add(this.trackBar7);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.trackBar6);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.trackBar5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TrackBar4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.TrackBar3);
            this.Controls.Add(this.PictureBox4);
            this.Controls.Add(this.TrackBar2);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TrackBar1);
            this.Controls.Add(this.PictureBox3);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.MenuStrip1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.Name = "Form1";
            this.Text = "線稿抽取測試0011";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TrackBar TrackBar4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TrackBar TrackBar3;
        internal System.Windows.Forms.PictureBox PictureBox4;
        internal System.Windows.Forms.TrackBar TrackBar2;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TrackBar TrackBar1;
        internal System.Windows.Forms.PictureBox PictureBox3;
        internal System.Windows.Forms.PictureBox PictureBox2;
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.SaveFileDialog SaveFileDialog1;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem4;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
        internal System.Windows.Forms.ToolStripMenuItem 檢視比例ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 貼上圖片ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 複製圖片ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 剪貼簿ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 輸出圖片ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 輸入圖片ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 圖片ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 抽取線稿ToolStripMenuItem;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TrackBar trackBar5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TrackBar trackBar6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TrackBar trackBar7;
        private System.Windows.Forms.TrackBar trackBar8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TrackBar trackBar9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.ToolStripMenuItem 配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 配置一ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 配置二ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 配置三ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 配置四ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 配置五ToolStripMenuItem;
    }
}
