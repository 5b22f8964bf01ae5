namespace ドライバーデータ収集 {
    partial class Form1 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Exl_Process = new System.Diagnostics.Process();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnu_ファイル = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_フォルダ指定 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_新規作成 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_終了 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_説明書 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_誤差率問合 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_学習最小値問合 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_学習最大値問合 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_学習測定最小時間問合 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_学習測定最大時間問合 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gp_誤差率 = new System.Windows.Forms.GroupBox();
            this.cmb_誤差率 = new System.Windows.Forms.ComboBox();
            this.gp_ドライバー接続 = new System.Windows.Forms.GroupBox();
            this.cmb_BPS = new System.Windows.Forms.ComboBox();
            this.lbl_Port = new System.Windows.Forms.Label();
            this.cmb_Port = new System.Windows.Forms.ComboBox();
            this.txt_Port = new System.Windows.Forms.TextBox();
            this.lbl_IP_Port = new System.Windows.Forms.Label();
            this.txt_IpAddress = new System.Windows.Forms.TextBox();
            this.rb_COM = new System.Windows.Forms.RadioButton();
            this.rb_LAN = new System.Windows.Forms.RadioButton();
            this.btn_Open = new System.Windows.Forms.Button();
            this.gp_ファイル保存形式 = new System.Windows.Forms.GroupBox();
            this.rb_Excel = new System.Windows.Forms.RadioButton();
            this.rb_CSV = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stb_GuidMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.stb_Connect = new System.Windows.Forms.ToolStripStatusLabel();
            this.stb_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lst_サマリー = new System.Windows.Forms.ListBox();
            this.btn_改行挿入 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lst_Data = new System.Windows.Forms.ListBox();
            this.gp_判定結果 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pic_Work = new System.Windows.Forms.PictureBox();
            this.lbl_OK = new System.Windows.Forms.Label();
            this.lbl_NG = new System.Windows.Forms.Label();
            this.gp_学習情報 = new System.Windows.Forms.GroupBox();
            this.txt_Learn_Max_Time = new System.Windows.Forms.TextBox();
            this.txt_Learn_Min_Time = new System.Windows.Forms.TextBox();
            this.txt_Learn_Max = new System.Windows.Forms.TextBox();
            this.txt_Learn_Min = new System.Windows.Forms.TextBox();
            this.lbl_Learn_No = new System.Windows.Forms.Label();
            this.lbl_Learn_5 = new System.Windows.Forms.Label();
            this.lbl_Learn_4 = new System.Windows.Forms.Label();
            this.lbl_Learn_3 = new System.Windows.Forms.Label();
            this.lbl_Learn_2 = new System.Windows.Forms.Label();
            this.lbl_Learn_1 = new System.Windows.Forms.Label();
            this.gp_収集データ = new System.Windows.Forms.GroupBox();
            this.lbl_判定コード = new System.Windows.Forms.Label();
            this.lbl_トルク_選択値 = new System.Windows.Forms.Label();
            this.lbl_測定時間 = new System.Windows.Forms.Label();
            this.lbl_トルク = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gp_判定比較情報 = new System.Windows.Forms.GroupBox();
            this.Gosaritu = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Judge_Max_Time = new System.Windows.Forms.Label();
            this.Judge_Min_Time = new System.Windows.Forms.Label();
            this.Judge_Max = new System.Windows.Forms.Label();
            this.Judge_Min = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gp_説明 = new System.Windows.Forms.GroupBox();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lst_Rcv_Msg = new System.Windows.Forms.ListBox();
            this.lst_File = new System.Windows.Forms.ListBox();
            this.lst_work = new System.Windows.Forms.ListBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gp_誤差率.SuspendLayout();
            this.gp_ドライバー接続.SuspendLayout();
            this.gp_ファイル保存形式.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gp_判定結果.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Work)).BeginInit();
            this.gp_学習情報.SuspendLayout();
            this.gp_収集データ.SuspendLayout();
            this.gp_判定比較情報.SuspendLayout();
            this.gp_説明.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 38400;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorReceived);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Exl_Process
            // 
            this.Exl_Process.StartInfo.Domain = "";
            this.Exl_Process.StartInfo.LoadUserProfile = false;
            this.Exl_Process.StartInfo.Password = null;
            this.Exl_Process.StartInfo.StandardErrorEncoding = null;
            this.Exl_Process.StartInfo.StandardOutputEncoding = null;
            this.Exl_Process.StartInfo.UserName = "";
            this.Exl_Process.SynchronizingObject = this;
            this.Exl_Process.Exited += new System.EventHandler(this.Exl_Process_Exited);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_ファイル,
            this.mnu_説明書,
            this.mnu_ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(684, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnu_ファイル
            // 
            this.mnu_ファイル.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_フォルダ指定,
            this.toolStripSeparator2,
            this.mnu_新規作成,
            this.toolStripSeparator1,
            this.mnu_終了});
            this.mnu_ファイル.Name = "mnu_ファイル";
            this.mnu_ファイル.Size = new System.Drawing.Size(66, 20);
            this.mnu_ファイル.Text = "ファイル(&F)";
            this.mnu_ファイル.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.mnu_ファイル.MouseEnter += new System.EventHandler(this.mnu_ファイル_MouseEnter);
            // 
            // mnu_フォルダ指定
            // 
            this.mnu_フォルダ指定.Name = "mnu_フォルダ指定";
            this.mnu_フォルダ指定.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnu_フォルダ指定.ShowShortcutKeys = false;
            this.mnu_フォルダ指定.Size = new System.Drawing.Size(173, 22);
            this.mnu_フォルダ指定.Text = "管理フォルダの指定(&F)";
            this.mnu_フォルダ指定.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.mnu_フォルダ指定.MouseEnter += new System.EventHandler(this.mnu_フォルダ指定_MouseEnter);
            this.mnu_フォルダ指定.Click += new System.EventHandler(this.mnu_フォルダ指定_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(170, 6);
            // 
            // mnu_新規作成
            // 
            this.mnu_新規作成.Name = "mnu_新規作成";
            this.mnu_新規作成.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnu_新規作成.ShowShortcutKeys = false;
            this.mnu_新規作成.Size = new System.Drawing.Size(173, 22);
            this.mnu_新規作成.Text = "新規作成(&N)";
            this.mnu_新規作成.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.mnu_新規作成.MouseEnter += new System.EventHandler(this.mnu_新規作成_MouseEnter);
            this.mnu_新規作成.Click += new System.EventHandler(this.mnu_新規作成_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(170, 6);
            // 
            // mnu_終了
            // 
            this.mnu_終了.Name = "mnu_終了";
            this.mnu_終了.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnu_終了.ShowShortcutKeys = false;
            this.mnu_終了.Size = new System.Drawing.Size(173, 22);
            this.mnu_終了.Text = "終了(&X)";
            this.mnu_終了.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.mnu_終了.MouseEnter += new System.EventHandler(this.mnu_終了_MouseEnter);
            this.mnu_終了.Click += new System.EventHandler(this.mnu_終了_Click);
            // 
            // mnu_説明書
            // 
            this.mnu_説明書.Name = "mnu_説明書";
            this.mnu_説明書.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnu_説明書.ShowShortcutKeys = false;
            this.mnu_説明書.Size = new System.Drawing.Size(69, 20);
            this.mnu_説明書.Text = "説明書(&D)";
            this.mnu_説明書.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.mnu_説明書.MouseEnter += new System.EventHandler(this.mnu_説明書_MouseEnter);
            this.mnu_説明書.Click += new System.EventHandler(this.mnu_説明書_Click);
            // 
            // mnu_ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ
            // 
            this.mnu_ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_誤差率問合,
            this.mnu_学習最小値問合,
            this.mnu_学習最大値問合,
            this.mnu_学習測定最小時間問合,
            this.mnu_学習測定最大時間問合});
            this.mnu_ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ.Name = "mnu_ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ";
            this.mnu_ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ.Size = new System.Drawing.Size(95, 20);
            this.mnu_ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ.Text = "ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ(&C)";
            // 
            // mnu_誤差率問合
            // 
            this.mnu_誤差率問合.Name = "mnu_誤差率問合";
            this.mnu_誤差率問合.Size = new System.Drawing.Size(190, 22);
            this.mnu_誤差率問合.Tag = "81";
            this.mnu_誤差率問合.Text = "誤差率問合";
            this.mnu_誤差率問合.Click += new System.EventHandler(this.mnu_問合_Click);
            // 
            // mnu_学習最小値問合
            // 
            this.mnu_学習最小値問合.Name = "mnu_学習最小値問合";
            this.mnu_学習最小値問合.Size = new System.Drawing.Size(190, 22);
            this.mnu_学習最小値問合.Tag = "85";
            this.mnu_学習最小値問合.Text = "学習最小値問合";
            this.mnu_学習最小値問合.Click += new System.EventHandler(this.mnu_問合_Click);
            // 
            // mnu_学習最大値問合
            // 
            this.mnu_学習最大値問合.Name = "mnu_学習最大値問合";
            this.mnu_学習最大値問合.Size = new System.Drawing.Size(190, 22);
            this.mnu_学習最大値問合.Tag = "86";
            this.mnu_学習最大値問合.Text = "学習最大値問合";
            this.mnu_学習最大値問合.Click += new System.EventHandler(this.mnu_問合_Click);
            // 
            // mnu_学習測定最小時間問合
            // 
            this.mnu_学習測定最小時間問合.Name = "mnu_学習測定最小時間問合";
            this.mnu_学習測定最小時間問合.Size = new System.Drawing.Size(190, 22);
            this.mnu_学習測定最小時間問合.Tag = "87";
            this.mnu_学習測定最小時間問合.Text = "学習測定最小時間問合";
            this.mnu_学習測定最小時間問合.Click += new System.EventHandler(this.mnu_問合_Click);
            // 
            // mnu_学習測定最大時間問合
            // 
            this.mnu_学習測定最大時間問合.Name = "mnu_学習測定最大時間問合";
            this.mnu_学習測定最大時間問合.Size = new System.Drawing.Size(190, 22);
            this.mnu_学習測定最大時間問合.Tag = "88";
            this.mnu_学習測定最大時間問合.Text = "学習測定最大時間問合";
            this.mnu_学習測定最大時間問合.Click += new System.EventHandler(this.mnu_問合_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 107);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(684, 2);
            this.splitter1.TabIndex = 46;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.gp_誤差率);
            this.panel1.Controls.Add(this.gp_ドライバー接続);
            this.panel1.Controls.Add(this.gp_ファイル保存形式);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 83);
            this.panel1.TabIndex = 45;
            this.panel1.Tag = "";
            // 
            // gp_誤差率
            // 
            this.gp_誤差率.Controls.Add(this.cmb_誤差率);
            this.gp_誤差率.Location = new System.Drawing.Point(9, 7);
            this.gp_誤差率.Name = "gp_誤差率";
            this.gp_誤差率.Size = new System.Drawing.Size(137, 63);
            this.gp_誤差率.TabIndex = 37;
            this.gp_誤差率.TabStop = false;
            this.gp_誤差率.Text = "判定誤差率（％）";
            // 
            // cmb_誤差率
            // 
            this.cmb_誤差率.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_誤差率.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_誤差率.FormattingEnabled = true;
            this.cmb_誤差率.Items.AddRange(new object[] {
            "  0 %",
            "  2 %",
            "  5 %",
            " 10 %",
            " 15 %",
            " 20 %"});
            this.cmb_誤差率.Location = new System.Drawing.Point(39, 26);
            this.cmb_誤差率.Name = "cmb_誤差率";
            this.cmb_誤差率.Size = new System.Drawing.Size(71, 21);
            this.cmb_誤差率.TabIndex = 30;
            this.cmb_誤差率.SelectedIndexChanged += new System.EventHandler(this.cmb_誤差率_SelectedIndexChanged);
            this.cmb_誤差率.MouseEnter += new System.EventHandler(this.cmb_誤差率_MouseEnter);
            this.cmb_誤差率.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // gp_ドライバー接続
            // 
            this.gp_ドライバー接続.Controls.Add(this.cmb_BPS);
            this.gp_ドライバー接続.Controls.Add(this.lbl_Port);
            this.gp_ドライバー接続.Controls.Add(this.cmb_Port);
            this.gp_ドライバー接続.Controls.Add(this.txt_Port);
            this.gp_ドライバー接続.Controls.Add(this.lbl_IP_Port);
            this.gp_ドライバー接続.Controls.Add(this.txt_IpAddress);
            this.gp_ドライバー接続.Controls.Add(this.rb_COM);
            this.gp_ドライバー接続.Controls.Add(this.rb_LAN);
            this.gp_ドライバー接続.Controls.Add(this.btn_Open);
            this.gp_ドライバー接続.Location = new System.Drawing.Point(320, 7);
            this.gp_ドライバー接続.Name = "gp_ドライバー接続";
            this.gp_ドライバー接続.Size = new System.Drawing.Size(353, 63);
            this.gp_ドライバー接続.TabIndex = 5;
            this.gp_ドライバー接続.TabStop = false;
            this.gp_ドライバー接続.Text = "ドライバ接続情報";
            // 
            // cmb_BPS
            // 
            this.cmb_BPS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_BPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BPS.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_BPS.FormattingEnabled = true;
            this.cmb_BPS.Items.AddRange(new object[] {
            "38400",
            "19200",
            "9600",
            "4800",
            "2400"});
            this.cmb_BPS.Location = new System.Drawing.Point(195, 31);
            this.cmb_BPS.MaxDropDownItems = 20;
            this.cmb_BPS.Name = "cmb_BPS";
            this.cmb_BPS.Size = new System.Drawing.Size(63, 21);
            this.cmb_BPS.TabIndex = 42;
            this.cmb_BPS.Tag = "使用するシリアル・ポート";
            this.cmb_BPS.SelectedIndexChanged += new System.EventHandler(this.cmb_BPS_SelectedIndexChanged);
            this.cmb_BPS.MouseEnter += new System.EventHandler(this.cmb_BPS_MouseEnter);
            this.cmb_BPS.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // lbl_Port
            // 
            this.lbl_Port.AutoSize = true;
            this.lbl_Port.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Port.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Port.Location = new System.Drawing.Point(112, 17);
            this.lbl_Port.Name = "lbl_Port";
            this.lbl_Port.Size = new System.Drawing.Size(64, 13);
            this.lbl_Port.TabIndex = 3;
            this.lbl_Port.Text = "使用ポート";
            // 
            // cmb_Port
            // 
            this.cmb_Port.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Port.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Port.FormattingEnabled = true;
            this.cmb_Port.Location = new System.Drawing.Point(115, 31);
            this.cmb_Port.MaxDropDownItems = 20;
            this.cmb_Port.Name = "cmb_Port";
            this.cmb_Port.Size = new System.Drawing.Size(63, 21);
            this.cmb_Port.TabIndex = 2;
            this.cmb_Port.Tag = "使用するシリアル・ポート";
            this.cmb_Port.SelectedIndexChanged += new System.EventHandler(this.cmb_Port_SelectedIndexChanged);
            this.cmb_Port.MouseEnter += new System.EventHandler(this.cmb_Port_MouseEnter);
            this.cmb_Port.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // txt_Port
            // 
            this.txt_Port.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_Port.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_Port.Location = new System.Drawing.Point(209, 32);
            this.txt_Port.Name = "txt_Port";
            this.txt_Port.Size = new System.Drawing.Size(44, 20);
            this.txt_Port.TabIndex = 41;
            this.txt_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Port.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.txt_Port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Port_KeyPress);
            this.txt_Port.MouseEnter += new System.EventHandler(this.txt_Port_MouseEnter);
            // 
            // lbl_IP_Port
            // 
            this.lbl_IP_Port.AutoSize = true;
            this.lbl_IP_Port.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_IP_Port.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_IP_Port.Location = new System.Drawing.Point(211, 17);
            this.lbl_IP_Port.Name = "lbl_IP_Port";
            this.lbl_IP_Port.Size = new System.Drawing.Size(38, 13);
            this.lbl_IP_Port.TabIndex = 40;
            this.lbl_IP_Port.Text = "ポート";
            // 
            // txt_IpAddress
            // 
            this.txt_IpAddress.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_IpAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_IpAddress.Location = new System.Drawing.Point(113, 32);
            this.txt_IpAddress.Name = "txt_IpAddress";
            this.txt_IpAddress.Size = new System.Drawing.Size(85, 20);
            this.txt_IpAddress.TabIndex = 39;
            this.txt_IpAddress.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.txt_IpAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_IpAddress_KeyPress);
            this.txt_IpAddress.MouseEnter += new System.EventHandler(this.txt_IpAddress_MouseEnter);
            // 
            // rb_COM
            // 
            this.rb_COM.AutoSize = true;
            this.rb_COM.Location = new System.Drawing.Point(26, 19);
            this.rb_COM.Name = "rb_COM";
            this.rb_COM.Size = new System.Drawing.Size(48, 16);
            this.rb_COM.TabIndex = 37;
            this.rb_COM.TabStop = true;
            this.rb_COM.Text = "COM";
            this.rb_COM.UseVisualStyleBackColor = true;
            this.rb_COM.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.rb_COM.MouseEnter += new System.EventHandler(this.rb_COM_LAN_MouseEnter);
            this.rb_COM.CheckedChanged += new System.EventHandler(this.rb_COM_LAN_CheckedChanged);
            // 
            // rb_LAN
            // 
            this.rb_LAN.AutoSize = true;
            this.rb_LAN.Location = new System.Drawing.Point(26, 40);
            this.rb_LAN.Name = "rb_LAN";
            this.rb_LAN.Size = new System.Drawing.Size(45, 16);
            this.rb_LAN.TabIndex = 38;
            this.rb_LAN.TabStop = true;
            this.rb_LAN.Text = "LAN";
            this.rb_LAN.UseVisualStyleBackColor = true;
            this.rb_LAN.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.rb_LAN.MouseEnter += new System.EventHandler(this.rb_COM_LAN_MouseEnter);
            this.rb_LAN.CheckedChanged += new System.EventHandler(this.rb_COM_LAN_CheckedChanged);
            // 
            // btn_Open
            // 
            this.btn_Open.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Open.BackColor = System.Drawing.Color.SandyBrown;
            this.btn_Open.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Open.Enabled = false;
            this.btn_Open.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Open.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Open.Location = new System.Drawing.Point(273, 30);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(67, 25);
            this.btn_Open.TabIndex = 34;
            this.btn_Open.Tag = "";
            this.btn_Open.Text = "接続";
            this.btn_Open.UseVisualStyleBackColor = false;
            this.btn_Open.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            this.btn_Open.MouseEnter += new System.EventHandler(this.btn_Open_MouseEnter);
            // 
            // gp_ファイル保存形式
            // 
            this.gp_ファイル保存形式.Controls.Add(this.rb_Excel);
            this.gp_ファイル保存形式.Controls.Add(this.rb_CSV);
            this.gp_ファイル保存形式.Location = new System.Drawing.Point(169, 7);
            this.gp_ファイル保存形式.Name = "gp_ファイル保存形式";
            this.gp_ファイル保存形式.Size = new System.Drawing.Size(125, 63);
            this.gp_ファイル保存形式.TabIndex = 38;
            this.gp_ファイル保存形式.TabStop = false;
            this.gp_ファイル保存形式.Text = "ファイル保存形式";
            // 
            // rb_Excel
            // 
            this.rb_Excel.AutoSize = true;
            this.rb_Excel.Location = new System.Drawing.Point(24, 19);
            this.rb_Excel.Name = "rb_Excel";
            this.rb_Excel.Size = new System.Drawing.Size(75, 16);
            this.rb_Excel.TabIndex = 35;
            this.rb_Excel.TabStop = true;
            this.rb_Excel.Text = "Excel形式";
            this.rb_Excel.UseVisualStyleBackColor = true;
            this.rb_Excel.Visible = false;
            this.rb_Excel.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.rb_Excel.MouseEnter += new System.EventHandler(this.rb_File_MouseEnter);
            this.rb_Excel.CheckedChanged += new System.EventHandler(this.rb_File_CheckedChanged);
            // 
            // rb_CSV
            // 
            this.rb_CSV.AutoSize = true;
            this.rb_CSV.Location = new System.Drawing.Point(24, 26);
            this.rb_CSV.Name = "rb_CSV";
            this.rb_CSV.Size = new System.Drawing.Size(70, 16);
            this.rb_CSV.TabIndex = 36;
            this.rb_CSV.TabStop = true;
            this.rb_CSV.Text = "CSV形式";
            this.rb_CSV.UseVisualStyleBackColor = true;
            this.rb_CSV.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.rb_CSV.MouseEnter += new System.EventHandler(this.rb_File_MouseEnter);
            this.rb_CSV.CheckedChanged += new System.EventHandler(this.rb_File_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stb_GuidMsg,
            this.stb_Connect,
            this.stb_Version});
            this.statusStrip1.Location = new System.Drawing.Point(0, 569);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(684, 23);
            this.statusStrip1.TabIndex = 48;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stb_GuidMsg
            // 
            this.stb_GuidMsg.Name = "stb_GuidMsg";
            this.stb_GuidMsg.Size = new System.Drawing.Size(529, 18);
            this.stb_GuidMsg.Spring = true;
            this.stb_GuidMsg.Text = "ガイドメッセージ";
            this.stb_GuidMsg.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // stb_Connect
            // 
            this.stb_Connect.AutoSize = false;
            this.stb_Connect.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.stb_Connect.Name = "stb_Connect";
            this.stb_Connect.Size = new System.Drawing.Size(80, 18);
            this.stb_Connect.Text = "接続状況";
            // 
            // stb_Version
            // 
            this.stb_Version.AutoSize = false;
            this.stb_Version.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.stb_Version.Name = "stb_Version";
            this.stb_Version.Size = new System.Drawing.Size(60, 18);
            this.stb_Version.Text = "バージョン";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.btn_改行挿入);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.lst_Data);
            this.panel2.Controls.Add(this.gp_判定結果);
            this.panel2.Controls.Add(this.gp_学習情報);
            this.panel2.Controls.Add(this.gp_収集データ);
            this.panel2.Controls.Add(this.gp_判定比較情報);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.gp_説明);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lst_Rcv_Msg);
            this.panel2.Controls.Add(this.lst_File);
            this.panel2.Controls.Add(this.lst_work);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 109);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(684, 460);
            this.panel2.TabIndex = 49;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lst_サマリー);
            this.groupBox1.Location = new System.Drawing.Point(436, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(236, 131);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "収集データ・サマリー";
            // 
            // lst_サマリー
            // 
            this.lst_サマリー.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lst_サマリー.FormattingEnabled = true;
            this.lst_サマリー.Items.AddRange(new object[] {
            "   No  開始時刻  終了時刻  本数",
            "10001  01:23:45  01:23:45   13",
            "10002  01:23:45  01:23:45   13",
            "10003  01:23:45  01:23:45   13",
            "10004  01:23:45  01:23:45   13",
            "10005  01:23:45  01:23:45   13",
            "10006  01:23:45  01:23:45   13",
            "10007  01:23:45  01:23:45   13"});
            this.lst_サマリー.Location = new System.Drawing.Point(6, 16);
            this.lst_サマリー.Name = "lst_サマリー";
            this.lst_サマリー.Size = new System.Drawing.Size(224, 108);
            this.lst_サマリー.TabIndex = 36;
            // 
            // btn_改行挿入
            // 
            this.btn_改行挿入.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_改行挿入.BackColor = System.Drawing.Color.SandyBrown;
            this.btn_改行挿入.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_改行挿入.Enabled = false;
            this.btn_改行挿入.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_改行挿入.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_改行挿入.Location = new System.Drawing.Point(605, 343);
            this.btn_改行挿入.Name = "btn_改行挿入";
            this.btn_改行挿入.Size = new System.Drawing.Size(67, 36);
            this.btn_改行挿入.TabIndex = 37;
            this.btn_改行挿入.Tag = "";
            this.btn_改行挿入.Text = "改行挿入";
            this.btn_改行挿入.UseVisualStyleBackColor = false;
            this.btn_改行挿入.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.btn_改行挿入.Click += new System.EventHandler(this.btn_改行挿入_Click);
            this.btn_改行挿入.MouseEnter += new System.EventHandler(this.btn_改行挿入_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(432, 364);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 36;
            this.label5.Text = "収集データ";
            // 
            // lst_Data
            // 
            this.lst_Data.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lst_Data.FormattingEnabled = true;
            this.lst_Data.Items.AddRange(new object[] {
            "   No 収集時刻 換算値  時間 判定",
            "10001 01:23:45  12345   560  E00",
            "10002 01:23:45  12345   560  E00",
            "10003 01:23:45　12345   560  E00",
            "10004 01:23:45　12345   560  E00"});
            this.lst_Data.Location = new System.Drawing.Point(434, 381);
            this.lst_Data.Name = "lst_Data";
            this.lst_Data.Size = new System.Drawing.Size(238, 69);
            this.lst_Data.TabIndex = 35;
            // 
            // gp_判定結果
            // 
            this.gp_判定結果.Controls.Add(this.label12);
            this.gp_判定結果.Controls.Add(this.pic_Work);
            this.gp_判定結果.Controls.Add(this.lbl_OK);
            this.gp_判定結果.Controls.Add(this.lbl_NG);
            this.gp_判定結果.Location = new System.Drawing.Point(8, 14);
            this.gp_判定結果.Name = "gp_判定結果";
            this.gp_判定結果.Size = new System.Drawing.Size(412, 132);
            this.gp_判定結果.TabIndex = 0;
            this.gp_判定結果.TabStop = false;
            this.gp_判定結果.Text = "判定結果";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(96, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "ワーク検出状況";
            // 
            // pic_Work
            // 
            this.pic_Work.Location = new System.Drawing.Point(188, 10);
            this.pic_Work.Name = "pic_Work";
            this.pic_Work.Size = new System.Drawing.Size(34, 34);
            this.pic_Work.TabIndex = 2;
            this.pic_Work.TabStop = false;
            // 
            // lbl_OK
            // 
            this.lbl_OK.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_OK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_OK.Font = new System.Drawing.Font("MS UI Gothic", 44.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_OK.Location = new System.Drawing.Point(21, 41);
            this.lbl_OK.Name = "lbl_OK";
            this.lbl_OK.Size = new System.Drawing.Size(157, 80);
            this.lbl_OK.TabIndex = 1;
            this.lbl_OK.Text = "Pass";
            this.lbl_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NG
            // 
            this.lbl_NG.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_NG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_NG.Font = new System.Drawing.Font("MS UI Gothic", 44.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_NG.Location = new System.Drawing.Point(234, 41);
            this.lbl_NG.Name = "lbl_NG";
            this.lbl_NG.Size = new System.Drawing.Size(157, 80);
            this.lbl_NG.TabIndex = 0;
            this.lbl_NG.Text = "Fail";
            this.lbl_NG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gp_学習情報
            // 
            this.gp_学習情報.Controls.Add(this.txt_Learn_Max_Time);
            this.gp_学習情報.Controls.Add(this.txt_Learn_Min_Time);
            this.gp_学習情報.Controls.Add(this.txt_Learn_Max);
            this.gp_学習情報.Controls.Add(this.txt_Learn_Min);
            this.gp_学習情報.Controls.Add(this.lbl_Learn_No);
            this.gp_学習情報.Controls.Add(this.lbl_Learn_5);
            this.gp_学習情報.Controls.Add(this.lbl_Learn_4);
            this.gp_学習情報.Controls.Add(this.lbl_Learn_3);
            this.gp_学習情報.Controls.Add(this.lbl_Learn_2);
            this.gp_学習情報.Controls.Add(this.lbl_Learn_1);
            this.gp_学習情報.Location = new System.Drawing.Point(8, 158);
            this.gp_学習情報.Name = "gp_学習情報";
            this.gp_学習情報.Size = new System.Drawing.Size(195, 135);
            this.gp_学習情報.TabIndex = 3;
            this.gp_学習情報.TabStop = false;
            this.gp_学習情報.Text = "学習情報";
            // 
            // txt_Learn_Max_Time
            // 
            this.txt_Learn_Max_Time.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_Learn_Max_Time.Location = new System.Drawing.Point(134, 103);
            this.txt_Learn_Max_Time.Name = "txt_Learn_Max_Time";
            this.txt_Learn_Max_Time.Size = new System.Drawing.Size(50, 20);
            this.txt_Learn_Max_Time.TabIndex = 17;
            this.txt_Learn_Max_Time.Tag = "9800000X";
            this.txt_Learn_Max_Time.Text = "123456";
            this.txt_Learn_Max_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Learn_Max_Time.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.txt_Learn_Max_Time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Learn_Data_KeyPress);
            this.txt_Learn_Max_Time.MouseEnter += new System.EventHandler(this.txt_Learn_Data_MouseEnter);
            // 
            // txt_Learn_Min_Time
            // 
            this.txt_Learn_Min_Time.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_Learn_Min_Time.Location = new System.Drawing.Point(134, 82);
            this.txt_Learn_Min_Time.Name = "txt_Learn_Min_Time";
            this.txt_Learn_Min_Time.Size = new System.Drawing.Size(50, 20);
            this.txt_Learn_Min_Time.TabIndex = 16;
            this.txt_Learn_Min_Time.Tag = "9700000X";
            this.txt_Learn_Min_Time.Text = "123456";
            this.txt_Learn_Min_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Learn_Min_Time.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.txt_Learn_Min_Time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Learn_Data_KeyPress);
            this.txt_Learn_Min_Time.MouseEnter += new System.EventHandler(this.txt_Learn_Data_MouseEnter);
            // 
            // txt_Learn_Max
            // 
            this.txt_Learn_Max.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_Learn_Max.Location = new System.Drawing.Point(134, 61);
            this.txt_Learn_Max.Name = "txt_Learn_Max";
            this.txt_Learn_Max.Size = new System.Drawing.Size(50, 20);
            this.txt_Learn_Max.TabIndex = 15;
            this.txt_Learn_Max.Tag = "960000X";
            this.txt_Learn_Max.Text = "123456";
            this.txt_Learn_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Learn_Max.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.txt_Learn_Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Learn_Data_KeyPress);
            this.txt_Learn_Max.MouseEnter += new System.EventHandler(this.txt_Learn_Data_MouseEnter);
            // 
            // txt_Learn_Min
            // 
            this.txt_Learn_Min.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_Learn_Min.Location = new System.Drawing.Point(134, 40);
            this.txt_Learn_Min.Name = "txt_Learn_Min";
            this.txt_Learn_Min.Size = new System.Drawing.Size(50, 20);
            this.txt_Learn_Min.TabIndex = 14;
            this.txt_Learn_Min.Tag = "950000X";
            this.txt_Learn_Min.Text = "123456";
            this.txt_Learn_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Learn_Min.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.txt_Learn_Min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Learn_Data_KeyPress);
            this.txt_Learn_Min.MouseEnter += new System.EventHandler(this.txt_Learn_Data_MouseEnter);
            // 
            // lbl_Learn_No
            // 
            this.lbl_Learn_No.BackColor = System.Drawing.Color.White;
            this.lbl_Learn_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Learn_No.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Learn_No.Location = new System.Drawing.Point(134, 22);
            this.lbl_Learn_No.Name = "lbl_Learn_No";
            this.lbl_Learn_No.Size = new System.Drawing.Size(50, 16);
            this.lbl_Learn_No.TabIndex = 9;
            this.lbl_Learn_No.Text = "label7";
            this.lbl_Learn_No.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Learn_5
            // 
            this.lbl_Learn_5.AutoSize = true;
            this.lbl_Learn_5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Learn_5.Location = new System.Drawing.Point(12, 106);
            this.lbl_Learn_5.Name = "lbl_Learn_5";
            this.lbl_Learn_5.Size = new System.Drawing.Size(111, 13);
            this.lbl_Learn_5.TabIndex = 13;
            this.lbl_Learn_5.Text = "学習最大測定時間";
            // 
            // lbl_Learn_4
            // 
            this.lbl_Learn_4.AutoSize = true;
            this.lbl_Learn_4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Learn_4.Location = new System.Drawing.Point(12, 85);
            this.lbl_Learn_4.Name = "lbl_Learn_4";
            this.lbl_Learn_4.Size = new System.Drawing.Size(111, 13);
            this.lbl_Learn_4.TabIndex = 12;
            this.lbl_Learn_4.Text = "学習最小測定時間";
            // 
            // lbl_Learn_3
            // 
            this.lbl_Learn_3.AutoSize = true;
            this.lbl_Learn_3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Learn_3.Location = new System.Drawing.Point(11, 64);
            this.lbl_Learn_3.Name = "lbl_Learn_3";
            this.lbl_Learn_3.Size = new System.Drawing.Size(72, 13);
            this.lbl_Learn_3.TabIndex = 11;
            this.lbl_Learn_3.Text = "学習最大値";
            // 
            // lbl_Learn_2
            // 
            this.lbl_Learn_2.AutoSize = true;
            this.lbl_Learn_2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Learn_2.Location = new System.Drawing.Point(11, 44);
            this.lbl_Learn_2.Name = "lbl_Learn_2";
            this.lbl_Learn_2.Size = new System.Drawing.Size(72, 13);
            this.lbl_Learn_2.TabIndex = 10;
            this.lbl_Learn_2.Text = "学習最小値";
            // 
            // lbl_Learn_1
            // 
            this.lbl_Learn_1.AutoSize = true;
            this.lbl_Learn_1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Learn_1.Location = new System.Drawing.Point(11, 25);
            this.lbl_Learn_1.Name = "lbl_Learn_1";
            this.lbl_Learn_1.Size = new System.Drawing.Size(46, 13);
            this.lbl_Learn_1.TabIndex = 9;
            this.lbl_Learn_1.Text = "学習数";
            // 
            // gp_収集データ
            // 
            this.gp_収集データ.Controls.Add(this.lbl_判定コード);
            this.gp_収集データ.Controls.Add(this.lbl_トルク_選択値);
            this.gp_収集データ.Controls.Add(this.lbl_測定時間);
            this.gp_収集データ.Controls.Add(this.lbl_トルク);
            this.gp_収集データ.Controls.Add(this.label6);
            this.gp_収集データ.Controls.Add(this.label13);
            this.gp_収集データ.Controls.Add(this.label14);
            this.gp_収集データ.Controls.Add(this.label15);
            this.gp_収集データ.Controls.Add(this.label1);
            this.gp_収集データ.Location = new System.Drawing.Point(470, 14);
            this.gp_収集データ.Name = "gp_収集データ";
            this.gp_収集データ.Size = new System.Drawing.Size(202, 132);
            this.gp_収集データ.TabIndex = 4;
            this.gp_収集データ.TabStop = false;
            this.gp_収集データ.Text = "収集データ情報";
            this.gp_収集データ.Visible = false;
            // 
            // lbl_判定コード
            // 
            this.lbl_判定コード.BackColor = System.Drawing.Color.White;
            this.lbl_判定コード.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_判定コード.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_判定コード.Location = new System.Drawing.Point(138, 97);
            this.lbl_判定コード.Name = "lbl_判定コード";
            this.lbl_判定コード.Size = new System.Drawing.Size(50, 16);
            this.lbl_判定コード.TabIndex = 24;
            this.lbl_判定コード.Text = "E00";
            this.lbl_判定コード.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_トルク_選択値
            // 
            this.lbl_トルク_選択値.BackColor = System.Drawing.Color.White;
            this.lbl_トルク_選択値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_トルク_選択値.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_トルク_選択値.Location = new System.Drawing.Point(138, 79);
            this.lbl_トルク_選択値.Name = "lbl_トルク_選択値";
            this.lbl_トルク_選択値.Size = new System.Drawing.Size(50, 16);
            this.lbl_トルク_選択値.TabIndex = 23;
            this.lbl_トルク_選択値.Text = "label9";
            this.lbl_トルク_選択値.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_測定時間
            // 
            this.lbl_測定時間.BackColor = System.Drawing.Color.White;
            this.lbl_測定時間.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_測定時間.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_測定時間.Location = new System.Drawing.Point(114, 37);
            this.lbl_測定時間.Name = "lbl_測定時間";
            this.lbl_測定時間.Size = new System.Drawing.Size(50, 16);
            this.lbl_測定時間.TabIndex = 22;
            this.lbl_測定時間.Text = "label8";
            this.lbl_測定時間.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_トルク
            // 
            this.lbl_トルク.BackColor = System.Drawing.Color.White;
            this.lbl_トルク.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_トルク.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_トルク.Location = new System.Drawing.Point(114, 19);
            this.lbl_トルク.Name = "lbl_トルク";
            this.lbl_トルク.Size = new System.Drawing.Size(50, 16);
            this.lbl_トルク.TabIndex = 17;
            this.lbl_トルク.Text = "label7";
            this.lbl_トルク.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(16, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "判定コード";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(15, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "トルク換算値(選択値)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(15, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "測定時間";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(15, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 13);
            this.label15.TabIndex = 18;
            this.label15.Text = "トルク換算値";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(165, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "ms";
            // 
            // gp_判定比較情報
            // 
            this.gp_判定比較情報.Controls.Add(this.Gosaritu);
            this.gp_判定比較情報.Controls.Add(this.label2);
            this.gp_判定比較情報.Controls.Add(this.Judge_Max_Time);
            this.gp_判定比較情報.Controls.Add(this.Judge_Min_Time);
            this.gp_判定比較情報.Controls.Add(this.Judge_Max);
            this.gp_判定比較情報.Controls.Add(this.Judge_Min);
            this.gp_判定比較情報.Controls.Add(this.label7);
            this.gp_判定比較情報.Controls.Add(this.label8);
            this.gp_判定比較情報.Controls.Add(this.label9);
            this.gp_判定比較情報.Controls.Add(this.label10);
            this.gp_判定比較情報.Location = new System.Drawing.Point(219, 158);
            this.gp_判定比較情報.Name = "gp_判定比較情報";
            this.gp_判定比較情報.Size = new System.Drawing.Size(201, 135);
            this.gp_判定比較情報.TabIndex = 6;
            this.gp_判定比較情報.TabStop = false;
            this.gp_判定比較情報.Text = "判定比較情報";
            // 
            // Gosaritu
            // 
            this.Gosaritu.BackColor = System.Drawing.Color.White;
            this.Gosaritu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Gosaritu.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Gosaritu.Location = new System.Drawing.Point(134, 22);
            this.Gosaritu.Name = "Gosaritu";
            this.Gosaritu.Size = new System.Drawing.Size(50, 16);
            this.Gosaritu.TabIndex = 31;
            this.Gosaritu.Text = "label8";
            this.Gosaritu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(12, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "判定誤差率（％）";
            // 
            // Judge_Max_Time
            // 
            this.Judge_Max_Time.BackColor = System.Drawing.Color.White;
            this.Judge_Max_Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Judge_Max_Time.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Judge_Max_Time.Location = new System.Drawing.Point(134, 106);
            this.Judge_Max_Time.Name = "Judge_Max_Time";
            this.Judge_Max_Time.Size = new System.Drawing.Size(50, 16);
            this.Judge_Max_Time.TabIndex = 27;
            this.Judge_Max_Time.Text = "10000";
            this.Judge_Max_Time.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Judge_Min_Time
            // 
            this.Judge_Min_Time.BackColor = System.Drawing.Color.White;
            this.Judge_Min_Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Judge_Min_Time.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Judge_Min_Time.Location = new System.Drawing.Point(134, 85);
            this.Judge_Min_Time.Name = "Judge_Min_Time";
            this.Judge_Min_Time.Size = new System.Drawing.Size(50, 16);
            this.Judge_Min_Time.TabIndex = 26;
            this.Judge_Min_Time.Text = "1000";
            this.Judge_Min_Time.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Judge_Max
            // 
            this.Judge_Max.BackColor = System.Drawing.Color.White;
            this.Judge_Max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Judge_Max.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Judge_Max.Location = new System.Drawing.Point(134, 64);
            this.Judge_Max.Name = "Judge_Max";
            this.Judge_Max.Size = new System.Drawing.Size(50, 16);
            this.Judge_Max.TabIndex = 25;
            this.Judge_Max.Text = "label9";
            this.Judge_Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Judge_Min
            // 
            this.Judge_Min.BackColor = System.Drawing.Color.White;
            this.Judge_Min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Judge_Min.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Judge_Min.Location = new System.Drawing.Point(134, 43);
            this.Judge_Min.Name = "Judge_Min";
            this.Judge_Min.Size = new System.Drawing.Size(50, 16);
            this.Judge_Min.TabIndex = 24;
            this.Judge_Min.Text = "label8";
            this.Judge_Min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(12, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "判定最大測定時間";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(12, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "判定最小測定時間";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(11, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "判定最大値";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(11, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "判定最小値";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(8, 302);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "ログ情報";
            // 
            // gp_説明
            // 
            this.gp_説明.Controls.Add(this.lbl_Info);
            this.gp_説明.Location = new System.Drawing.Point(436, 158);
            this.gp_説明.Name = "gp_説明";
            this.gp_説明.Size = new System.Drawing.Size(236, 181);
            this.gp_説明.TabIndex = 8;
            this.gp_説明.TabStop = false;
            this.gp_説明.Text = "判定情報説明";
            // 
            // lbl_Info
            // 
            this.lbl_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Info.Location = new System.Drawing.Point(14, 18);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(208, 155);
            this.lbl_Info.TabIndex = 7;
            this.lbl_Info.Text = "label1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(268, 302);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "管理ファイル一覧";
            this.label3.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.label3.MouseEnter += new System.EventHandler(this.label3_MouseEnter);
            // 
            // lst_Rcv_Msg
            // 
            this.lst_Rcv_Msg.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lst_Rcv_Msg.FormattingEnabled = true;
            this.lst_Rcv_Msg.Items.AddRange(new object[] {
            "***** E90 ﾒｯｾｰｼﾞ異常 *****",
            "***** ﾚﾊﾞｰSW Onから10秒経過*****"});
            this.lst_Rcv_Msg.Location = new System.Drawing.Point(8, 316);
            this.lst_Rcv_Msg.Name = "lst_Rcv_Msg";
            this.lst_Rcv_Msg.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lst_Rcv_Msg.Size = new System.Drawing.Size(245, 134);
            this.lst_Rcv_Msg.TabIndex = 9;
            this.lst_Rcv_Msg.SelectedIndexChanged += new System.EventHandler(this.lst_Rcv_Msg_SelectedIndexChanged);
            this.lst_Rcv_Msg.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.lst_Rcv_Msg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lst_Rcv_Msg_KeyDown_1);
            // 
            // lst_File
            // 
            this.lst_File.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lst_File.FormattingEnabled = true;
            this.lst_File.Location = new System.Drawing.Point(271, 316);
            this.lst_File.Name = "lst_File";
            this.lst_File.Size = new System.Drawing.Size(149, 134);
            this.lst_File.TabIndex = 31;
            this.lst_File.MouseEnter += new System.EventHandler(this.lst_File_MouseEnter);
            this.lst_File.DoubleClick += new System.EventHandler(this.lst_File_DoubleClick);
            this.lst_File.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // lst_work
            // 
            this.lst_work.FormattingEnabled = true;
            this.lst_work.ItemHeight = 12;
            this.lst_work.Location = new System.Drawing.Point(383, 299);
            this.lst_work.Name = "lst_work";
            this.lst_work.Size = new System.Drawing.Size(37, 16);
            this.lst_work.Sorted = true;
            this.lst_work.TabIndex = 33;
            this.lst_work.Visible = false;
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 500;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 592);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "HIOSドライバー　データ収集";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.gp_誤差率.ResumeLayout(false);
            this.gp_ドライバー接続.ResumeLayout(false);
            this.gp_ドライバー接続.PerformLayout();
            this.gp_ファイル保存形式.ResumeLayout(false);
            this.gp_ファイル保存形式.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.gp_判定結果.ResumeLayout(false);
            this.gp_判定結果.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Work)).EndInit();
            this.gp_学習情報.ResumeLayout(false);
            this.gp_学習情報.PerformLayout();
            this.gp_収集データ.ResumeLayout(false);
            this.gp_収集データ.PerformLayout();
            this.gp_判定比較情報.ResumeLayout(false);
            this.gp_判定比較情報.PerformLayout();
            this.gp_説明.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Diagnostics.Process Exl_Process;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gp_誤差率;
        private System.Windows.Forms.ComboBox cmb_誤差率;
        private System.Windows.Forms.GroupBox gp_ドライバー接続;
        private System.Windows.Forms.ComboBox cmb_BPS;
        private System.Windows.Forms.Label lbl_Port;
        private System.Windows.Forms.ComboBox cmb_Port;
        private System.Windows.Forms.TextBox txt_Port;
        private System.Windows.Forms.Label lbl_IP_Port;
        private System.Windows.Forms.TextBox txt_IpAddress;
        private System.Windows.Forms.RadioButton rb_COM;
        private System.Windows.Forms.RadioButton rb_LAN;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.GroupBox gp_ファイル保存形式;
        private System.Windows.Forms.RadioButton rb_Excel;
        private System.Windows.Forms.RadioButton rb_CSV;
        private System.Windows.Forms.ToolStripMenuItem mnu_ファイル;
        private System.Windows.Forms.ToolStripMenuItem mnu_新規作成;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnu_終了;
        private System.Windows.Forms.ToolStripMenuItem mnu_説明書;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel stb_GuidMsg;
        private System.Windows.Forms.ToolStripStatusLabel stb_Connect;
        private System.Windows.Forms.ToolStripStatusLabel stb_Version;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_改行挿入;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox lst_Data;
        private System.Windows.Forms.GroupBox gp_判定結果;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pic_Work;
        private System.Windows.Forms.Label lbl_OK;
        private System.Windows.Forms.Label lbl_NG;
        private System.Windows.Forms.GroupBox gp_学習情報;
        private System.Windows.Forms.Label lbl_Learn_No;
        private System.Windows.Forms.Label lbl_Learn_5;
        private System.Windows.Forms.Label lbl_Learn_4;
        private System.Windows.Forms.Label lbl_Learn_3;
        private System.Windows.Forms.Label lbl_Learn_2;
        private System.Windows.Forms.Label lbl_Learn_1;
        private System.Windows.Forms.GroupBox gp_収集データ;
        private System.Windows.Forms.Label lbl_判定コード;
        private System.Windows.Forms.Label lbl_トルク_選択値;
        private System.Windows.Forms.Label lbl_測定時間;
        private System.Windows.Forms.Label lbl_トルク;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gp_判定比較情報;
        private System.Windows.Forms.Label Gosaritu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Judge_Max_Time;
        private System.Windows.Forms.Label Judge_Min_Time;
        private System.Windows.Forms.Label Judge_Max;
        private System.Windows.Forms.Label Judge_Min;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gp_説明;
        private System.Windows.Forms.Label lbl_Info;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lst_Rcv_Msg;
        private System.Windows.Forms.ListBox lst_File;
        private System.Windows.Forms.ListBox lst_work;
        private System.Windows.Forms.ToolStripMenuItem mnu_フォルダ指定;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox txt_Learn_Min;
        private System.Windows.Forms.TextBox txt_Learn_Max_Time;
        private System.Windows.Forms.TextBox txt_Learn_Min_Time;
        private System.Windows.Forms.TextBox txt_Learn_Max;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripMenuItem mnu_ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ;
        private System.Windows.Forms.ToolStripMenuItem mnu_誤差率問合;
        private System.Windows.Forms.ToolStripMenuItem mnu_学習最小値問合;
        private System.Windows.Forms.ToolStripMenuItem mnu_学習最大値問合;
        private System.Windows.Forms.ToolStripMenuItem mnu_学習測定最小時間問合;
        private System.Windows.Forms.ToolStripMenuItem mnu_学習測定最大時間問合;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lst_サマリー;
        private System.Windows.Forms.Timer timer3;
    }
}
