/*
 * Shared helpers that build Form1 on settings kept in a temporary folder and reach its private
 * members by reflection. They also play the judgment unit over loopback TCP. 起動 saves settings
 * through one throwaway form, then 開く shows a second form whose Load reads them. 送信 and 受信
 * exchange text, and 待つ keeps the message loop running while it polls. 応答 answers the dialogs a
 * step opens, so a test never hangs on ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ドライバーデータ収集.Tests {
    // Starts Form1 as Program does, on settings written by its own 管理情報記録, and drives it.
    static class 補助 {
        /// <summary>
        /// A misspelt name makes GetField or GetMethod return null, and the helper then throws
        /// NullReferenceException.
        /// </summary>
        const BindingFlags 非公開 = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The folder the built program runs from, taken from the assembly's CodeBase URI.
        /// </summary>
        public static readonly string 出力 = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);
        /// <summary>
        /// Today's file stem: year, month and day joined by the kanji 年, 月 and 日.
        /// </summary>
        public static readonly string 今日 = String.Format("{0:yyyy年MM月dd日}", DateTime.Today);
        // One screw: lever on, learned values, torque and time, judgment values, Pass, end.
        public static readonly string[] ねじ = { "S00", "D000010009001100400006000", "D10010505000", "D2005008001200300007000", "E00", "判定終了" };

        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, 非公開).GetValue(o);
        public static void Set(object o, string name, object value) => o.GetType().GetField(name, 非公開).SetValue(o, value);
        /// <summary>
        /// Non-public lookup also finds the protected On… handlers inherited from Control, so tests
        /// can raise events without input.
        /// </summary>
        public static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, 非公開).Invoke(o, args);

        /// <summary>
        /// A unique folder with an empty data subfolder; nothing here deletes it afterwards.
        /// </summary>
        public static string 一時フォルダ() {
            string d = Path.Combine(Path.GetTempPath(), "drv_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(d, "data"));
            return d;
        }

        // Before Load: settings file and Excel template in the test's own folders.
        static Form1 作成(string 設定) {
            Form1 f = new Form1();
            Set(f, "管理情報ファイル", Path.Combine(設定, "管理情報.dat"));
            Set(f, "Excel元ファイル", Path.Combine(出力, "収集データ", "収集データ.xls"));
            return f;
        }

        public static Form1 開く(string 設定) {
            Form1 f = 作成(設定);
            // Show raises Load, and DoEvents runs queued messages before the test looks.
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static Form1 起動(string 設定, bool lan = true, string bps = "4800", string 形式 = ".csv") {
            // This form only writes the settings and is disposed without being shown, so its Load
            // never runs.
            using (Form1 f = 作成(設定)) {
                Set(f, "保存フォルダ", Path.Combine(設定, "data"));
                Set(f, "形式", 形式);
                Get<ComboBox>(f, "cmb_BPS").Text = bps;
                Get<RadioButton>(f, lan ? "rb_LAN" : "rb_COM").Checked = true;
                Call(f, "管理情報記録");
            }
            return 開く(設定);
        }

        public static void 待つ(Func<bool> 条件, int ms = 5000) {
            // Polls every 10 ms while pumping messages, 5 s by default. The final assert checks
            // once more, so a condition met right at the deadline still passes.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!条件() && DateTime.Now < end) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(条件(), "timed out");
        }

        // Runs 操作 and answers each dialog it opens (OK unless 答え says otherwise); returns "title|text" of each.
        public static List<string> 応答(Action 操作, Action<Form> 答え = null) {
            List<string> 見た = new List<string>();
            // A WinForms timer ticks on the UI thread even while 操作 sits inside a modal dialog's
            // own loop, so it can close that dialog.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) => {
                // Any visible form other than Form1 counts as a dialog. The list is copied first
                // because closing dialogs changes OpenForms.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => !(d is Form1) && d.Visible).ToList()) {
                    // Without a msgbox_text field, the part after | is empty.
                    FieldInfo text = d.GetType().GetField("msgbox_text", 非公開);
                    見た.Add(d.Text + "|" + text?.GetValue(d));
                    if (答え != null) {
                        答え(d);
                    } else {
                        d.DialogResult = DialogResult.OK;
                    }
                }
            };
            t.Start();
            try {
                操作();
            } finally {
                t.Dispose();
            }
            return 見た;
        }

        // The judgment unit on LAN: the port typed into ポート, 接続, and a client on it.
        public static TcpClient 接続(Form1 f) {
            // Port 0 lets the system pick a free port. The listener is stopped at once so Form1
            // can listen on that number after btn_Open.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Get<TextBox>(f, "txt_Port").Text = port.ToString();
            Get<Button>(f, "btn_Open").PerformClick();
            TcpClient c = new TcpClient("127.0.0.1", port);
            return c;
        }

        public static void 送信(Form1 f, TcpClient c, params string[] msgs) {
            foreach (string m in msgs) {
                // Clearing the field first lets the wait below match even when a message repeats
                // the previous one.
                Set(f, "前回受信_Msg", null);
                byte[] b = Encoding.UTF8.GetBytes(m);
                c.GetStream().Write(b, 0, b.Length);
                // Each message is taken in before the next is written, so Form1 gets them one per
                // read rather than joined.
                待つ(() => Get<string>(f, "前回受信_Msg") == m);
            }
        }

        public static string 受信(TcpClient c) {
            // Takes every byte that has arrived so far in one read.
            待つ(() => c.Available > 0);
            byte[] b = new byte[c.Available];
            c.GetStream().Read(b, 0, b.Length);
            return Encoding.UTF8.GetString(b);
        }
    }
}
