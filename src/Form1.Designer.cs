namespace Photois
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.TextBox txtDestinationDirectory;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Button btClear;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chCopyMove;
        private System.Windows.Forms.RadioButton rdBirthday;
        private System.Windows.Forms.RadioButton rdYearMonth;
        private System.Windows.Forms.RadioButton rdYearDay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBirthDay;
        private System.Windows.Forms.TextBox txtBirthMonth;
        private System.Windows.Forms.TextBox txtBirthYear;
        private System.Windows.Forms.CheckBox chCaseChange;
        private System.Windows.Forms.CheckBox chHTML;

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

        private string XmlFilename = "config.xml";
        private ConfigInfo Config = new ConfigInfo();
        private string ExtentionFilename = "extention.txt";

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.txtDestinationDirectory = new System.Windows.Forms.TextBox();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btDelete = new System.Windows.Forms.Button();
            this.btClear = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.chLogFile = new System.Windows.Forms.CheckBox();
            this.cbCase = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBirthDay = new System.Windows.Forms.TextBox();
            this.txtBirthMonth = new System.Windows.Forms.TextBox();
            this.txtBirthYear = new System.Windows.Forms.TextBox();
            this.chDuplicateSource = new System.Windows.Forms.CheckBox();
            this.chSpaceDirectory = new System.Windows.Forms.CheckBox();
            this.chCaseChange = new System.Windows.Forms.CheckBox();
            this.chHTML = new System.Windows.Forms.CheckBox();
            this.chCopyMove = new System.Windows.Forms.CheckBox();
            this.rdBirthday = new System.Windows.Forms.RadioButton();
            this.rdYearMonth = new System.Windows.Forms.RadioButton();
            this.rdYearDay = new System.Windows.Forms.RadioButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.开始StartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.DestinationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参数设置ConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件类型设置ExtentionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.SlideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BrowseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ElvitraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TorvinorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label8 = new System.Windows.Forms.Label();
            this.btAdd = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btBrowse = new System.Windows.Forms.Button();
            this.btDone = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(16, 56);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(574, 196);
            this.listBox1.TabIndex = 1;
            this.listBox1.Click += new System.EventHandler(this.listBox1_Click);
            // 
            // txtDestinationDirectory
            // 
            this.txtDestinationDirectory.Location = new System.Drawing.Point(16, 291);
            this.txtDestinationDirectory.Multiline = true;
            this.txtDestinationDirectory.Name = "txtDestinationDirectory";
            this.txtDestinationDirectory.Size = new System.Drawing.Size(574, 35);
            this.txtDestinationDirectory.TabIndex = 3;
            // 
            // linkLabel4
            // 
            this.linkLabel4.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel4.LinkColor = System.Drawing.Color.Black;
            this.linkLabel4.Location = new System.Drawing.Point(23, 353);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(567, 14);
            this.linkLabel4.TabIndex = 6;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "点击右侧按钮（整理）开始，遇到巨大文件进程可能稍微停滞。整理结束会有相应提示 >>>";
            this.linkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btDelete
            // 
            this.btDelete.BackColor = System.Drawing.Color.LightGray;
            this.btDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDelete.Enabled = false;
            this.btDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDelete.Location = new System.Drawing.Point(596, 97);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(90, 35);
            this.btDelete.TabIndex = 9;
            this.btDelete.Text = "删除";
            this.btDelete.UseVisualStyleBackColor = false;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btClear
            // 
            this.btClear.BackColor = System.Drawing.Color.LightGray;
            this.btClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClear.Enabled = false;
            this.btClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClear.Location = new System.Drawing.Point(596, 138);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(90, 35);
            this.btClear.TabIndex = 9;
            this.btClear.Text = "清空";
            this.btClear.UseVisualStyleBackColor = false;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btClose);
            this.panel1.Controls.Add(this.chLogFile);
            this.panel1.Controls.Add(this.cbCase);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtBirthDay);
            this.panel1.Controls.Add(this.txtBirthMonth);
            this.panel1.Controls.Add(this.txtBirthYear);
            this.panel1.Controls.Add(this.chDuplicateSource);
            this.panel1.Controls.Add(this.chSpaceDirectory);
            this.panel1.Controls.Add(this.chCaseChange);
            this.panel1.Controls.Add(this.chHTML);
            this.panel1.Controls.Add(this.chCopyMove);
            this.panel1.Controls.Add(this.rdBirthday);
            this.panel1.Controls.Add(this.rdYearMonth);
            this.panel1.Controls.Add(this.rdYearDay);
            this.panel1.Location = new System.Drawing.Point(255, 394);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(670, 387);
            this.panel1.TabIndex = 11;
            this.panel1.Visible = false;
            // 
            // btClose
            // 
            this.btClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btClose.BackgroundImage")));
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btClose.Location = new System.Drawing.Point(295, 332);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 31);
            this.btClose.TabIndex = 14;
            this.btClose.Text = "确定";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.ConfigToolStripMenuItem_Click);
            // 
            // chLogFile
            // 
            this.chLogFile.AutoSize = true;
            this.chLogFile.Checked = true;
            this.chLogFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chLogFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chLogFile.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chLogFile.Location = new System.Drawing.Point(23, 263);
            this.chLogFile.Name = "chLogFile";
            this.chLogFile.Size = new System.Drawing.Size(93, 16);
            this.chLogFile.TabIndex = 13;
            this.chLogFile.Text = "生成日志文件";
            this.chLogFile.UseVisualStyleBackColor = true;
            this.chLogFile.CheckedChanged += new System.EventHandler(this.chLogFile_CheckedChanged);
            // 
            // cbCase
            // 
            this.cbCase.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCase.FormattingEnabled = true;
            this.cbCase.Items.AddRange(new object[] {
            "大写",
            "小写"});
            this.cbCase.Location = new System.Drawing.Point(160, 216);
            this.cbCase.Name = "cbCase";
            this.cbCase.Size = new System.Drawing.Size(66, 20);
            this.cbCase.TabIndex = 12;
            this.cbCase.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Brown;
            this.label7.Location = new System.Drawing.Point(20, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 14);
            this.label7.TabIndex = 11;
            this.label7.Text = "智能选项：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Brown;
            this.label6.Location = new System.Drawing.Point(20, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(127, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "目标文件夹格式：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Brown;
            this.label5.Location = new System.Drawing.Point(532, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "日";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Brown;
            this.label4.Location = new System.Drawing.Point(464, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "月";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Brown;
            this.label3.Location = new System.Drawing.Point(396, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "年";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(268, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "宝宝生日:";
            // 
            // txtBirthDay
            // 
            this.txtBirthDay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBirthDay.Location = new System.Drawing.Point(489, 98);
            this.txtBirthDay.MaxLength = 2;
            this.txtBirthDay.Name = "txtBirthDay";
            this.txtBirthDay.Size = new System.Drawing.Size(37, 21);
            this.txtBirthDay.TabIndex = 9;
            this.txtBirthDay.Text = "1";
            this.txtBirthDay.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // txtBirthMonth
            // 
            this.txtBirthMonth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBirthMonth.Location = new System.Drawing.Point(423, 98);
            this.txtBirthMonth.MaxLength = 2;
            this.txtBirthMonth.Name = "txtBirthMonth";
            this.txtBirthMonth.Size = new System.Drawing.Size(35, 21);
            this.txtBirthMonth.TabIndex = 9;
            this.txtBirthMonth.Text = "1";
            this.txtBirthMonth.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // txtBirthYear
            // 
            this.txtBirthYear.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBirthYear.Location = new System.Drawing.Point(334, 98);
            this.txtBirthYear.MaxLength = 4;
            this.txtBirthYear.Name = "txtBirthYear";
            this.txtBirthYear.Size = new System.Drawing.Size(56, 21);
            this.txtBirthYear.TabIndex = 9;
            this.txtBirthYear.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // chDuplicateSource
            // 
            this.chDuplicateSource.AutoSize = true;
            this.chDuplicateSource.BackColor = System.Drawing.Color.Transparent;
            this.chDuplicateSource.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chDuplicateSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chDuplicateSource.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chDuplicateSource.Location = new System.Drawing.Point(23, 241);
            this.chDuplicateSource.Name = "chDuplicateSource";
            this.chDuplicateSource.Size = new System.Drawing.Size(249, 16);
            this.chDuplicateSource.TabIndex = 8;
            this.chDuplicateSource.Text = "自动删除重复的原始文件（请谨慎使用！）";
            this.chDuplicateSource.UseVisualStyleBackColor = false;
            this.chDuplicateSource.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // chSpaceDirectory
            // 
            this.chSpaceDirectory.AutoSize = true;
            this.chSpaceDirectory.BackColor = System.Drawing.Color.Transparent;
            this.chSpaceDirectory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chSpaceDirectory.Enabled = false;
            this.chSpaceDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chSpaceDirectory.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chSpaceDirectory.Location = new System.Drawing.Point(457, 219);
            this.chSpaceDirectory.Name = "chSpaceDirectory";
            this.chSpaceDirectory.Size = new System.Drawing.Size(177, 16);
            this.chSpaceDirectory.TabIndex = 8;
            this.chSpaceDirectory.Text = "自动删除“空”的原始文件夹";
            this.chSpaceDirectory.UseVisualStyleBackColor = false;
            this.chSpaceDirectory.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // chCaseChange
            // 
            this.chCaseChange.AutoSize = true;
            this.chCaseChange.BackColor = System.Drawing.Color.Transparent;
            this.chCaseChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chCaseChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chCaseChange.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chCaseChange.Location = new System.Drawing.Point(23, 219);
            this.chCaseChange.Name = "chCaseChange";
            this.chCaseChange.Size = new System.Drawing.Size(141, 16);
            this.chCaseChange.TabIndex = 8;
            this.chCaseChange.Text = "文件名自动全部转为：";
            this.chCaseChange.UseVisualStyleBackColor = false;
            this.chCaseChange.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // chHTML
            // 
            this.chHTML.AutoSize = true;
            this.chHTML.BackColor = System.Drawing.Color.Transparent;
            this.chHTML.Checked = true;
            this.chHTML.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chHTML.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chHTML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chHTML.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chHTML.Location = new System.Drawing.Point(23, 197);
            this.chHTML.Name = "chHTML";
            this.chHTML.Size = new System.Drawing.Size(519, 16);
            this.chHTML.TabIndex = 8;
            this.chHTML.Text = "专利：创建查看照片的幻灯片文件（目标文件夹index.html，请用Firefox,IE9等浏览器打开）";
            this.chHTML.UseVisualStyleBackColor = false;
            this.chHTML.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // chCopyMove
            // 
            this.chCopyMove.AutoSize = true;
            this.chCopyMove.BackColor = System.Drawing.Color.Transparent;
            this.chCopyMove.Checked = true;
            this.chCopyMove.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCopyMove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chCopyMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chCopyMove.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chCopyMove.Location = new System.Drawing.Point(23, 175);
            this.chCopyMove.Name = "chCopyMove";
            this.chCopyMove.Size = new System.Drawing.Size(477, 16);
            this.chCopyMove.TabIndex = 8;
            this.chCopyMove.Text = "“原始文件夹”与“目标文件夹”位于同一硬盘时，用“移动”而非“复制”节省空间";
            this.chCopyMove.UseVisualStyleBackColor = false;
            this.chCopyMove.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // rdBirthday
            // 
            this.rdBirthday.AutoSize = true;
            this.rdBirthday.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdBirthday.Location = new System.Drawing.Point(23, 100);
            this.rdBirthday.Name = "rdBirthday";
            this.rdBirthday.Size = new System.Drawing.Size(239, 16);
            this.rdBirthday.TabIndex = 0;
            this.rdBirthday.Text = "按“年龄”创建文件夹，比如 2岁/1个月";
            this.rdBirthday.UseVisualStyleBackColor = true;
            this.rdBirthday.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // rdYearMonth
            // 
            this.rdYearMonth.AutoSize = true;
            this.rdYearMonth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdYearMonth.Location = new System.Drawing.Point(23, 78);
            this.rdYearMonth.Name = "rdYearMonth";
            this.rdYearMonth.Size = new System.Drawing.Size(317, 16);
            this.rdYearMonth.TabIndex = 0;
            this.rdYearMonth.Text = "按“年”/“月”格式创建文件夹，比如 /2013/2013-05";
            this.rdYearMonth.UseVisualStyleBackColor = true;
            this.rdYearMonth.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // rdYearDay
            // 
            this.rdYearDay.AutoSize = true;
            this.rdYearDay.Checked = true;
            this.rdYearDay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdYearDay.Location = new System.Drawing.Point(23, 56);
            this.rdYearDay.Name = "rdYearDay";
            this.rdYearDay.Size = new System.Drawing.Size(347, 16);
            this.rdYearDay.TabIndex = 0;
            this.rdYearDay.TabStop = true;
            this.rdYearDay.Text = "按“年”/“日期”格式创建文件夹，比如 /2013/2013-05-07";
            this.rdYearDay.UseVisualStyleBackColor = true;
            this.rdYearDay.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.开始StartToolStripMenuItem,
            this.SettingsToolStripMenuItem,
            this.DoneToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(699, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 开始StartToolStripMenuItem
            // 
            this.开始StartToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddToolStripMenuItem,
            this.DeleteToolStripMenuItem,
            this.ClearToolStripMenuItem,
            this.toolStripMenuItem1,
            this.DestinationToolStripMenuItem,
            this.toolStripMenuItem2,
            this.ExitToolStripMenuItem});
            this.开始StartToolStripMenuItem.Name = "开始StartToolStripMenuItem";
            this.开始StartToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.开始StartToolStripMenuItem.Text = "准备&Prepare";
            // 
            // AddToolStripMenuItem
            // 
            this.AddToolStripMenuItem.Name = "AddToolStripMenuItem";
            this.AddToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.AddToolStripMenuItem.Text = "添加原始文件夹&Add";
            this.AddToolStripMenuItem.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.DeleteToolStripMenuItem.Text = "删除原始文件夹&Delete";
            this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // ClearToolStripMenuItem
            // 
            this.ClearToolStripMenuItem.Name = "ClearToolStripMenuItem";
            this.ClearToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.ClearToolStripMenuItem.Text = "清空原始文件夹&Clear";
            this.ClearToolStripMenuItem.Click += new System.EventHandler(this.btClear_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(217, 6);
            // 
            // DestinationToolStripMenuItem
            // 
            this.DestinationToolStripMenuItem.Name = "DestinationToolStripMenuItem";
            this.DestinationToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.DestinationToolStripMenuItem.Text = "设置目标文件夹&Destination";
            this.DestinationToolStripMenuItem.Click += new System.EventHandler(this.btBrowse_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(217, 6);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.ExitToolStripMenuItem.Text = "退出&Exit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // SettingsToolStripMenuItem
            // 
            this.SettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.参数设置ConfigToolStripMenuItem,
            this.文件类型设置ExtentionsToolStripMenuItem});
            this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
            this.SettingsToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.SettingsToolStripMenuItem.Text = "设置&Settings";
            // 
            // 参数设置ConfigToolStripMenuItem
            // 
            this.参数设置ConfigToolStripMenuItem.Name = "参数设置ConfigToolStripMenuItem";
            this.参数设置ConfigToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.参数设置ConfigToolStripMenuItem.Text = "参数设置&Config";
            this.参数设置ConfigToolStripMenuItem.Click += new System.EventHandler(this.ConfigToolStripMenuItem_Click);
            // 
            // 文件类型设置ExtentionsToolStripMenuItem
            // 
            this.文件类型设置ExtentionsToolStripMenuItem.Name = "文件类型设置ExtentionsToolStripMenuItem";
            this.文件类型设置ExtentionsToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.文件类型设置ExtentionsToolStripMenuItem.Text = "文件类型设置&Extentions";
            this.文件类型设置ExtentionsToolStripMenuItem.Click += new System.EventHandler(this.ExtentionsToolStripMenuItem_Click);
            // 
            // DoneToolStripMenuItem
            // 
            this.DoneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StartToolStripMenuItem,
            this.toolStripMenuItem4,
            this.SlideToolStripMenuItem,
            this.BrowseToolStripMenuItem});
            this.DoneToolStripMenuItem.Name = "DoneToolStripMenuItem";
            this.DoneToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.DoneToolStripMenuItem.Text = "整理&Done";
            // 
            // StartToolStripMenuItem
            // 
            this.StartToolStripMenuItem.Name = "StartToolStripMenuItem";
            this.StartToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.StartToolStripMenuItem.Text = "开始整理&Start";
            this.StartToolStripMenuItem.Click += new System.EventHandler(this.btDone_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(187, 6);
            // 
            // SlideToolStripMenuItem
            // 
            this.SlideToolStripMenuItem.Name = "SlideToolStripMenuItem";
            this.SlideToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.SlideToolStripMenuItem.Text = "照片幻灯&Slide";
            this.SlideToolStripMenuItem.Click += new System.EventHandler(this.SlideToolStripMenuItem_Click);
            // 
            // BrowseToolStripMenuItem
            // 
            this.BrowseToolStripMenuItem.Name = "BrowseToolStripMenuItem";
            this.BrowseToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.BrowseToolStripMenuItem.Text = "打开目标文件夹&Browse";
            this.BrowseToolStripMenuItem.Click += new System.EventHandler(this.BrowseToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ElvitraToolStripMenuItem,
            this.TorvinorToolStripMenuItem,
            this.toolStripMenuItem3,
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.HelpToolStripMenuItem.Text = "帮助&Help";
            // 
            // ElvitraToolStripMenuItem
            // 
            this.ElvitraToolStripMenuItem.Name = "ElvitraToolStripMenuItem";
            this.ElvitraToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.ElvitraToolStripMenuItem.Text = "示例软件公司";
            this.ElvitraToolStripMenuItem.Click += new System.EventHandler(this.ElvitraToolStripMenuItem_Click);
            // 
            // TorvinorToolStripMenuItem
            // 
            this.TorvinorToolStripMenuItem.Name = "TorvinorToolStripMenuItem";
            this.TorvinorToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.TorvinorToolStripMenuItem.Text = "示例文档管理系统";
            this.TorvinorToolStripMenuItem.Click += new System.EventHandler(this.TorvinorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(211, 6);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.AboutToolStripMenuItem.Text = "关于&About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(13, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 14);
            this.label8.TabIndex = 15;
            this.label8.Text = "原始文件夹：";
            // 
            // btAdd
            // 
            this.btAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btAdd.BackgroundImage")));
            this.btAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdd.Location = new System.Drawing.Point(596, 56);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(90, 35);
            this.btAdd.TabIndex = 16;
            this.btAdd.Text = "+ 添加";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.MouseLeave += new System.EventHandler(this.btAdd_MouseLeave);
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            this.btAdd.MouseHover += new System.EventHandler(this.btAdd_MouseHover);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(13, 273);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(97, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "目标文件夹：";
            // 
            // btBrowse
            // 
            this.btBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btBrowse.BackgroundImage")));
            this.btBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btBrowse.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btBrowse.Location = new System.Drawing.Point(596, 291);
            this.btBrowse.Name = "btBrowse";
            this.btBrowse.Size = new System.Drawing.Size(90, 35);
            this.btBrowse.TabIndex = 17;
            this.btBrowse.Text = "浏览...";
            this.btBrowse.UseVisualStyleBackColor = true;
            this.btBrowse.MouseLeave += new System.EventHandler(this.btBrowse_MouseLeave);
            this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
            this.btBrowse.MouseHover += new System.EventHandler(this.btBrowse_MouseHover);
            // 
            // btDone
            // 
            this.btDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btDone.BackgroundImage")));
            this.btDone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDone.Location = new System.Drawing.Point(596, 353);
            this.btDone.Name = "btDone";
            this.btDone.Size = new System.Drawing.Size(90, 35);
            this.btDone.TabIndex = 18;
            this.btDone.Text = "> 整理";
            this.btDone.UseVisualStyleBackColor = true;
            this.btDone.Click += new System.EventHandler(this.btDone_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 421);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(699, 22);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(16, 3, 0, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(225, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(365, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "请随意添加硬盘,移动硬盘,U盘,手机等所有可能保存照片的文件夹！";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.OrangeRed;
            this.label10.Location = new System.Drawing.Point(667, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 9);
            this.label10.TabIndex = 21;
            this.label10.Text = "[1]";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.OrangeRed;
            this.label11.Location = new System.Drawing.Point(667, 279);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 9);
            this.label11.TabIndex = 21;
            this.label11.Text = "[2]";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.OrangeRed;
            this.label12.Location = new System.Drawing.Point(667, 341);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 9);
            this.label12.TabIndex = 21;
            this.label12.Text = "[3]";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(357, 275);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(233, 12);
            this.label13.TabIndex = 20;
            this.label13.Text = "建议新建文件夹，并留出足够的硬盘空间！";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(185, 376);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(405, 10);
            this.label14.TabIndex = 22;
            this.label14.Text = "PLEASE VISIT HTTP://WWW.VENDOR.EXAMPLE TO DOWNLOAD THE NEWEST RELEASE PhotoIS!";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(699, 443);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btDone);
            this.Controls.Add(this.btBrowse);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btClear);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.linkLabel4);
            this.Controls.Add(this.txtDestinationDirectory);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label14);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "照片自动整理软件 示例帮助您快速整理孩子照片和音视频文件，共享天伦之乐！";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chDuplicateSource;
        private System.Windows.Forms.ComboBox cbCase;
        private System.Windows.Forms.CheckBox chLogFile;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 开始StartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClearToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem DestinationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ElvitraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TorvinorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StartToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem SlideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BrowseToolStripMenuItem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btBrowse;
        private System.Windows.Forms.Button btDone;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.CheckBox chSpaceDirectory;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripMenuItem 参数设置ConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文件类型设置ExtentionsToolStripMenuItem;
        private System.Windows.Forms.Label label14;

    }
}
