/*
 * Checks start-up and file handling in the default csv format. Settings saved by one form come
 * back in the next one, and today's file is created with the header. The folder menu lists only
 * dated files, newest first, and loads the newest. 終了 removes today's file when it holds no
 * records.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ドライバーデータ収集.Tests.補助;

namespace ドライバーデータ収集.Tests {
    public class 起動試験 {
        const string 見出し = "日付,時間,トルク換算値,測定時間,学習数,学習最小値,学習最大値,学習最小測定時間,学習最大測定時間,誤差率,判定最小値,判定最大値,判定最小測定時間,判定最大測定時間,判定";

        /// <summary>
        /// Writes the header and 件数 records, where record i has time 9:00:0i AM, torque 100+i and
        /// time 500i. An extra CR LF after record 2 leaves a blank line. For 件数 6 the file is
        /// header, records 1–2, blank, then records 3–6.
        /// </summary>
        static void 記録ファイル(string path, int 件数) {
            var 行 = new[] { 見出し }.Concat(Enumerable.Range(1, 件数).Select(i =>
                "2026/01/05,9:00:0" + i + " AM," + (100 + i) + ",500" + i + ",10,90,110,4000,6000,5,80,120,3000,7000,E00"
                + (i == 2 ? "\r\n" : "")));
            File.WriteAllText(path, string.Join("\r\n", 行) + "\r\n");
        }

        [Fact]
        public void 設定を読み込み今日のファイルを作る() {
            string dir = 一時フォルダ();
            using (Form1 f = 起動(dir, lan: true, bps: "9600")) {
                Assert.True(Get<RadioButton>(f, "rb_LAN").Checked);
                Assert.Equal("9600", Get<ComboBox>(f, "cmb_BPS").Text);
                Assert.Equal(Path.Combine(dir, "data"), Get<string>(f, "保存フォルダ"));
                Assert.Equal(今日 + ".csv", Get<ListBox>(f, "lst_File").Items[0]);
                Assert.Equal(見出し, File.ReadAllLines(Path.Combine(dir, "data", 今日 + ".csv"))[0]);
                Assert.Equal("Ver. 1.0.0", Get<ToolStripStatusLabel>(f, "stb_Version").Text);
                Get<RadioButton>(f, "rb_COM").Checked = true;
                // Switching to COM shows the chosen speed with 8-N-1.
                Assert.Equal("9600-8-N-1", Get<ToolStripStatusLabel>(f, "stb_Connect").Text);
            }
        }

        [Fact]
        public void 管理フォルダ未設定で取消すと新規作成できない() {
            string dir = 一時フォルダ();
            Form1 f = null;
            // Every dialog is cancelled, including the folder prompt Load shows when no folder is
            // set, and 新規作成 stays disabled.
            var 見た = 応答(() => f = 開く(dir), d => d.DialogResult = DialogResult.Cancel);
            using (f) {
                Assert.Contains(見た, s => s.StartsWith("管理フォルダの設定|"));
                Assert.False(Get<ToolStripMenuItem>(f, "mnu_新規作成").Enabled);
            }
        }

        [Fact]
        public void 管理フォルダの指定で日付のファイルを新しい順に開く() {
            string dir = 一時フォルダ(), 別 = Path.Combine(dir, "別");
            Directory.CreateDirectory(別);
            記録ファイル(Path.Combine(別, "2026年01月05日.csv"), 2);
            記録ファイル(Path.Combine(別, "2026年01月06日.csv"), 6);
            // メモ.csv has no date name and must not be listed.
            File.WriteAllText(Path.Combine(別, "メモ.csv"), 見出し);
            using (Form1 f = 起動(dir)) {
                var dlg = Get<FolderBrowserDialog>(f, "folderBrowserDialog1");
                // Whatever dialog opens is treated as the folder browser: its SelectedPath is set,
                // then it is closed with OK.
                応答(() => Get<ToolStripMenuItem>(f, "mnu_フォルダ指定").PerformClick(), d => {
                    dlg.SelectedPath = 別;
                    d.DialogResult = DialogResult.OK;
                });
                Assert.Equal(new[] { "2026年01月06日.csv", "2026年01月05日.csv" }, Get<ListBox>(f, "lst_File").Items.Cast<string>());
                // Choosing another folder creates no file for today in the old one.
                Assert.False(File.Exists(Path.Combine(dir, "data", 今日 + ".csv")));
                var データ = Get<ListBox>(f, "lst_Data").Items.Cast<string>().ToArray();
                // lst_Data shows only the records after the last blank line. Header plus records 3
                // to 6 makes five entries, so データ[1] is record 3.
                Assert.Equal(5, データ.Length);
                Assert.StartsWith("    3 09:00:03    103  5003  E00", データ[1]);
                Assert.StartsWith("    6 09:00:06    106  5006  E00", データ[4]);
                var サマリー = Get<ListBox>(f, "lst_サマリー").Items.Cast<string>().ToArray();
                // There is one summary line per blank-separated group: records 1–2 with count 2,
                // and 3–6 with count 4, each with its first and last time.
                Assert.Equal(new[] { "    1  09:00:01  09:00:02   2", "    2  09:00:03  09:00:06   4" }, サマリー.Skip(1));
            }
            using (Form1 f = 開く(dir)) {
                // The chosen folder is saved as 保存フォルダ for the next start.
                Assert.Equal(別, Get<string>(f, "保存フォルダ"));
            }
        }

        [Fact]
        public void 新規作成で今日のファイルを作る() {
            string dir = 一時フォルダ();
            記録ファイル(Path.Combine(dir, "data", "2026年01月05日.csv"), 1);
            using (Form1 f = 起動(dir)) {
                var lst = Get<ListBox>(f, "lst_File");
                // At start-up the older existing file is selected; 新規作成 then adds today's file at
                // index 0.
                Assert.Equal("2026年01月05日.csv", lst.Text);
                Get<ToolStripMenuItem>(f, "mnu_新規作成").PerformClick();
                Assert.Equal(今日 + ".csv", lst.Text);
                Assert.Equal(0, lst.SelectedIndex);
                Assert.Equal(見出し, File.ReadAllLines(Path.Combine(dir, "data", 今日 + ".csv"))[0]);
            }
        }

        [Fact]
        public void 終了で記録のない今日のファイルを消す() {
            string dir = 一時フォルダ(), 今日のファイル = Path.Combine(dir, "data", 今日 + ".csv");
            Form1 f = 起動(dir);
            Assert.True(File.Exists(今日のファイル));
            // 終了 deletes today's file when it holds only the header.
            Get<ToolStripMenuItem>(f, "mnu_終了").PerformClick();
            Assert.False(File.Exists(今日のファイル));

            // With one record in it, the file survives 終了.
            記録ファイル(今日のファイル, 1);
            f = 起動(dir);
            Get<ToolStripMenuItem>(f, "mnu_終了").PerformClick();
            Assert.True(File.Exists(今日のファイル));
        }
    }
}
