/*
 * Collects measurement messages from a driver controller over a serial port or a TCP listener and
 * shows them live. Each finished measurement is appended to a daily data file, either CSV or
 * Excel, in the chosen folder. Bytes from serialPort1_DataReceived, or text from the receive
 * threads, are cut into lines and handed to Message_String on the UI thread. That method updates
 * the labels, runs the chain of settings queries and calls データ記録 to write a record. オープン時表示処理
 * rebuilds the recent-record and summary lists from an existing file, and btn_改行挿入_Click closes a
 * group of records with a blank line. Settings persist in a byte-interleaved config file written
 * by 管理情報記録 and read back in Form1_Load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Excel = Microsoft.Office.Interop.Excel;

namespace ドライバーデータ収集 {
    public partial class Form1 : Form {
        /// <summary>
        /// Read only to test for OS major version 5, where message box text gets extra full-width
        /// spaces padded onto its paragraph breaks.
        /// </summary>
        private OperatingSystem Use_OS = Environment.OSVersion;
        /// <summary>
        /// Shown in the status bar as Major.Minor.Revision; the Build part is not shown.
        /// </summary>
        private Version APP_Ver = new Version(Application.ProductVersion);

        // ========================================================
        // その他
        // ========================================================
        private delegate void Message_Delegate(string str);
        /// <summary>
        /// Message_Delegate and this delegate both wrap Message_String: the serial path calls it
        /// through Invoke, which blocks the port thread until the UI handles the line, and the TCP
        /// threads call it through BeginInvoke, which does not.
        /// </summary>
        private delegate void Set_RCV_MSG_Callback(string Msg);

        /// <summary>
        /// Empty means no folder is set. Form1_Load drops a stored folder that no longer exists,
        /// and Form1_Shown then asks for one.
        /// </summary>
        private string 保存フォルダ = "";
        /// <summary>
        /// Full path of the file that records go to. It is built as 保存フォルダ + "\\" + the selected
        /// list name, and stays empty until a file is chosen or created.
        /// </summary>
        private string 収集ファイル = "";
        /// <summary>
        /// Either ".csv" or ".xls". It picks every write, open and close path, and the config key
        /// 管理形式 stores it without the dot.
        /// </summary>
        private string 形式 = ".csv";
        /// <summary>
        /// Written by 管理情報記録 and read by Form1_Load, both using the same stride-interleaved byte
        /// layout.
        /// </summary>
        private string 管理情報ファイル = Application.StartupPath + "\\管理情報.dat";
        /// <summary>
        /// Workbook template, copied to make a new daily .xls file and copied over the current file
        /// after a rollover.
        /// </summary>
        private string Excel元ファイル = Application.StartupPath + "\\収集データ\\収集データ.xls";

        /// <summary>
        /// First letter of the SerialPort Parity name, so the default None gives "N". Used only in
        /// the status text.
        /// </summary>
        private string パリティ;
        /// <summary>
        /// Stop bits as text for the status line; Form1_Load maps One to "1", Two to "2", None to
        /// "n" and anything else to "1.5".
        /// </summary>
        private string ストップビット;
        private Random RND = new Random((int)DateTime.Now.Ticks);

        //Excel関連変数
        private Excel.Application xlapp;
        /// <summary>
        /// The Excel objects are created by Excel_Open, written by Excel_書込 and released by
        /// Excel_Close; they only refer to a live workbook while クローズ情報 is positive.
        /// </summary>
        private Excel.Workbook xlbook;
        private Excel._Worksheet xlws;

        /// <summary>
        /// Append-mode writer for the CSV file. It is opened on connect, closed on disconnect or
        /// exit, and reopened on a rollover.
        /// </summary>
        private StreamWriter writer;

        /// <summary>
        /// "COM" or "LAN", copied from the Text of the connection radio buttons and saved under the
        /// config key 接続.
        /// </summary>
        private string 接続方法 = "COM";
        private string COM_Port = "";
        /// <summary>
        /// Default bit rate until the config overrides it; Form1_Load puts it into cmb_BPS, whose
        /// handler then sets serialPort1.BaudRate.
        /// </summary>
        private string ビットレート = "4800";
        /// <summary>
        /// Stays empty until the first D20, D30 or D81 reply. That reply selects the matching combo
        /// item, and later replies then leave the combo alone.
        /// </summary>
        private string 誤差率 = "";
        /// <summary>
        /// Fifteen CSV columns: date, time, the twelve values in obj_表示データ order, then the
        /// judgment, so the judgment sits at index 14 when a row is split.
        /// </summary>
        private string 見出し行 = "日付,時間,トルク換算値,測定時間,学習数,学習最小値,学習最大値,学習最小測定時間,学習最大測定時間,誤差率,判定最小値,判定最大値,判定最小測定時間,判定最大測定時間,判定";

        /// <summary>
        /// Query codes for the startup chain, sent in the order 81, 85, 86, 87, 88. The same codes
        /// are the Tags of the debug menu items.
        /// </summary>
        private string 誤差率問合 = "81";
        private string 学習最小値問合 = "85";
        private string 学習最大値問合 = "86";
        private string 学習測定最小時間問合 = "87";
        private string 学習測定最大時間問合 = "88";

        /// <summary>
        /// Result of Excel_Open: 0 means nothing is open, 1 means the application started, 11 means
        /// a workbook is also open, and -1 means the open failed. Excel_Close reads the tens and
        /// units digits separately.
        /// </summary>
        private int クローズ情報 = 0;
        /// <summary>
        /// Set to 1 while the query chain should go on; each D8x reply sends the next query only
        /// while it is 1. It is cleared by D88, by timer3 and by the debug menu.
        /// </summary>
        private int series = 0;
        /// <summary>
        /// Next worksheet row to write. Excel_Open sets it to the used row count plus one, so a
        /// header and 20 records give 22.
        /// </summary>
        private int Row = 2;
        /// <summary>
        /// Count of non-blank records in the current file. Records are numbered from it, and a file
        /// where it is 0 is deleted on exit or when the format changes.
        /// </summary>
        private int 登録No;
        /// <summary>
        /// Counts list lines including blank separators; it is raised in 収集データ表示 and in
        /// btn_改行挿入_Click, and reset when a file is opened or rolled over.
        /// </summary>
        private int 登録件数;
        /// <summary>
        /// Rollover threshold. It is checked only when btn_改行挿入_Click closes a group, so a file can
        /// go past it until the next separator.
        /// </summary>
        private int 最大登録件数 = 30000;
        private string 判定;
        /// <summary>
        /// The twelve controls whose Text becomes columns 3 to 14 of a record. Their order must
        /// match 見出し行 and Excel_書込.
        /// </summary>
        private ArrayList obj_表示データ = new ArrayList();
        /// <summary>
        /// Holds serial bytes across DataReceived events until a line feed ends the line. 受信Msg長 is
        /// the next write position.
        /// </summary>
        private byte[] 受信Msg = new byte[4096];
        /// <summary>
        /// Set to "D00:D10:D20:" on S00; each parsed D message removes its own code, and whatever
        /// is left is noted in the CSV record as not received.
        /// </summary>
        private string Msg_Flag = "";
        /// <summary>
        /// Last line handled by Message_String; it is reset to "S11" on connect and disconnect.
        /// </summary>
        private string 前回受信_Msg = "S11";
        /// <summary>
        /// Holds 誤差率問合 while the reply to that query is awaited, so Message_String can resend it
        /// once if a different line arrives first.
        /// </summary>
        private string Send_CMD_Back_Up = "";
        /// <summary>
        /// First and last record times of the open summary group, formatted "HH:mm:ss " with a
        /// trailing space.
        /// </summary>
        private string 開始時刻 = "";
        private string 終了時刻 = "";
        /// <summary>
        /// Records in the summary group not yet closed by a separator.
        /// </summary>
        private int サマリー件数 = 0;
        /// <summary>
        /// Number given to the next finished summary group; reset when a file is opened or rolled
        /// over.
        /// </summary>
        private int サマリーNo = 0;
        /// <summary>
        /// Listening port; its value fills txt_Port when that box is empty.
        /// </summary>
        private int Port = 50001;
        /// <summary>
        /// MySock is the last accepted socket. sndSock is the peer that commands are written to:
        /// the first socket to send data, cleared when that peer closes or sends "切断".
        /// </summary>
        private Socket MySock = null;
        private Socket sndSock = null;
        /// <summary>
        /// Count of bytes in 受信Msg for the line being built.
        /// </summary>
        private int 受信Msg長 = 0;
        /// <summary>
        /// tcpL accepts connections on the tMain thread, which runs waitConn; the UI thread stops
        /// both on disconnect and on exit.
        /// </summary>
        private TcpListener tcpL = null;
        Thread tMain = null;

        // ***************************************************************
        public Form1() {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the config, fills the legend and lists, and sets every control to its starting
        /// state. Setting the combos and radio buttons here fires their handlers, which configure
        /// the port and may scan the folder.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            string config_data = "";
            int i, j, s, x, y, offset;
            byte[] 固有情報 = new byte[1024];
            byte[] 管理情報 = new byte[1024];

            // Reads at most 1024 bytes. A missing or unreadable file is ignored, so the field
            // defaults stay in force.
            try {
                FileStream 管理情報Stream = new FileStream(管理情報ファイル, FileMode.Open, FileAccess.Read);
                管理情報Stream.Read(管理情報, 0, 管理情報.Length);
                管理情報Stream.Close();
            } catch { }

            // Finds the first zero byte. After the post-increment and the minus 2 that follows, i
            // equals the number of payload bytes after the leading stride byte, so the payload
            // must contain no zero byte.
            i = 0;
            while (管理情報[i++] != 0);
            // The first byte holds the stride that 管理情報記録 used (4).
            s = 管理情報[0];
            x = y = offset = 0;
            i -= 2;
            // Reverses the interleave: the file's y-th payload byte goes to position x, and x
            // steps by s, wrapping to the next offset once it passes the end. For six bytes stored
            // as s0 s4 s1 s5 s2 s3, this fills positions 0,4,1,5,2,3 and restores s0..s5.
            while (y < i) {
                固有情報[x] = 管理情報[y + 1];
                y++;
                x += s;  // コード化幅の修正
                if (x > i - 1) {
                    offset++;
                    x = offset;
                }
            }
            // Bytes past the payload are still zero, so removing "\0" leaves only the config text.
            config_data = Encoding.Default.GetString(固有情報, 0, 固有情報.Length).Replace("\0", "");
            // Each comma-separated item is key=value, and unknown keys are ignored. Values
            // therefore cannot contain a comma, a folder path included.
            foreach (string str in config_data.Split(',')) {
                string[] data = str.Split('=');
                switch (data[0]) {
                    case "管理形式":
                        形式 = "." + data[1];
                        break;
                    case "COM ポート":
                        COM_Port = data[1];
                        break;
                    case "ボーレート":
                        ビットレート = data[1];
                        break;
                    case "接続":
                        接続方法 = data[1];
                        break;
                    case "保存フォルダ":
                        // A stored folder is kept only if it still exists; otherwise it stays
                        // empty and Form1_Shown asks for one.
                        if (data[1] != "") {
                            保存フォルダ = data[1];
                            DirectoryInfo testDir = new DirectoryInfo(保存フォルダ);
                            if (!testDir.Exists) {
                                保存フォルダ = "";
                            }
                        }
                        break;
                }
            }

            // Legend of the S and E codes handled by Message_String.
            lbl_Info.Text = "S00　[ﾚﾊﾞｰSW ON]\n"
                          + "S01　[ﾚﾊﾞｰSW OFF ﾄﾙｸｱｯﾌﾟ無し終了]\n"
                          + "S02　[ﾄﾙｸｱｯﾌﾟ ON]\n"
                          + "S10　[ﾜｰｸ ON]\n"
                          + "S11　[ﾜｰｸ OFF]\n"
                          + "E00　[判定=GOOD]\n"
                          + "E01　[判定=LOW OK]\n"
                          + "E02　[判定=HIGH OK]\n"
                          + "E90　[ｾﾞﾛ領域検出　判定不能終了]\n"
                          + "E91　[測定時間異常終了]\n"
                          + "E92　[学習不足　判定不能終了]\n"
                          + "E93　[判定=LOW NG]\n"
                          + "E94　[判定=HIGH NG]\n";

            // This order fixes the column order of every record, CSV or Excel, so it must not
            // change without changing 見出し行 and Excel_書込.
            obj_表示データ.Add(lbl_トルク);
            obj_表示データ.Add(lbl_測定時間);
            obj_表示データ.Add(lbl_Learn_No);
            obj_表示データ.Add(txt_Learn_Min);
            obj_表示データ.Add(txt_Learn_Max);
            obj_表示データ.Add(txt_Learn_Min_Time);
            obj_表示データ.Add(txt_Learn_Max_Time);
            obj_表示データ.Add(Gosaritu);
            obj_表示データ.Add(Judge_Min);
            obj_表示データ.Add(Judge_Max);
            obj_表示データ.Add(Judge_Min_Time);
            obj_表示データ.Add(Judge_Max_Time);

            // The settings panel stays disabled until a folder is known; Form1_Shown or the folder
            // menu enables it.
            panel1.Enabled = false;
            // Example: Parity.None gives "N", so the status can read "4800-8-N-1".
            パリティ = serialPort1.Parity.ToString().Substring(0, 1);
            switch (serialPort1.StopBits.ToString()) {
                case "One":
                    ストップビット = "1";
                    break;
                case "Two":
                    ストップビット = "2";
                    break;
                case "None":
                    ストップビット = "n";
                    break;
                default:
                    ストップビット = "1.5";
                    break;
            }

            for (i = 0 ; i < obj_表示データ.Count ; i++) {
                Control obj = (Control)obj_表示データ[i];
                obj.Text = "";
            }
            lbl_トルク_選択値.Text = "";
            lbl_判定コード.Text = "";

            lst_Rcv_Msg.Items.Clear();

            // The Build number is skipped; only Major, Minor and Revision appear.
            stb_Version.Text = "Ver. " + APP_Ver.Major.ToString() + "." + APP_Ver.Minor.ToString() + "." + APP_Ver.Revision.ToString();
            stb_Connect.Text = "切断";
            stb_GuidMsg.Text = "";

            // The debug query menu is hidden and disabled, so mnu_問合_Click can run only if this
            // changes.
            mnu_ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ.Visible = false;
            mnu_ﾃﾞﾊﾞｯｸｺﾏﾝﾄﾞ.Enabled = false;
            cmb_Port.Items.Clear();
            // The port list is taken once at load, so ports added later need a restart.
            String[] ports = SerialPort.GetPortNames();
            foreach (String port in ports) {
                cmb_Port.Items.Add(port);
            }

            // Draws the empty circle for "no work detected".
            描画(false);

            lst_サマリー.Items.Clear();
            lst_サマリー.Items.Add("   No  開始時刻  終了時刻 本数");

            lst_Data.Items.Clear();
            lst_Data.Items.Add("   No 収集時刻 換算値  時間 判定");

            // Assigning Text to a DropDownList combo selects the matching item. Its
            // SelectedIndexChanged handler then sets serialPort1.PortName, and the cmb_BPS handler
            // sets BaudRate from the stored rate.
            if (COM_Port != "") {
                cmb_Port.Text = COM_Port;
            }
            cmb_BPS.Text = ビットレート;

            // 誤差率 is still empty at this point, so no item matches and the combo keeps no
            // selection until the device reports a rate.
            for (i = 0; i < cmb_誤差率.Items.Count; i++) {
                if (cmb_誤差率.Items[i].ToString().Trim() == 誤差率) {
                    cmb_誤差率.SelectedIndex = i;
                    break;
                }
            }
            // Checking a radio button runs rb_COM_LAN_CheckedChanged, which shows the COM or LAN
            // inputs.
            if (接続方法 == "COM") {
                rb_COM.Checked = true;
            } else {
                rb_LAN.Checked = true;
            }
            // Checking a format button runs rb_File_CheckedChanged, which scans the folder for
            // data files. It is skipped with no folder because that scan needs one.
            if (保存フォルダ != "") {
                if (形式 == ".xls") {
                    rb_Excel.Checked = true;
                } else {
                    rb_CSV.Checked = true;
                }
            }

            // Kept disabled so that selecting an item in code sends no 91 command; the D20, D30
            // and D81 handlers enable it after they select the device's rate.
            cmb_誤差率.Enabled = false;
            btn_Open.Select();
            stb_GuidMsg.Text = "";
        }

        /// <summary>
        /// Copies the selected log lines, one per line, to the clipboard on Ctrl+C.
        /// </summary>
        private void lst_Rcv_Msg_KeyDown(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.C && e.Control) {
                //Ctrl+Cキー押下
                string txt = "";
                for ( int i = 0; i < lst_Rcv_Msg.SelectedItems.Count; i++ ) {
                    txt += lst_Rcv_Msg.SelectedItems[i]+"\r\n";
                }
                Clipboard.SetText(txt);
            }
        }

        /// <summary>
        /// Runs after Load. It forces a folder choice when none is known and, if one is set, checks
        /// the stored format, which triggers the folder scan unless Load already did it.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e) {
            // Opens the folder picker; the user may cancel, and that leaves the folder empty.
            if (保存フォルダ == "") {
                mnu_フォルダ指定_Click(sender, e);
            }
            // With a folder, enable the settings. With none, only the new-file menu is disabled,
            // because it would build a path from an empty folder.
            if (保存フォルダ != "") {
                panel1.Enabled = true;
                if (形式 == ".xls") {
                    rb_Excel.Checked = true;
                } else {
                    rb_CSV.Checked = true;
                }
            } else {
                mnu_新規作成.Enabled = false;
            }
         
        }

        /// <summary>
        /// Releases the open data file, any viewer process, the listener and the port. A current
        /// file that never received a record is deleted.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            FileInfo delFile;

            if (収集ファイル != "") {
                // Excel_Close needs the stored open state; resetting it to 0 stops a second close.
                if (形式 == ".xls") {
                    if (クローズ情報 != 0) {
                        Excel_Close(クローズ情報);
                        クローズ情報 = 0;
                    }
                } else {
                    try {
                        writer.Close();
                    } catch { }
                }
                // HandleCount throws when the viewer never started or was closed by
                // Exl_Process_Exited; the catch covers both cases.
                try {
                    if (Exl_Process.HandleCount != 0) {
                        Exl_Process.Kill();
                    }
                } catch { }
                // 登録No 0 means the file holds only its header or template, so it is removed.
                if (登録No == 0) {
                    try {
                        delFile = new FileInfo(収集ファイル);
                        delFile.Delete();
                    } catch { }
                }
            }
            // Aborting the accept thread and stopping tcpL end waitConn; the receive threads are
            // background threads and do not keep the process alive.
            if (tMain != null) {
                tMain.Abort();
                tcpL.Stop();
            }
            // Serial_Close処理 waits 200 ms while pumping messages before closing the port.
            if (serialPort1.IsOpen) {
                Serial_Close処理();
            }
        }

        // *********************  メニュー処理  **************************

        // ↓↓↓↓↓↓↓↓↓↓ ファイルプルダウン  ↓↓↓↓↓↓↓↓↓↓
        private void mnu_ファイル_MouseEnter(object sender, EventArgs e) {
            // Every MouseEnter handler puts a hint in stb_GuidMsg; Control_MouseLeave clears it
            // and restores the cursor.
            this.Cursor = Cursors.Hand;
            stb_GuidMsg.Text = "管理ファイルのフォルダ変更やファイルの新規作成、システムの終了ができます。";
        }

        /// <summary>
        /// Lets the user pick the data folder. A new folder clears the old file list, rescans under
        /// the new folder and saves the config.
        /// </summary>
        private void mnu_フォルダ指定_Click(object sender, EventArgs e) {

            folderBrowserDialog1.Description = "収集データ・ファイルを管理するフォルダを指定してください。";
            // Starts the dialog at the current folder, or at its default when the folder is empty.
            folderBrowserDialog1.SelectedPath = 保存フォルダ;
            DialogResult result = folderBrowserDialog1.ShowDialog();

            if (result == DialogResult.OK) {
                // Choosing the folder already in use does nothing, so the file list is not
                // rebuilt.
                if (folderBrowserDialog1.SelectedPath != 保存フォルダ) {
                    panel1.Enabled = true;
                    mnu_新規作成.Enabled = true;
                    // Unchecking the format button runs rb_File_CheckedChanged's cleanup while
                    // 保存フォルダ still names the old folder: the lists are cleared and an empty
                    // current file is deleted.
                    if (形式 == ".xls") {
                        rb_Excel.Checked = false;
                    } else {
                        rb_CSV.Checked = false;
                    }
                    // The folder must change between the uncheck and the re-check so the re-check
                    // scans the new folder.
                    保存フォルダ = folderBrowserDialog1.SelectedPath;
                    if (形式 == ".xls") {
                        rb_Excel.Checked = true;
                    } else {
                        rb_CSV.Checked = true;
                    }
                    // Saves the new folder so the next start uses it.
                    管理情報記録();
                }
            } else {
                // Cancelling with no folder at all only warns; panel1 and the new-file menu stay
                // as they were.
                if (保存フォルダ == "") {
                    string msg = "収集データ・ファイルの管理フォルダを設定してください。";
                    // On OS major version 5, full-width spaces are added before each blank-line
                    // break and at the end; the same padding is used for every message box below.
                    if(Use_OS.Version.Major == 5) {
                        msg = msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                    }
                    MessageBox.Show(msg, "管理フォルダの設定", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void mnu_フォルダ指定_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
            stb_GuidMsg.Text = "データ収集ファイルの管理フォルダが指定できます。";
        }

        /// <summary>
        /// Creates today's data file if it is missing, adds it to the top of the file list, then
        /// loads the display from the selected list entry.
        /// </summary>
        private void mnu_新規作成_Click(object sender, EventArgs e) {
            FileInfo newFile;

            // The name follows the pattern yyyy年MM月dd日 plus the extension. rb_File_CheckedChanged
            // later accepts only names whose date part DateTime.Parse can read.
            string 日付 = String.Format("{0:yyyy年MM月dd日}", DateTime.Today) + 形式;
            収集ファイル = 保存フォルダ + "\\" + 日付;
            // An Excel file starts as a copy of the template, and a CSV file starts with 見出し行
            // only. An existing file is left as it is.
            if (形式 == ".xls") {
                newFile = new FileInfo(収集ファイル);
                if (!newFile.Exists) {
                    newFile = new FileInfo(Excel元ファイル);
                    newFile.CopyTo(収集ファイル);
                    lst_File.Items.Insert(0, 日付);
                    lst_File.SelectedIndex = 0;
                }
            } else {
                newFile = new FileInfo(収集ファイル);
                if (!newFile.Exists) {
                    writer = new StreamWriter(収集ファイル, true, Encoding.Default);
                    writer.WriteLine(見出し行);
                    writer.Close();
                    lst_File.Items.Insert(0, 日付);
                    lst_File.SelectedIndex = 0;
                }
            }
            // Disabled because today's file now exists; rb_File_CheckedChanged turns it on again
            // when it finds no file for today.
            mnu_新規作成.Enabled = false;
            // Reloads the lists from lst_File's selected name, which is today's file only if it
            // was just inserted.
            オープン時表示処理();
        }

        private void mnu_新規作成_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
            stb_GuidMsg.Text = "収集データの管理ファイルを新規に作成します。";
        }

        /// <summary>
        /// Closing the form runs Form1_FormClosing, which does all the cleanup.
        /// </summary>
        private void mnu_終了_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void mnu_終了_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
            stb_GuidMsg.Text = "システムを終了します。";
        }
        // ↑↑↑↑↑↑↑↑↑↑ ファイルプルダウン  ↑↑↑↑↑↑↑↑↑↑

        // ↓↓↓↓↓↓↓↓↓↓ 説明書プルダウン  ↓↓↓↓↓↓↓↓↓↓
        private void mnu_説明書_Click(object sender, EventArgs e) {
            // Opens the manual through the shell's file association.
            string FP = System.Windows.Forms.Application.StartupPath + "\\操作説明書.pdf";
            if(File.Exists(FP)) {
                Process.Start(FP);
            } else {
                string msg = "操作説明書が削除されています。";
                if(Use_OS.Version.Major == 5) {
                    msg = msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                }
                MessageBox.Show(msg, "操作説明書が不明", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void mnu_説明書_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
            stb_GuidMsg.Text = "このシステムの操作に関する説明を表示します。";
        }
        // ↑↑↑↑↑↑↑↑↑↑ 説明書プルダウン  ↑↑↑↑↑↑↑↑↑↑

        // ********************************************************************
        private void btn_Open_Click(object sender, EventArgs e) {
            // Connects or disconnects depending on the button text. On connect it opens the port
            // or the TCP listener and the data file, locks the settings, and for COM starts the
            // query chain. On disconnect it does the reverse and clears the display.
            string err_msg = "";
            int i;

            // The viewer sets its Arguments to a bare file name, so the comparison uses only the
            // name of the current file.
            string f_name = Path.GetFileName(収集ファイル);
            if (btn_Open.Text == "接続") {
                // Exl_Process_Exited clears Arguments, so this blocks connecting only while the
                // viewer still has the current file open.
                if (Exl_Process.StartInfo.Arguments == f_name) {
                    err_msg = Exl_Process.StartInfo.Arguments + "ファイルが使用中です。\r\n\r\n" +
                              "データ収集ファイルの操作中は接続できません。\r\n\r\n" +
                              "終了させた後、接続してください。";
                    if (Use_OS.Version.Major == 5) {
                        err_msg = err_msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                    }
                    MessageBox.Show(err_msg, "収集ファイルが使用中です...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                } else {
                    // Clears the log so it shows only this session.
                    lst_Rcv_Msg.Items.Clear();
                    if (接続方法 == "COM") {
                        err_msg = Serial_Open処理();
                    } else {
                        // The listener takes every local address on the typed port; txt_IpAddress
                        // is shown in hints but takes no part here. int.Parse needs txt_Port to
                        // hold digits, and rb_COM_LAN_CheckedChanged fills in the default when it
                        // is empty.
                        Port = int.Parse(txt_Port.Text);
                        tcpL = new TcpListener(IPAddress.Any, Port);
                        tcpL.Start();
                        // waitConn blocks in AcceptSocket, so it runs on its own thread to keep
                        // the UI responsive.
                        tMain = new Thread(new ThreadStart(waitConn));
                        tMain.Start();
                    }
                    // The LAN path never sets err_msg, so only a serial open failure reaches the
                    // error branch.
                    if (err_msg == "") {
                        前回受信_Msg = "S11";
                        // The Excel workbook stays open for the whole session, and the CSV writer
                        // appends to the existing file.
                        if (形式 == ".xls") {
                            クローズ情報 = Excel_Open(収集ファイル);
                        } else {
                            writer = new StreamWriter(収集ファイル, true, Encoding.Default);
                        }
                        // Only the inputs of the active connection type are locked;
                        // rb_COM_LAN_CheckedChanged has already hidden the others.
                        if (接続方法 == "LAN") {
                            txt_IpAddress.Enabled = false;
                            txt_Port.Enabled = false;
                        } else {
                            cmb_Port.Enabled = false;
                            cmb_BPS.Enabled = false;
                        }
                        rb_Excel.Enabled = false;
                        rb_CSV.Enabled = false;
                        rb_COM.Enabled = false;
                        rb_LAN.Enabled = false;
                        // A separator only makes sense once the file holds records.
                        if (登録No > 0) {
                            btn_改行挿入.Enabled = true;
                        } else {
                            btn_改行挿入.Enabled = false;
                        }
                        // Index 0 is always the header, so Count-1 is the last data line. If that
                        // line is not blank, a separator is added so this session's records start
                        // a new summary group.
                        if (登録No > 0 && lst_Data.Items[lst_Data.Items.Count - 1].ToString() != "") {
                            btn_改行挿入_Click(btn_改行挿入, new EventArgs());
                        }
                        // The new-file menu's state is kept in btn_Open.Tag and restored when
                        // disconnecting.
                        btn_Open.Tag = mnu_新規作成.Enabled;
                        mnu_新規作成.Enabled = false;
                        mnu_フォルダ指定.Enabled = false;
                        // Starts the query chain: series 1 lets each reply trigger the next query,
                        // Send_CMD_Back_Up arms the one-time resend, and timer3 ends the chain if
                        // no line at all arrives within 500 ms.
                        if (接続方法 == "COM") {
                            series = 1;
                            Send_CMD_Back_Up = 誤差率問合;
                            timer3.Enabled = true;
                            serialPort1.WriteLine(誤差率問合);
                        }
                        // Saves the settings in use (port, rate, connection, format and folder) at
                        // every successful connect.
                        管理情報記録();
                        stb_Connect.Text = "受信待機中";
                        btn_Open.Text = "切断";
                    } else {
                        // The Tag holds the "rate-bits-parity-stop" text that the port and rate
                        // combos last produced.
                        stb_Connect.Text = stb_Connect.Tag.ToString();
                        if (Use_OS.Version.Major == 5) {
                            err_msg = err_msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                        }
                        MessageBox.Show(err_msg, "COM Portのオープン", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            } else {
                // Disconnect: release the file, reset the display and settings, then close the
                // transport.
                if (形式 == ".xls") {
                    if (クローズ情報 != 0) {
                        Excel_Close(クローズ情報);
                        クローズ情報 = 0;
                    }
                } else {
                    // Only the CSV path resets 前回受信_Msg here.
                    if (writer != null) {
                        前回受信_Msg = "S11";
                        writer.Close();
                    }
                }

                // Blanks all twelve value fields so stale values do not appear in the next
                // session.
                for (i = 0 ; i < obj_表示データ.Count ; i++) {
                    Control obj = (Control)obj_表示データ[i];
                    obj.Text = "";
                }
                lbl_トルク_選択値.Text = "";
                lbl_判定コード.Text = "";
                lbl_OK.BackColor = System.Drawing.SystemColors.Control;
                lbl_NG.BackColor = System.Drawing.SystemColors.Control;
                lst_Rcv_Msg.Items.Clear();

                // Draws the empty circle again.
                描画(false);
                cmb_Port.Enabled = true;
                cmb_BPS.Enabled = true;
                txt_IpAddress.Enabled = true;
                txt_Port.Enabled = true;
                rb_Excel.Enabled = true;
                rb_CSV.Enabled = true;
                rb_COM.Enabled = true;
                rb_LAN.Enabled = true;
                btn_Open.Text = "接続";
                stb_GuidMsg.Text = "";
                // Restores the new-file menu state saved on connect.
                mnu_新規作成.Enabled = (bool)btn_Open.Tag;
                mnu_フォルダ指定.Enabled = true;
                // The radio buttons were locked during the session, so they still show the
                // transport that was opened.
                if (rb_COM.Checked) {
                    stb_Connect.Text = stb_Connect.Tag.ToString();
                    err_msg = Serial_Close処理();
                    if (err_msg != "") {
                        if (Use_OS.Version.Major == 5) {
                            err_msg = err_msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                        }
                        MessageBox.Show(err_msg, "COM Portのクローズ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                } else if (rb_LAN.Checked) {
                    // The status shows the disconnected text for LAN, since there are no port
                    // settings to show.
                    stb_Connect.Text = "切断";
                    // Tells the peer with the text "切断", sent with no line terminator.
                    // Message_String treats the same text from a peer as that peer disconnecting.
                    if (sndSock != null) {
                        string SendData = "切断";
                        NetworkStream stream = new NetworkStream(sndSock);
                        byte[] buffer = Encoding.Default.GetBytes(SendData);
                        stream.Write(buffer, 0, buffer.Length);
                        sndSock.Close();
                    }
                    sndSock = null;
                    // Ends the accept loop and releases the listening port so a later connect can
                    // bind it again.
                    tMain.Abort();
                    tcpL.Stop();
                }
                // No separators while disconnected, because no file is open for writing.
                btn_改行挿入.Enabled = false;
            }
            // Refreshes the hint, which depends on the new button text.
            btn_Open_MouseEnter(btn_Open, e);

        }

        // 接続ボタンへのフォーカス移動時
        private void btn_Open_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
            // The hint names the port or address and says whether the click will open or close it.
            if (rb_COM.Checked) {
                if (btn_Open.Text == "接続") {
                    stb_GuidMsg.Text = "シリアル通信用COMポート（" + cmb_Port.Text + "）をオープンします。";
                } else {
                    stb_GuidMsg.Text = "シリアル通信用COMポート（" + cmb_Port.Text + "）をクローズします。";
                }
            } else if (rb_LAN.Checked) {
                if (btn_Open.Text == "接続") {
                    stb_GuidMsg.Text = "LAN(IP=" + txt_IpAddress.Text + ", Port=" + txt_Port.Text + ")に接続をします。";
                } else {
                    stb_GuidMsg.Text = "接続中のLAN(IP=" + txt_IpAddress.Text + ", Port=" + txt_Port.Text + ")を切断します。";
                }
            }
            // Keeps keyboard focus on the button after the click.
            btn_Open.Select();
        }

        /// <summary>
        /// Ends the current group of records with a blank line in the list and in the file and, if
        /// the group held records, adds a summary line. Once 登録No reaches 最大登録件数 it rolls the file
        /// over to a numbered copy and starts the current file again.
        /// </summary>
        private void btn_改行挿入_Click(object sender, EventArgs e) {
            // All four fields are empty, so 収集データ表示 adds a blank line and no record number is used
            // up.
            string[] 表示データ = new string[4] { "", "", "", "" };
            Excel.Range intRange;

            収集データ表示(表示データ, 登録No, false);
            登録件数++;
            if (形式 == ".xls") {
                try {
                    // Touching a cell fails once the Excel objects are gone; the catch reopens the
                    // current file, which also resets Row, and retries.
                    intRange = (Excel.Range)xlws.Cells[Row - 1, 1];
                } catch {
                    クローズ情報 = Excel_Open(収集ファイル);
                    intRange = (Excel.Range)xlws.Cells[Row - 1, 1];
                }
                // Row-1 is the last row written. The blank row is made only by moving Row past it,
                // so a separator right after another one adds no second blank row.
                if ((string)intRange.Text != "") {
                    Row++;
                }

            } else {
                // For CSV the separator is an empty line, which オープン時表示処理 later reads as a group
                // boundary.
                writer.WriteLine();
            }
            btn_改行挿入.Enabled = false;

            // Example: サマリーNo 12 with 7 records gives "   12  " + start + " " + end + "  7"; both
            // times carry a trailing space from their format.
            if (サマリー件数 > 0) {
                サマリーNo++;
                string C_BUF = String.Format("{0, 5}", サマリーNo) + " ";

                C_BUF = C_BUF + " " + 開始時刻;
                C_BUF = C_BUF + " " + 終了時刻;
                C_BUF += String.Format("{0, 3}", サマリー件数);
                lst_サマリー.Items.Add(C_BUF);
                サマリー件数 = 0;
                // The list keeps the header and the seven newest lines: more than 8 items removes
                // the oldest, at index 1.
                if (lst_サマリー.Items.Count > 8) {
                    lst_サマリー.Items.RemoveAt(1);
                }
                lst_サマリー.SelectedItems.Clear();

                // The rollover is checked only here, after a group has been closed.
                if (登録No >= 最大登録件数) {
                    if (形式 == ".xls") {
                        Excel_Close(クローズ情報);
                    } else {
                        writer.Close();
                    }
                    string fPath = Path.GetDirectoryName(収集ファイル);
                    // Turns "name.ext" into the pattern "name*.ext". The match count includes the
                    // current file, so with no earlier rollover it finds 1 and the copy is
                    // "name_1.ext"; the next rollover makes "name_2.ext".
                    string fName = Path.GetFileName(収集ファイル).Replace(形式,"*"+形式);
                    DirectoryInfo sFol = new DirectoryInfo(fPath);
                    FileInfo[] fInfo = sFol.GetFiles(fName);
                    fName = fName.Replace("*", "_"+fInfo.Length.ToString());
                    FileInfo delFile = new FileInfo(収集ファイル);
                    delFile.CopyTo(fPath+"\\"+fName);
                    // The copy goes at index 1, just below the current file, which stays at the
                    // top.
                    lst_File.Items.Insert(1, fName);
                    // Excel copies the template over the current file and reopens it. CSV deletes
                    // the file and starts a new one with the header; the writer was closed above.
                    if (形式 == ".xls") {
                        delFile = new FileInfo(Excel元ファイル);
                        delFile.CopyTo(収集ファイル, true);
                        クローズ情報 = Excel_Open(収集ファイル);
                    } else {
                        delFile = new FileInfo(収集ファイル);
                        delFile.Delete();
                        writer = new StreamWriter(収集ファイル, true, Encoding.Default);
                        writer.WriteLine(見出し行);
                    }
                    // Removes all list lines except the header at index 0.
                    for (int i = lst_Data.Items.Count-1; i > 0; i--) {
                        lst_Data.Items.RemoveAt(i);
                    }
                    登録No = 0;
                    登録件数 = 0;
                    サマリーNo = 0;
                }
            }
        }

        private void btn_改行挿入_MouseEnter(object sender, EventArgs e) {
            // The hint names the file selected in lst_File.
            if (形式 == ".xls") {
                stb_GuidMsg.Text = lst_File.Text + "ファイルに１行スペースを挿入します。";
            } else {
                stb_GuidMsg.Text = lst_File.Text + "ファイルに改行を挿入します。";
            }
        }

        /// <summary>
        /// Shared MouseLeave handler for most controls and the form.
        /// </summary>
        private void Control_MouseLeave(object sender, EventArgs e) {
            stb_GuidMsg.Text = "";
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the selected data file in Excel.exe for viewing, unless it is the file being
        /// written during a connection. The viewer's name is kept in
        /// Exl_Process.StartInfo.Arguments until it exits.
        /// </summary>
        private void lst_File_DoubleClick(object sender, EventArgs e) {
            string err_msg = "";

            string file_name = lst_File.Text;
            string f_name = Path.GetFileName(収集ファイル);
            // Any file can be viewed while disconnected; while connected, only files other than
            // the current one.
            if (btn_Open.Text == "接続" || file_name != f_name) {
                this.Cursor = Cursors.WaitCursor;
                stb_GuidMsg.Text = file_name + "をオープン中...";
                // The bare file name is resolved against the working directory, which is the data
                // folder.
                Exl_Process.StartInfo.WorkingDirectory = 保存フォルダ;
                Exl_Process.StartInfo.Arguments = file_name;
                Exl_Process.StartInfo.FileName = "Excel.exe";
                // Needed for Exited to fire. The form is the designer-set SynchronizingObject, so
                // Exl_Process_Exited runs on the UI thread.
                Exl_Process.EnableRaisingEvents = true;
                Exl_Process.Start();
                this.Cursor = Cursors.Default;
                stb_GuidMsg.Text = "";
            } else {
                err_msg = file_name + "　は使用中のため、\r\n\r\nファイルを表示することはできません。";
                if (Use_OS.Version.Major == 5) {
                    err_msg = err_msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                }
                MessageBox.Show(err_msg, "使用中のファイル・オープンの禁止", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Puts the selection back on the top entry, which is the current file.
            lst_File.SelectedIndex = 0;
        }

        private void lst_File_MouseEnter(object sender, EventArgs e) {
            string file_name = lst_File.Text;
            string f_name = Path.GetFileName(収集ファイル);
            if (btn_Open.Text == "接続" || file_name != f_name) {
                this.Cursor = Cursors.Hand;
                stb_GuidMsg.Text = "ファイル名をダブルクリックすると、そのファイルをExcel表示します。";
            }
        }

        private void lst_Rcv_Msg_SelectedIndexChanged(object sender, EventArgs e) {
            // Shows the clicked log line in full in the status bar, since the list may cut it off.
            stb_GuidMsg.Text = lst_Rcv_Msg.Text;
        }

        private void lst_Rcv_Msg_KeyDown_1(object sender, KeyEventArgs e) {
            // Handler wired to the log list's KeyDown. It copies the selected lines on Ctrl+C and
            // then clears the selection.
            if (e.KeyCode == Keys.C && e.Control) {
                //Ctrl+Cキー押下
                string txt = "";
                for (int i = 0 ; i < lst_Rcv_Msg.SelectedItems.Count ; i++) {
                    txt += lst_Rcv_Msg.SelectedItems[i] + "\r\n";
                }
                // Clipboard.SetText rejects an empty string, so nothing is copied when no line is
                // selected.
                if (txt != "") {
                    Clipboard.SetText(txt);
                }
                lst_Rcv_Msg.SelectedItems.Clear();
            }
        }

        private void label3_MouseEnter(object sender, EventArgs e) {
            stb_GuidMsg.Text = 保存フォルダ + "　で管理されています。";
        }

        // -----------------------------

        private void rb_File_CheckedChanged(object sender, EventArgs e) {
            // Runs for both format buttons. For the button being checked it sets 形式, scans the
            // folder, lists the date-named files newest first and loads the newest. For the button
            // being cleared it clears the lists, deletes an empty current file and stops the
            // viewer.
            int i;
            string str, buf;
            FileInfo f_info;
            RadioButton rb = (RadioButton)sender;

            if (rb.Checked) {
                if (rb.Text == "Excel形式") {
                    形式 = ".xls";
                    this.Text = "HIOSドライバー　データ収集　　（Excel形式）";
                } else {
                    形式 = ".csv";
                    this.Text = "HIOSドライバー　データ収集　　（CSV形式）";
                }
                DirectoryInfo di = new DirectoryInfo(保存フォルダ);
                // The pattern is "*" + 形式, so only files of the chosen format are listed.
                foreach(FileInfo file in di.GetFiles("*"+形式)) {
                    try {
                        // The name without its extension and without any "_N" rollover suffix must
                        // parse as a date under the current culture; other files are skipped by
                        // the catch.
                        buf = file.Name.Replace(形式, "");
                        i = buf.IndexOf("_", 0);
                        if (i > 0) {
                            buf = buf.Substring(0, i);
                        }
                        DateTime.Parse(buf);
                        // lst_work is hidden and Sorted, so it holds the accepted names in sorted
                        // order.
                        lst_work.Items.Add(file.Name);
                    }
                    catch { }
                }
                // str holds the base name of the rollover group being read, so its base file can
                // be put back above its numbered copies.
                str = "";
                if (lst_work.Items.Count > 0) {
                    // Inserting each name at index 0 reverses the sorted order. Example: if the
                    // sorted names are A.csv, A_1.csv, A_2.csv and B.csv, A_1 removes A.csv and A
                    // is added back above A_2 when B comes, so the list ends as B, A, A_2, A_1.
                    for (i = 0 ; i < lst_work.Items.Count ; i++) {
                        buf = lst_work.Items[i].ToString();
                        // Names without 日 after the first character are skipped, though they
                        // passed the date check.
                        if (buf.IndexOf("日", 0) > 0) {
                            if (buf.IndexOf("_", 0) > 0) {
                                str = buf.Substring(0, buf.IndexOf("_", 0)) + 形式;
                                lst_File.Items.Insert(0, buf);
                                lst_File.Items.Remove(str);
                            } else {
                                if (str != "") {
                                    f_info = new FileInfo(保存フォルダ + "\\" + str);
                                    if (f_info.Exists) {
                                        lst_File.Items.Insert(0, str);
                                    }
                                    str = "";
                                }
                                lst_File.Items.Insert(0, buf);
                            }
                        }
                    }
                    // Puts back the base file of a rollover group that ends the sorted list.
                    if (str != "") {
                        f_info = new FileInfo(保存フォルダ + "\\" + str);
                        if (f_info.Exists) {
                            lst_File.Items.Insert(0, str);
                        }
                        str = "";
                    }
                    // The top entry is the newest file, and it becomes 収集ファイル.
                    lst_File.SelectedIndex = 0;
                    オープン時表示処理();
                } else {
                    // With no data file in the folder, today's file is created at once.
                    mnu_新規作成_Click(sender, e);
                }
                // Today's file name is rebuilt to decide whether the new-file menu is still
                // useful.
                str = String.Format("{0:yyyy年MM月dd日}", DateTime.Today) + 形式;
                if (lst_File.Items.IndexOf(str) >= 0) {
                    mnu_新規作成.Enabled = false;
                } else {
                    mnu_新規作成.Enabled = true;
                }
                // Saves the chosen format.
                管理情報記録();
            } else {
                // Both lists are cleared so the next scan starts empty; lst_work would otherwise
                // keep names from the old scan.
                lst_File.Items.Clear();
                lst_work.Items.Clear();
                // A current file with no records is deleted before switching away from it.
                if (登録No == 0) {
                    if (収集ファイル != "") {
                        try {
                            f_info = new FileInfo(収集ファイル);
                            f_info.Delete();
                        } catch { }
                    }
                }
                try {
                    // Stops the viewer; HandleCount throws if there is none, and the catch absorbs
                    // that.
                    if (Exl_Process.HandleCount != 0) {
                        Exl_Process.Kill();
                    }
                } catch { }
            }
        }

        private void rb_File_MouseEnter(object sender, EventArgs e) {
            RadioButton rb = (RadioButton)sender;
            if (rb.Text == "Excel形式") {
                stb_GuidMsg.Text = "収集データをExcelファイル形式で保存します。";
            } else {
                stb_GuidMsg.Text = "収集データをCSVファイル形式で保存します。";
            }
        }

        // -----------------------------
        // COM <=> LAN
        private void rb_COM_LAN_CheckedChanged(object sender, EventArgs e) {
            // Runs for both the button being set and the one being cleared and does not test
            // Checked; each run sets 接続方法 and the layout from the sender's own Text.
            RadioButton rb = (RadioButton)sender;
            接続方法 = rb.Text;
            // COM reuses the two labels as port and bit-rate captions above the combos; opening is
            // allowed only when both combos have a value.
            if (rb.Text == "COM") {
                stb_Connect.Text = stb_Connect.Tag.ToString();
                lbl_Port.Left = cmb_Port.Left;
                lbl_Port.Text = "COMﾎﾟｰﾄ";
                lbl_IP_Port.Left = cmb_BPS.Left;
                lbl_IP_Port.Text = "ﾋﾞｯﾄﾚｰﾄ";
                cmb_BPS.Visible = true;
                cmb_Port.Visible = true;
                txt_IpAddress.Visible = false;
                txt_Port.Visible = false;
                if (cmb_BPS.Text != "" && cmb_Port.Text != "") {
                    btn_Open.Enabled = true;
                    btn_Open.BackColor = Color.SandyBrown;
                } else {
                    btn_Open.Enabled = false;
                    btn_Open.BackColor = Color.PeachPuff;
                }
            } else {
                // LAN shows the address and port boxes and allows opening at once, filling
                // "localhost" and the default port into empty boxes.
                stb_Connect.Text = "切断";
                lbl_Port.Left = txt_IpAddress.Left;
                lbl_IP_Port.Left = txt_Port.Left;
                lbl_Port.Text = "IPアドレス";
                lbl_IP_Port.Text = "ポート";
                cmb_Port.Visible = false;
                cmb_BPS.Visible = false;
                txt_IpAddress.Visible = true;
                txt_Port.Visible = true;
                btn_Open.Enabled = true;
                btn_Open.BackColor = Color.SandyBrown;
                if (txt_IpAddress.Text == "") {
                    txt_IpAddress.Text = "localhost";
                }
                if (txt_Port.Text == "") {
                    txt_Port.Text = Port.ToString();
                }
            }

        }

        private void rb_COM_LAN_MouseEnter(object sender, EventArgs e) {
            RadioButton rb = (RadioButton)sender;
            if (rb.Text == "COM") {
                stb_GuidMsg.Text = "ドライバーとの接続にCOMポートを使用します。";
            } else {
                stb_GuidMsg.Text = "ドライバーとの接続にLANを使用します。";
            }
        }

        // -----------------------------

        private void txt_IpAddress_MouseEnter(object sender, EventArgs e) {
            // Hint only; the LAN connection listens on all local addresses.
            stb_GuidMsg.Text = "IPアドレス(aaa.bbb.ccc.ddd)を入力してください。";
        }

        /// <summary>
        /// Accepts only digits, backspace (8) and '.'; the form of the address is not checked.
        /// </summary>
        private void txt_IpAddress_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar >= '0' && e.KeyChar <= '9') { 
                return; 
            } else if (e.KeyChar == 8 || e.KeyChar == '.') { 
                return;
            } else { 
                e.Handled = true; 
            }
        }

        private void txt_Port_MouseEnter(object sender, EventArgs e) {
            stb_GuidMsg.Text = "Net接続時に使用するポートを入力してください。";
        }

        /// <summary>
        /// Accepts only digits and backspace, which int.Parse in btn_Open_Click relies on.
        /// </summary>
        private void txt_Port_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar >= '0' && e.KeyChar <= '9') { 
                return; 
            } else if (e.KeyChar == 8) { 
                return;
            } else { 
                e.Handled = true; 
            }
        }


        /// <summary>
        /// On Enter, zero-pads the typed value and sends it as a settings command, then moves focus
        /// to the next box. Other keys are limited to digits and backspace.
        /// </summary>
        private void txt_Learn_Data_KeyPress(object sender, KeyPressEventArgs e) {
            Control txt = (Control)sender;
            string SendData = "";
            // Enter on an empty box fails this test and is swallowed by the final else.
            if (e.KeyChar == 13 && txt.Text != "") {
                // The Tag is a two-character code, a run of zeros and a final "X", so its length
                // minus 3 is the digit count. Example: "950000X" gives 4, so "12" is sent as
                // "950012X"; "9700000X" gives 5 digits.
                int Max_Length = txt.Tag.ToString().Length - 3;
                // Each code pads the value and then moves focus in the order min, max, min time,
                // max time, then the connect button.
                switch (txt.Tag.ToString().Substring(0, 2)) {
                    case "95":
                        SendData = String.Format("{0:D" + Max_Length.ToString() + "}", int.Parse(txt.Text));
                        txt_Learn_Max.Select();
                        break;
                    case "96":
                        SendData = String.Format("{0:D" + Max_Length.ToString() + "}", int.Parse(txt.Text));
                        txt_Learn_Min_Time.Select();
                        break;
                    case "97":
                        SendData = String.Format("{0:D" + Max_Length.ToString() + "}", int.Parse(txt.Text));
                        txt_Learn_Max_Time.Select();
                        break;
                    case "98":
                        SendData = String.Format("{0:D" + Max_Length.ToString() + "}", int.Parse(txt.Text));
                        btn_Open.Select();
                        break;
                }
                if (SendData != "") {
                    SendData = txt.Tag.ToString().Substring(0, 2) + SendData + "X";
                    // Goes over the serial port when it is open, otherwise to the LAN peer in
                    // sndSock; with neither, nothing is sent.
                    if (serialPort1.IsOpen) {
                        serialPort1.WriteLine(SendData);
                    } else if (rb_LAN.Checked) {
                        if (sndSock != null) {
                            NetworkStream stream = new NetworkStream(sndSock);
                            byte[] buffer = Encoding.Default.GetBytes(SendData);
                            stream.Write(buffer, 0, buffer.Length);
                        }
                    }
                }
            } else if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            } else if (e.KeyChar == 8) {
                return;
            } else {
                e.Handled = true;
            }
        }

        private void txt_Learn_Data_MouseEnter(object sender, EventArgs e) {
            Control txt = (Control)sender;
            // The hint appears only while connected, since only then is the value sent.
            if (btn_Open.Text == "切断") {
                string MSG = "";
                // The hint names the value from the caption label on the same row.
                switch (txt.Tag.ToString().Substring(0, 2)) {
                    case "95":
                        MSG = lbl_Learn_2.Text;
                        break;
                    case "96":
                        MSG = lbl_Learn_3.Text;
                        break;
                    case "97":
                        MSG = lbl_Learn_4.Text;
                        break;
                    case "98":
                        MSG = lbl_Learn_5.Text;
                        break;
                }
                stb_GuidMsg.Text = MSG + "の設定ができます。（判定機の接続時は判定機へ送信します）";
            }
        }

        private void cmb_誤差率_MouseEnter(object sender, EventArgs e) {
            Control cmb = (Control)sender;
            cmb.Cursor = Cursors.Hand;
            stb_GuidMsg.Text = "誤差率の指定ができます。";
        }

        /// <summary>
        /// Sends a chosen error rate to the device as "91", two digits and "X". Example: " 10 %"
        /// gives "9110X".
        /// </summary>
        private void cmb_誤差率_SelectedIndexChanged(object sender, EventArgs e) {
            // Enabled is false during selection made in code, so selecting the device's reported
            // rate does not send it back.
            if (cmb_誤差率.Enabled) {
                int Value = int.Parse(cmb_誤差率.Text.Replace("%", "").Trim());
                string SendData = "91" + String.Format("{0:00}", Value) + "X";
                if (serialPort1.IsOpen) {
                    serialPort1.WriteLine(SendData);
                } else if (rb_LAN.Checked) {
                    if (sndSock != null) {
                        NetworkStream stream = new NetworkStream(sndSock);
                        byte[] buffer = Encoding.Default.GetBytes(SendData);
                        stream.Write(buffer, 0, buffer.Length);
                    }
                }
            }
        }

        private void cmb_Port_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
            stb_GuidMsg.Text = "シリアル通信に使用するポートが選択できます。";
            
        }

        /// <summary>
        /// Once both port and rate are chosen, this sets the port name, enables the connect button
        /// and keeps the port for the config. The status shows the line settings, for example
        /// "4800-8-N-1".
        /// </summary>
        private void cmb_Port_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmb_Port.Text != "" && cmb_BPS.Text != "") {
                btn_Open.Enabled = true;
                btn_Open.BackColor = Color.SandyBrown;

                serialPort1.PortName = cmb_Port.Text;
                COM_Port = cmb_Port.Text;
            }
            // The text is also kept in the Tag so btn_Open_Click and rb_COM_LAN_CheckedChanged can
            // restore it after showing other text.
            stb_Connect.Text = serialPort1.BaudRate.ToString() + "-" +
                               serialPort1.DataBits.ToString() + "-" +
                               パリティ + "-" +
                               ストップビット;
            stb_Connect.Tag = stb_Connect.Text;
        }

        /// <summary>
        /// Applies the chosen rate to the port before it is opened and refreshes the settings text
        /// the same way as the port combo.
        /// </summary>
        private void cmb_BPS_SelectedIndexChanged(object sender, EventArgs e) {
            serialPort1.BaudRate = Int32.Parse(cmb_BPS.Text);

            stb_Connect.Text = serialPort1.BaudRate.ToString() + "-" +
                               serialPort1.DataBits.ToString() + "-" +
                               パリティ + "-" +
                               ストップビット;
            stb_Connect.Tag = stb_Connect.Text;
        }

        private void cmb_BPS_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
            stb_GuidMsg.Text = "シリアル通信のビットレートが選択できます。（通常は4800 bpsを使用します）";
        }

        private void pic_Note_MouseEnter(object sender, EventArgs e) {
        }

        // ************************************************************************
        private delegate void MessageDataDelegate(byte[] data);

        // ********************************************************************
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e) {
            // Runs on the SerialPort event thread. It appends incoming bytes to 受信Msg and passes
            // each line ending in a line feed to Message_String on the UI thread. A line split
            // across events is joined because 受信Msg persists between them.
            int i;
            byte[] rbuf = new byte[4096]; 
            var handler = new Message_Delegate(Message_String);

            i = 0;
            // Reads up to 4096 bytes that have arrived; the count may be smaller than the buffer.
            int len = serialPort1.Read(rbuf, i, rbuf.Length);
            while (i < len) {
                受信Msg[受信Msg長] = rbuf[i++];
                // A CR or LF is stored without advancing 受信Msg長, so the next byte overwrites it.
                // Example: "S00" CR LF gives "S00" with length 3.
                if (受信Msg[受信Msg長] == 13 || 受信Msg[受信Msg長] == 10) {
                    if (受信Msg[受信Msg長] == 10) {
                        string rcv_Msg = Encoding.Default.GetString(受信Msg, 0, 受信Msg長).Replace("\r", "");
                        if (rcv_Msg.Length > 0) {
                            try {
                                // Invoke blocks this thread until the UI has handled the line.
                                // Errors, such as a form that is closing, are swallowed.
                                this.Invoke(handler, new object[] { rcv_Msg });
                            } catch (Exception ex) {
                                rcv_Msg = ex.Message;
                            }
                        }
                        // A fresh buffer for the next line.
                        受信Msg = new byte[4096];
                        受信Msg長 = 0;
                    }
                } else if (受信Msg[受信Msg長] != 0x80) {
                    受信Msg長++;
                }
            }
        }

        private void serialPort1_ErrorReceived(object sender, SerialErrorReceivedEventArgs e) {
            // Port errors reach the UI as the text "受信エラー", which Message_String turns into the
            // "Rcv Error" status.
            var handler = new Message_Delegate(Message_String);

            string rcv_Msg = "受信エラー";
            this.Invoke(handler, new object[] { rcv_Msg });
        }
        // ************** Excelプロセスソフト表示 **********************

        private void Exl_Process_Exited(object sender, EventArgs e) {
            // Clearing Arguments marks that no file is being viewed, which lets btn_Open_Click
            // connect to that file again.
            Exl_Process.Close();
            Exl_Process.StartInfo.Arguments = "";
        }

        // **************** ﾚﾊﾞｰSW　Ｏｎ後 １０秒経過 ****************
        private void timer1_Tick(object sender, EventArgs e) {
            // Fires once, 10 s after S00. It logs a timeout line only if the status still reads
            // 受信中, which timer2 changes back to 受信待機中.
            timer1.Enabled = false;
            if (stb_Connect.Text == "受信中") {
                // Interval / 1000 is 10 for the designer interval of 10000 ms.
                string C_BUF = "***** ﾚﾊﾞｰSW Onから" + String.Format("{0:0}", timer1.Interval / 1000) + "秒経過 *****";
                ログ情報登録(C_BUF);
                stb_Connect.Text = "受信待機中";
            }
        }
        private void timer2_Tick(object sender, EventArgs e) {
            // Returns the status to idle 500 ms after Message_String enables it.
            timer2.Enabled = false;
            stb_Connect.Text = "受信待機中";
        }

        private void timer3_Tick(object sender, EventArgs e) {
            // Ends the query chain. Message_String disables this timer on every incoming text, so
            // it fires only if nothing arrives within 500 ms of being armed.
            timer3.Enabled = false;
            series = 0;
            Send_CMD_Back_Up = "";
        }

        // *************  Net受信処理  ***************
        private void waitConn() {
            // Runs on tMain. Each accepted connection gets its own background thread running
            // receive. AcceptSocket blocks, so the loop normally ends only through tcpL.Stop or
            // tMain.Abort from the UI thread.
            while (true) {
                // 接続要求を受け付ける
                MySock = tcpL.AcceptSocket();
                if (MySock.Connected == false) {
                    break;
                }
                Thread tServ = new Thread(new ParameterizedThreadStart(receive));
                tServ.IsBackground = true;
                tServ.Start(MySock);
            }
            try {
                MySock.Close();
                tMain.Abort();
            } catch { }
        }

        /// <summary>
        /// Reads one peer's data until it closes. Each read is decoded and posted to Message_String
        /// without waiting. The first peer to send data becomes sndSock, the target for commands.
        /// </summary>
        private void receive(object sock) {
            int iRecvLength;

            // 受信したデータを格納する配列
            Socket mySock = (Socket)sock;
            NetworkStream stream = new NetworkStream(mySock);
            ArrayList toSend = new ArrayList();

            try {
                while (true) {
                    byte[] rcvBytes = new byte[4096];
                    // 受信
                    iRecvLength = stream.Read(rcvBytes, 0, rcvBytes.Length);
                    if (iRecvLength > 0) {
                        // 受信したデータを自分のリストに表示する配列へ格納
                        string rcv_Msg = Encoding.Default.GetString(rcvBytes).Replace("\0", "");
                        toSend.Add(rcv_Msg);
                        // Only the first sender becomes sndSock; later peers are read but never
                        // written to.
                        if (sndSock == null) {
                            sndSock = mySock;
                        }
                        Set_RCV_MSG_Callback d = new Set_RCV_MSG_Callback(Message_String);
                        this.BeginInvoke(d, new object[] { rcv_Msg });
                    } else {
                        // A zero-length read means the peer closed. The socket is closed, the next
                        // Read fails, and the catch ends the thread.
                        if (mySock == sndSock) {
                            sndSock = null;
                        }
                        mySock.Close();
                    }
                }
            } catch {
                mySock.Close();
            }
        }

        /// <summary>
        /// Handles text from either transport on the UI thread, one line at a time. It logs the
        /// line, runs the COM query chain, updates the value fields from fixed-width D messages,
        /// sets Pass or Fail from E codes and triggers recording and separators.
        /// </summary>
        private void Message_String(string rcv_Msg) {
            // CR is removed and empty lines are dropped, so "A\r\n\r\nB" gives "A" and "B".
            string[] buf = rcv_Msg.Replace("\r", "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // Any incoming text stops the chain timeout in timer3.
            timer3.Enabled = false;
            foreach (string str_Msg in buf) {
                switch (str_Msg) {
                    case "受信エラー":
                        stb_Connect.Text = "Rcv Error";
                        break;
                    default:
                        // While the reply to 81 is awaited on COM, the line must be the device's
                        // echo of 81. Any other line causes one resend and is dropped without
                        // logging. The guard is cleared either way, so it acts only once.
                        if (接続方法 == "COM" && series == 1 && Send_CMD_Back_Up == 誤差率問合) {
                            if (str_Msg == "[RS232C Receive] MSG=(81)" || str_Msg == "[RS232C受信] MSG=(81)") {
                                Send_CMD_Back_Up = "";
                            } else {
                                serialPort1.WriteLine(誤差率問合);
                                Send_CMD_Back_Up = "";
                                break;
                            }
                        }

                        // timer2 turns the status back to idle 500 ms after it is enabled.
                        timer2.Enabled = true;
                        stb_Connect.Text = "受信中";
                        ログ情報登録(str_Msg);
                        switch (str_Msg) {
                            // The peer announced it is disconnecting, so commands stop going to
                            // it.
                            case "切断":
                                sndSock = null;
                                break;
                            case "PowerOn":
                                break;
                            case "PowerOff":
                                break;
                            default:
                                // A line containing "Ver" only restarts the chain flag, so later
                                // D8x replies keep querying. It skips the code switch below.
                                if(str_Msg.IndexOf("Ver", 0) >= 0) {
                                    series = 1;
                                    break;
                                } else if(str_Msg.IndexOf("[Work detection ON]", 0) >= 0 || str_Msg.IndexOf("[ﾜｰｸ検出 ON]", 0) >= 0) {
                                    if (series == 1) {
                                        Send_CMD_Back_Up = 誤差率問合;
                                        serialPort1.WriteLine(誤差率問合);
                                    }
                                    break;
                                } else if (str_Msg.IndexOf("判定終了", 0) >= 0 || str_Msg.IndexOf("Judgment end", 0) >= 0) {
                                    データ記録(str_Msg);
                                    break;
                                } else if(str_Msg.IndexOf("[Power OFF]", 0) >= 0) {
                                    lbl_OK.BackColor = System.Drawing.SystemColors.Control;
                                    lbl_NG.BackColor = System.Drawing.SystemColors.Control;
                                    lbl_トルク_選択値.Text = "";
                                    lbl_判定コード.Text = "";
                                    for (int i = 0; i < obj_表示データ.Count; i++) {
                                        Control obj = (Control)obj_表示データ[i];
                                        obj.Text = "";
                                    }
                                    描画(false);
                                    if (lst_Data.Items[lst_Data.Items.Count - 1].ToString() != "") {
                                        btn_改行挿入_Click(btn_改行挿入, new EventArgs());
                                    }
                                    break;
                                }

                                // The remaining lines are dispatched on their first three
                                // characters.
                                switch (str_Msg.Substring(0, 3)) {
                                    // S00 starts a measurement: the fields are cleared, timer1's
                                    // 10 s watch is started, and the three D messages expected
                                    // before the record is written are listed.
                                    case "S00":
                                        lbl_OK.BackColor = System.Drawing.SystemColors.Control;
                                        lbl_NG.BackColor = System.Drawing.SystemColors.Control;
                                        lbl_トルク_選択値.Text = "";
                                        lbl_判定コード.Text = "";
                                        for (int i = 0; i < obj_表示データ.Count; i++) {
                                            Control obj = (Control)obj_表示データ[i];
                                            obj.Text = "";
                                        }
                                        timer1.Enabled = true;
                                        Msg_Flag = "D00:D10:D20:";
                                        break;
                                    // S01 stops the 10 s watch.
                                    case "S01":
                                        timer1.Enabled = false;
                                        break;
                                    // S10 draws the filled circle for a detected work piece.
                                    case "S10":
                                        描画(true);
                                        break;
                                    // S11 clears the result and the log and, while connected with
                                    // records, closes the group with a separator unless one is
                                    // already there.
                                    case "S11":
                                        lbl_トルク_選択値.Text = "";
                                        lbl_判定コード.Text = "";
                                        lbl_OK.BackColor = System.Drawing.SystemColors.Control;
                                        lbl_NG.BackColor = System.Drawing.SystemColors.Control;
                                        lst_Rcv_Msg.Items.Clear();
                                        描画(false);
                                        if (btn_Open.Text == "切断" && 登録No > 0 && lst_Data.Items[lst_Data.Items.Count - 1].ToString() != "") {
                                            btn_改行挿入_Click(btn_改行挿入, new EventArgs());
                                        }
                                        break;
                                    // D00 holds learned values in fixed-width digit fields after
                                    // the code.
                                    case "D00":
                                        try {
                                            // The fields are read only when the line contains no
                                            // '-' at all, so each width test below always takes
                                            // the unsigned width: 4, 4, 4, 5 and 5 digits.
                                            // Example: "D00" + "0012" + "0150" + "0200" + "00300"
                                            // + "00450" gives 12, 150, 200, 300 and 450.
                                            if (str_Msg.IndexOf("-", 0) < 0) {
                                                int s = 3;
                                                int e;

                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 5;
                                                } else {
                                                    e = 4;
                                                }
                                                lbl_Learn_No.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 5;
                                                } else {
                                                    e = 4;
                                                }
                                                txt_Learn_Min.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 5;
                                                } else {
                                                    e = 4;
                                                }
                                                txt_Learn_Max.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 6;
                                                } else {
                                                    e = 5;
                                                }
                                                txt_Learn_Min_Time.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 6;
                                                } else {
                                                    e = 5;
                                                }
                                                txt_Learn_Max_Time.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                            }
                                            // The code is marked received even when a '-' line was
                                            // skipped.
                                            Msg_Flag = Msg_Flag.Replace(str_Msg.Substring(0, 3) + ":", "");
                                        } catch {
                                            ログ情報登録("***** D00 ﾒｯｾｰｼﾞ異常 *****");
                                        }
                                        break;
                                    // D10 carries torque and time. Here a leading '-' adds one
                                    // character to a field. Example: "D10-012300560" gives -123
                                    // and 560.
                                    case "D10":
                                        try {
                                            int s = 3;
                                            int e;

                                            if (str_Msg.Substring(s, 1) == "-") {
                                                e = 5;
                                            } else {
                                                e = 4;
                                            }
                                            lbl_トルク.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                            s = s + e;
                                            if (str_Msg.Substring(s, 1) == "-") {
                                                e = 6;
                                            } else {
                                                e = 5;
                                            }
                                            lbl_測定時間.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                            // Marked received only when both fields parsed; a
                                            // parse error skips this and logs a message instead.
                                            Msg_Flag = Msg_Flag.Replace(str_Msg.Substring(0, 3) + ":", "");
                                        } catch {
                                            ログ情報登録("***** D10 ﾒｯｾｰｼﾞ異常 *****");
                                        }
                                        break;
                                    // D20 carries the error rate and judgment limits as unsigned
                                    // fields of 2, 4, 4, 5 and 5 digits, read only when the line
                                    // has no '-'.
                                    case "D20":
                                        try {
                                            if (str_Msg.IndexOf("-", 0) < 0) {
                                                int s = 3;
                                                int e;

                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 3;
                                                } else {
                                                    e = 2;
                                                }
                                                Gosaritu.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 5;
                                                } else {
                                                    e = 4;
                                                }
                                                Judge_Min.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 5;
                                                } else {
                                                    e = 4;
                                                }
                                                Judge_Max.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 6;
                                                } else {
                                                    e = 5;
                                                }
                                                Judge_Min_Time.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 6;
                                                } else {
                                                    e = 5;
                                                }
                                                Judge_Max_Time.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                // The first reported rate selects the matching combo
                                                // item and only then enables the combo, so no 91
                                                // command is sent back. Example: Gosaritu "5"
                                                // matches the item "  5 %" trimmed to "5 %"; a value
                                                // with no item leaves the combo disabled.
                                                if (誤差率 == "") {
                                                    誤差率 = Gosaritu.Text + " %";
                                                    for (int i = 0; i < cmb_誤差率.Items.Count; i++) {
                                                        if (cmb_誤差率.Items[i].ToString().Trim() == 誤差率) {
                                                            cmb_誤差率.SelectedIndex = i;
                                                            cmb_誤差率.Enabled = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            Msg_Flag = Msg_Flag.Replace(str_Msg.Substring(0, 3) + ":", "");
                                        } catch {
                                            ログ情報登録("***** D20 ﾒｯｾｰｼﾞ異常 *****");
                                        }
                                        break;
                                    // D30 has D20's layout, but the four values after the rate go
                                    // into the learned-value boxes; it is not part of Msg_Flag.
                                    case "D30":
                                        try {
                                            if (str_Msg.IndexOf("-", 0) < 0) {
                                                int s = 3;
                                                int e;

                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 3;
                                                } else {
                                                    e = 2;
                                                }
                                                Gosaritu.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 5;
                                                } else {
                                                    e = 4;
                                                }
                                                txt_Learn_Min.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 5;
                                                } else {
                                                    e = 4;
                                                }
                                                txt_Learn_Max.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 6;
                                                } else {
                                                    e = 5;
                                                }
                                                txt_Learn_Min_Time.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                s = s + e;
                                                if (str_Msg.Substring(s, 1) == "-") {
                                                    e = 6;
                                                } else {
                                                    e = 5;
                                                }
                                                txt_Learn_Max_Time.Text = int.Parse(str_Msg.Substring(s, e)).ToString();
                                                if (誤差率 == "") {
                                                    誤差率 = Gosaritu.Text + " %";
                                                    for (int i = 0; i < cmb_誤差率.Items.Count; i++) {
                                                        if (cmb_誤差率.Items[i].ToString().Trim() == 誤差率) {
                                                            cmb_誤差率.SelectedIndex = i;
                                                            cmb_誤差率.Enabled = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        } catch {
                                            ログ情報登録("***** D30 ﾒｯｾｰｼﾞ異常 *****");
                                        }
                                        break;
                                    // D81 is the reply to 81: two digits of error rate. During the
                                    // chain it asks for 85 next.
                                    case "D81":
                                        Gosaritu.Text = int.Parse(str_Msg.Substring(3, 2)).ToString();
                                        if (誤差率 == "") {
                                            誤差率 = Gosaritu.Text + " %";
                                            for (int i = 0; i < cmb_誤差率.Items.Count; i++) {
                                                if (cmb_誤差率.Items[i].ToString().Trim() == 誤差率) {
                                                    cmb_誤差率.SelectedIndex = i;
                                                    cmb_誤差率.Enabled = true;
                                                    break;
                                                }
                                            }
                                        }
                                        // The next query is sent only on an open serial port with
                                        // series 1, so debug menu queries, which clear series, do
                                        // not chain.
                                        if (serialPort1.IsOpen) {
                                            if (series == 1) {
                                                serialPort1.WriteLine(学習最小値問合);
                                            }
                                        }
                                        break;
                                    // D85 carries 4 digits of learned minimum; the chain goes on
                                    // to 86.
                                    case "D85":
                                        txt_Learn_Min.Text = int.Parse(str_Msg.Substring(3, 4)).ToString();
                                        if (serialPort1.IsOpen) {
                                            if (series == 1) {
                                                serialPort1.WriteLine(学習最大値問合);
                                            }
                                        }
                                        break;
                                    // D86 carries 4 digits of learned maximum; the chain goes on
                                    // to 87.
                                    case "D86":
                                        txt_Learn_Max.Text = int.Parse(str_Msg.Substring(3, 4)).ToString();
                                        if (serialPort1.IsOpen) {
                                            if (series == 1) {
                                                serialPort1.WriteLine(学習測定最小時間問合);
                                            }
                                        }
                                        break;
                                    // D87 carries 5 digits of learned minimum time; the chain goes
                                    // on to 88.
                                    case "D87":
                                        txt_Learn_Min_Time.Text = int.Parse(str_Msg.Substring(3, 5)).ToString();
                                        if (serialPort1.IsOpen) {
                                            if (series == 1) {
                                                serialPort1.WriteLine(学習測定最大時間問合);
                                            }
                                        }
                                        break;
                                    // D88 carries 5 digits of learned maximum time and ends the
                                    // chain.
                                    case "D88":
                                        txt_Learn_Max_Time.Text = int.Parse(str_Msg.Substring(3, 5)).ToString();
                                        series = 0;
                                        Send_CMD_Back_Up = "";
                                        break;
                                    // E00 to E02 are passing results: the current torque is copied
                                    // as the chosen value and Pass turns green.
                                    case "E00":
                                    case "E01":
                                    case "E02":
                                        try {
                                            lbl_トルク_選択値.Text = lbl_トルク.Text;
                                            lbl_判定コード.Text = str_Msg.Substring(0, 3);
                                            lbl_OK.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
                                            lbl_NG.BackColor = System.Drawing.SystemColors.Control;
                                        } catch {
                                            ログ情報登録("***** " + str_Msg.Substring(0, 3) + " ﾒｯｾｰｼﾞ異常 *****");
                                        }
                                        break;
                                    // E90 to E94 are failing results and turn Fail red. Only E92
                                    // writes a record here; the others are recorded when the
                                    // end-of-judgment line arrives.
                                    case "E90":
                                    case "E91":
                                    case "E92":
                                    case "E93":
                                    case "E94":
                                        try {
                                            lbl_トルク_選択値.Text = lbl_トルク.Text;
                                            lbl_判定コード.Text = str_Msg.Substring(0, 3);
                                            lbl_OK.BackColor = System.Drawing.SystemColors.Control;
                                            lbl_NG.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
                                            if (str_Msg.Substring(0, 3) == "E92") {
                                                データ記録(str_Msg);
                                            }
                                        } catch {
                                            ログ情報登録("***** " + str_Msg.Substring(0, 3) + " ﾒｯｾｰｼﾞ異常 *****");
                                        }
                                        break;
                                }
                                break;
                        }
                        // Only lines that passed the resend guard get here.
                        前回受信_Msg = str_Msg;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes one record built from the current fields and judgment code, then adds it to the
        /// list and the open summary group. A failed write adds nothing to the counters.
        /// </summary>
        private void データ記録(string str) {
            string err_msg;
            DateTime 日付 = System.DateTime.Now;
            int j;
            string[] 表示データ = new string[4];

            // A record completes the measurement, so the 10 s watch stops.
            timer1.Enabled = false;
            stb_Connect.Text = "受信待機中";
            判定 = lbl_判定コード.Text;
            if (形式 == ".xls") {
                // Excel_書込 already retried once after reopening the workbook, so a false result
                // means the record is lost for this measurement.
                if (!Excel_書込(Row, 日付, obj_表示データ, 判定)) {
                    return;
                }
                Row++;
                // The list time is text that 収集データ表示 parses back and shows as HH:mm:ss.
                表示データ[0] = 日付.ToString("h:mm:ss tt");
                表示データ[1] = lbl_トルク.Text;
                表示データ[2] = lbl_測定時間.Text;
                表示データ[3] = 判定;
                収集データ表示(表示データ, ++登録No, false);
                btn_改行挿入.Enabled = true;
                サマリー件数++;
                終了時刻 = String.Format("{0:HH:mm:ss }", 日付);
                if (サマリー件数 == 1) {
                    開始時刻 = 終了時刻;
                }
            } else {
                string C_BUF = "";
                // Columns 1 and 2: the date, then the time with an AM/PM designator; the twelve
                // values and the judgment follow.
                C_BUF = String.Format("{0:yyyy/MM/dd}", 日付);
                C_BUF = C_BUF + "," + 日付.ToString("h:mm:ss tt");
                for (j = 0 ; j < obj_表示データ.Count ; j++) {
                    Control obj = (Control)obj_表示データ[j];
                    C_BUF = C_BUF + "," + obj.Text;
                }
                C_BUF = C_BUF + "," + 判定;
                // The designator under Japanese culture is 午前 or 午後; it is written as AM or PM.
                C_BUF = C_BUF.Replace("午前", "AM");
                C_BUF = C_BUF.Replace("午後", "PM");
                // D messages not received since S00 add a 16th column. Example: "D00:D20:" becomes
                // ",D00:D20ﾒｯｾｰｼﾞ未受信", with the final colon removed.
                if (Msg_Flag != "") {
                    C_BUF = C_BUF + "," + Msg_Flag.Substring(0, Msg_Flag.Length - 1) + "ﾒｯｾｰｼﾞ未受信";
                }
                try {
                    writer.WriteLine(C_BUF);
                    表示データ[0] = 日付.ToString("h:mm:ss tt");
                    表示データ[1] = lbl_トルク.Text;
                    表示データ[2] = lbl_測定時間.Text;
                    表示データ[3] = 判定;
                    収集データ表示(表示データ, ++登録No, false);
                    btn_改行挿入.Enabled = true;
                    サマリー件数++;
                    // 表示データ[0] keeps the culture designator, so it parses under the current
                    // culture.
                    DateTime To_DateTime = DateTime.Parse(表示データ[0]);
                    終了時刻 = String.Format("{0:HH:mm:ss }", To_DateTime);
                    if (サマリー件数 == 1) {
                        開始時刻 = 終了時刻;
                    }
                } catch {
                    err_msg = Path.GetFileName(収集ファイル) + "　に書き込みができません。\r\n\r\nファイルを閉じてください。";
                    if (Use_OS.Version.Major == 5) {
                        err_msg = err_msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                    }
                    MessageBox.Show(err_msg, "ファイル使用中の確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        // 受信情報記録
        private void ログ情報登録(string Msg) {
            // The log is capped at 100 lines by dropping the oldest.
            if (lst_Rcv_Msg.Items.Count >= 100) {
                lst_Rcv_Msg.Items.RemoveAt(0);
            }
            lst_Rcv_Msg.Items.Add(Msg);
            // Selecting the last line scrolls it into view; clearing the selection right after
            // leaves nothing highlighted.
            lst_Rcv_Msg.SelectedIndex = lst_Rcv_Msg.Items.Count - 1;
            lst_Rcv_Msg.SelectedItems.Clear();
        }
        
        // ワーク検出状況描画
        private void 描画(bool 検出フラグ) {
            // Redraws the 32×32 indicator: a gray outline for false and a filled orange circle for
            // true. The previous bitmap is disposed each time.
            Pen pen1 = new Pen(Color.DarkGray, 1);
            // Brushes.DarkOrange is a shared stock brush, so only the pen and the Graphics are
            // disposed below.
            Brush brush1 = Brushes.DarkOrange;
            Rectangle r;

            r = new Rectangle();
            if (pic_Work.Image != null) {
                pic_Work.Image.Dispose();
            }
            pic_Work.Image = new Bitmap(32, 32);
            Graphics g2 = Graphics.FromImage(pic_Work.Image);
            r.X = 0;
            r.Y = 0;
            r.Width = 30;
            r.Height = 30;
            if (!検出フラグ) {
                g2.DrawEllipse(pen1, r);
            } else {
                g2.FillEllipse(brush1, r);
            }
            g2.Dispose();
            pen1.Dispose();
            // The Tag keeps the last drawn state.
            pic_Work.Tag = 検出フラグ;
            pic_Work.Refresh();
            this.Refresh();
        }

        // **********************  COM ポートのオープン・クローズ  ******************

        private string Serial_Open処理() {
            // Reopens the port on the selected name and discards any bytes already buffered. It
            // returns "" on success or a message that the caller shows.
            string err_msg = "";
            try {
                if (serialPort1.IsOpen) {
                    serialPort1.Close();
                }
                serialPort1.PortName = cmb_Port.Text;
                if (!serialPort1.IsOpen) {
                    serialPort1.Open();
                    serialPort1.DiscardInBuffer();
                    serialPort1.DiscardOutBuffer();
                }
                if (!serialPort1.IsOpen) {
                    err_msg = cmb_Port.Text + "がオープンできません。\r\n\r\n" +
                              "使用するポートを変更して実行してください。";
                    if (Use_OS.Version.Major == 5) {
                        err_msg = err_msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                    }
                }
            } catch (Exception ex) {
                err_msg = cmb_Port.Text + "がオープンできません。\r\n\r\n" + ex.Message;
                if (Use_OS.Version.Major == 5) {
                    err_msg = err_msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                }
            }
            return err_msg;
        }

        private string Serial_Close処理() {
            string err_msg = "";
            try {
                // Pumps the message loop for 200 ms before closing, so a line already passed to
                // Invoke by serialPort1_DataReceived can run on this thread first.
                DateTime end_time = DateTime.Now.AddMilliseconds(200);
                while (end_time > DateTime.Now) {
                    System.Windows.Forms.Application.DoEvents();
                }
                if (serialPort1.IsOpen) {
                    serialPort1.Close();
                }
            } catch (Exception ex) {
                err_msg = cmb_Port.Text + "がクローズできません。\r\n\r\n" + ex.Message;
                if (Use_OS.Version.Major == 5) {
                    err_msg = err_msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                }
            }
            return err_msg;
        }

        /// <summary>
        /// Starts Excel, opens the file and takes its first sheet. Each step that succeeds adds to
        /// the result, and on failure whatever was opened is released and -1 is returned.
        /// </summary>
        private int Excel_Open(string ファイル名) {
            // This local hides the field; callers store the return value in the field themselves.
            int クローズ情報 = 0;
            try {
                xlapp = new Excel.Application();
                クローズ情報 = 1;
                xlbook = xlapp.Workbooks.Open(ファイル名);
                クローズ情報 += 10;
                xlws = (Excel._Worksheet)xlbook.Worksheets[1];
                // Row becomes the next empty row if the used range starts at row 1; a header with
                // 20 records gives 22.
                Row = xlws.UsedRange.Rows.Count + 1;
            } catch {
                Excel_Close(クローズ情報);
                クローズ情報 = -1;
            }
            return クローズ情報;
        }

        /// <summary>
        /// The tens digit means a workbook is open, which is closed without saving because Excel_書込
        /// saves after every row. The units digit means the application runs and must be quit. 0
        /// and -1 release nothing.
        /// </summary>
        private void Excel_Close(int クローズ情報) {
            try {
                if(クローズ情報 > 0) {
                    if(クローズ情報 >= 10) {
                        ((Excel._Workbook)xlbook).Close(false, Type.Missing, Type.Missing);
                    }
                    if(クローズ情報 % 10 > 0) {
                        ((Excel._Application)xlapp).Quit();
                    }
                }
            } catch { }
        }

        /// <summary>
        /// Writes one record into the given row and saves the workbook. On failure it reopens the
        /// file and tries once more, returning false only if that also fails.
        /// </summary>
        private bool Excel_書込(int Row, DateTime 日付, ArrayList 表示データ, string 判定) {
            int i;
            bool Return_Code = true;

            try {
                // Row here is the parameter, not the field. The caller increments the field after
                // a successful write.
                xlws.Cells[Row, 1] = String.Format("{0:yyyy/MM/dd}", 日付);
                xlws.Cells[Row, 2] = String.Format("{0:H:mm:ss}", 日付);
                // Columns 3 to 14 take the twelve controls in obj_表示データ order as numbers. Empty
                // fields leave their cells blank; other text must parse as Single.
                for (i = 3; i < 15; i++) {
                    Control obj = (Control)表示データ[i - 3];
                    if (obj.Text != "") {
                        xlws.Cells[Row, i] = Single.Parse(obj.Text);
                    }
                }
                xlws.Cells[Row, 15] = 判定;
                ((Excel._Workbook)xlbook).Save();
            } catch (Exception ex) {
                string msg = ex.Message;
                try {
                    クローズ情報 = Excel_Open(収集ファイル);
                    xlws.Cells[Row, 1] = String.Format("{0:yyyy/MM/dd}", 日付);
                    xlws.Cells[Row, 2] = String.Format("{0:H:mm:ss}", 日付);
                    for (i = 3; i < 15; i++) {
                        Control obj = (Control)表示データ[i - 3];
                        if (obj.Text != "") {
                            xlws.Cells[Row, i] = Single.Parse(obj.Text);
                        }
                    }
                    xlws.Cells[Row, 15] = 判定;
                    ((Excel._Workbook)xlbook).Save();
                } catch {
                    Return_Code = false;
                }
            }
            return Return_Code;
        }

        // 収集データ表示
        private void 収集データ表示(string[] Data, int n, bool Insert_PROC) {
            // Formats one list line and adds it: appended at the end, keeping the header plus four
            // lines, or inserted at index 1 when loading. Empty Data[0] gives a blank separator
            // line.
            string C_BUF = "";
            if (Data[0] != "") {
                // Example: n 7, torque "1234", time "560" and "E00" give "    7 " + "HH:mm:ss " +
                // "  1234" + "   560" + "  E00".
                C_BUF = String.Format("{0, 5}", n) + " ";
                DateTime To_DateTime = DateTime.Parse(Data[0]);
                C_BUF = C_BUF + String.Format("{0:HH:mm:ss }", To_DateTime);
                C_BUF += String.Format("{0, 6}", Data[1]);
                C_BUF += String.Format("{0, 6}", Data[2]);
                C_BUF = C_BUF + "  " + Data[3];
            }
            // Loading walks the file backwards, so inserting each line at index 1 leaves the list
            // in ascending order.
            if (Insert_PROC) {
                lst_Data.Items.Insert(1, C_BUF);
            } else {
                // Five items is the header plus four lines; the oldest line, at index 1, goes
                // first.
                if (lst_Data.Items.Count == 5) {
                    lst_Data.Items.RemoveAt(1);
                }
                lst_Data.Items.Add(C_BUF);
            }
            登録件数++;
        }

        /// <summary>
        /// Points 収集ファイル at the selected file, recounts its records, rebuilds the summary from CSV
        /// group breaks and shows its last four lines. Record numbering continues from this count.
        /// </summary>
        private void オープン時表示処理() {
            int i, j;
            string str;
            string[] 表示データ = new string[4] { "", "", "", "" };

            lst_サマリー.Items.Clear();
            lst_サマリー.Items.Add(" S_No  開始時刻  終了時刻 本数");
            サマリー件数 = 0;
            サマリーNo = 0;

            lst_Data.Items.Clear();
            lst_Data.Items.Add("   No 収集時刻 換算値  時間 判定");
            登録No = 0;
            登録件数 = 0;
            収集ファイル = 保存フォルダ + "\\" + lst_File.Text;

            if (形式 == ".xls") {
                クローズ情報 = Excel_Open(収集ファイル);
                if (クローズ情報 >= 0) {
                    // Rows 2 to Row-1 hold data; a non-blank first cell is a record and a blank
                    // one is a separator.
                    for (i = 2; i < Row; i++) {
                        Excel.Range intRange = (Excel.Range)xlws.Cells[i, 1];
                        if ((string)intRange.Text != "") {
                            登録No++;
                        }
                        登録件数++;
                    }
                    // The walk starts from the last row. j is the number of the newest record and
                    // drops by one only for records, since separators use no number.
                    j = 登録No;
                    for (i = Row - 1; 1 < i; i--) {
                        Excel.Range intRange = (Excel.Range)xlws.Cells[i, 1];
                        if ((string)intRange.Text != "") {
                            intRange = (Excel.Range)xlws.Cells[i, 2];
                            表示データ[0] = (string)intRange.Text;
                            intRange = (Excel.Range)xlws.Cells[i, 3];
                            表示データ[1] = (string)intRange.Text;
                            intRange = (Excel.Range)xlws.Cells[i, 4];
                            表示データ[2] = (string)intRange.Text;
                            intRange = (Excel.Range)xlws.Cells[i, 15];
                            表示データ[3] = (string)intRange.Text;
                            サマリー件数++;
                        } else {
                            表示データ[0] = "";
                            表示データ[1] = "";
                            表示データ[2] = "";
                            表示データ[3] = "";
                        }
                        収集データ表示(表示データ, j, true);
                        if (表示データ[0] != "") {
                            j--;
                        }
                        // Stops once the header and four lines are shown.
                        if (lst_Data.Items.Count == 5) {
                            break;
                        }
                    }
                    // The workbook is released right after loading; btn_Open_Click opens it again
                    // on connect.
                    Excel_Close(クローズ情報);
                    クローズ情報 = -1;
                } else {
                    string err_msg = 収集ファイル + "　の\r\n\r\nファイルがオープンできません。";
                    if (Use_OS.Version.Major == 5) {
                        err_msg = err_msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                    }
                    MessageBox.Show(err_msg, "Excelファイルのオープン", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            } else {
                try {
                    StreamReader con_r = new StreamReader(収集ファイル, Encoding.Default);
                    string SBuf = con_r.ReadToEnd();
                    string[] r_tbl;
                    string[] col;
                    // Splitting on '\n' leaves '\r' on each line and an empty last element when
                    // the file ends with a newline. Index 0 is the header.
                    r_tbl = SBuf.Split('\n');
                    con_r.Close();
                    for (i = 1 ; i < r_tbl.Length ; i++) {
                        col = r_tbl[i].Split(',');
                        // A non-blank line extends the current group, and its time column sets the
                        // group's end time. A blank line closes the group into a summary line, as
                        // btn_改行挿入_Click does. A final group with no blank line after it is not
                        // added.
                        if (r_tbl[i].Replace("\r", "") != "") {
                            サマリー件数++;
                            DateTime To_DateTime = DateTime.Parse(col[1]);
                            終了時刻 = String.Format("{0:HH:mm:ss }", To_DateTime);
                            if (サマリー件数 == 1) {
                                開始時刻 = 終了時刻;
                            }
                        } else {
                            if (サマリー件数 > 0) {
                                サマリーNo++;
                                str = String.Format("{0, 5}", サマリーNo) + " ";

                                str = str + " " + 開始時刻;
                                str = str + " " + 終了時刻;
                                str += String.Format("{0, 3}", サマリー件数);
                                lst_サマリー.Items.Add(str);
                                サマリー件数 = 0;
                                if (lst_サマリー.Items.Count > 8) {
                                    lst_サマリー.Items.RemoveAt(1);
                                }
                            }
                        }
                    }
                    サマリー件数 = 0;
                    // 登録No counts non-blank lines and 登録件数 counts every line after the header.
                    for (i = 1 ; i < r_tbl.Length ; i++) {
                        if (r_tbl[i].Replace("\r", "") != "") {
                            登録No++;
                        }
                        登録件数++;
                    }
                    j = 登録No;
                    // Starts at Length-2 to skip the empty element after the final newline. Column
                    // 14 is the judgment, according to 見出し行.
                    for (i = r_tbl.Length - 2 ; 0 < i ; i--) {
                        col = r_tbl[i].Split(',');
                        if (r_tbl[i].Replace("\r", "") != "") {
                            表示データ[0] = col[1];
                            表示データ[1] = col[2];
                            表示データ[2] = col[3];
                            表示データ[3] = col[14];
                        } else {
                            表示データ[0] = "";
                            表示データ[1] = "";
                            表示データ[2] = "";
                            表示データ[3] = "";
                        }
                        収集データ表示(表示データ, j, true);
                        if (r_tbl[i].Replace("\r", "") != "") {
                            j--;
                        }
                        if (lst_Data.Items.Count == 5) {
                            break;
                        }
                    }
                } catch {
                    string err_msg = Path.GetFileName(収集ファイル) + "　がオープン中です。\r\n\r\nファイルを閉じて、再度接続処理を実行してください。";
                    if (Use_OS.Version.Major == 5) {
                        err_msg = err_msg.Replace("\r\n\r\n", "　　\r\n\r\n") + "　　";
                    }
                    MessageBox.Show(err_msg, "データ収集の開始処理", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Saves the current settings as comma-separated key=value text and writes the bytes
        /// interleaved with stride 4, behind a leading byte that holds the stride. Form1_Load
        /// reverses the interleave.
        /// </summary>
        private void 管理情報記録() {
            string config_data = "";
            int i, j, x, w;
            int s = 4;
            byte[] sData = Encoding.Default.GetBytes(config_data);
            byte[] dData = new byte[1024];

            // The keys must match the cases in Form1_Load; the folder comes last and holds no
            // trailing comma.
            config_data = "管理形式=" + 形式.Replace(".", "") + ",";
            config_data = config_data + "ボーレート=" + serialPort1.BaudRate.ToString() + ",";
            if (rb_COM.Checked) {
                config_data += "接続=COM,";
            } else {
                config_data += "接続=LAN,";
            }
            config_data = config_data + "COM ポート=" + cmb_Port.Text + ",";
            config_data = config_data + "保存フォルダ=" + 保存フォルダ;
            sData = Encoding.Default.GetBytes(config_data);
            x = i = 0;

            // The stride is written first so the reader can undo the interleave with the same
            // value.
            dData[0] = (byte)s;     // 先頭バイトにコード化幅固定長を埋め込み
            // Each pass x copies bytes x, x+4, x+8, ... in turn. Six bytes s0..s5 are stored as s0
            // s4 s1 s5 s2 s3.
            while (i <= sData.Length) {    // コード化幅を参照した可変長位置調整
                j = x;
                while (j < sData.Length) {
                    dData[i + 1] = sData[j];
                    i++;
                    j = j + s;
                }
                x++;
            }
            FileStream 管理情報Stream = new FileStream(管理情報ファイル, FileMode.Create, FileAccess.Write);
            // Only the stride byte and the payload are written. FileMode.Create cuts off any
            // longer old file, and the reader finds the end where its zeroed buffer starts.
            管理情報Stream.Write(dData, 0, sData.Length + 1);
            管理情報Stream.Close();
        }

        /// <summary>
        /// Sends the clicked item's query code on its own. Clearing series means the reply updates
        /// its field without going on to the next query.
        /// </summary>
        private void mnu_問合_Click(object sender, EventArgs e) {
            ToolStripMenuItem mnu_問合 = (ToolStripMenuItem)sender;

            series = 0;
            string SendData = mnu_問合.Tag.ToString();
            if (serialPort1.IsOpen) {
                // WriteLine adds SerialPort.NewLine. The LAN path below sends the bare code with
                // no terminator.
                serialPort1.WriteLine(SendData);
            } else if (rb_LAN.Checked) {
                if (sndSock != null) {
                    // byte[]の配列を取得
                    NetworkStream stream = new NetworkStream(sndSock);
                    byte[] buffer = Encoding.Default.GetBytes(SendData);
                    // 送信
                    stream.Write(buffer, 0, buffer.Length);
                }
            }
        }
    }
}
