/*
 * Covers COM mode and small operations. It checks a port that cannot be opened, replies that fill
 * the settings boxes, the manual shipped beside the program, and copying log lines with Ctrl+C.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static ドライバーデータ収集.Tests.補助;

namespace ドライバーデータ収集.Tests {
    public class 操作試験 {
        [Fact]
        public void 開けないCOMポートはメッセージを出す() {
            string dir = 一時フォルダ();
            using (Form1 f = 起動(dir, lan: false)) {
                var port = Get<ComboBox>(f, "cmb_Port");
                // A device path that does not exist makes the open fail.
                port.Items.Add("/dev/ttyUSB-missing");
                port.SelectedItem = "/dev/ttyUSB-missing";
                var btn = Get<Button>(f, "btn_Open");
                var 見た = Assert.Single(応答(() => btn.PerformClick()));
                Assert.StartsWith("COM Portのオープン|/dev/ttyUSB-missingがオープンできません。", 見た);
                Assert.Equal("接続", btn.Text);
                // The status shows the default speed in baud-data-parity-stop form.
                Assert.Equal("4800-8-N-1", Get<ToolStripStatusLabel>(f, "stb_Connect").Text);
            }
        }

        [Fact]
        public void COMの問合せの答えを表示する() {
            string dir = 一時フォルダ();
            using (Form1 f = 起動(dir, lan: false)) {
                // Replies go straight to Message_String, so no serial port is needed.
                foreach (string m in new[] { "D8105", "D850100", "D860150", "D8700500", "D8800600" }) {
                    Call(f, "Message_String", m);
                }
                Assert.Equal("  5 %", Get<ComboBox>(f, "cmb_誤差率").Text);
                Assert.Equal(new[] { "100", "150", "500", "600" }, new[] { "txt_Learn_Min", "txt_Learn_Max", "txt_Learn_Min_Time", "txt_Learn_Max_Time" }.Select(n => Get<TextBox>(f, n).Text));
            }
        }

        [Fact]
        public void 説明書はプログラムのフォルダにあるPDF() {
            string pdf = Path.Combine(出力, "操作説明書.pdf");
            // Only the %PDF signature at the start is checked.
            Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
        }

        [Fact]
        public void ログをCtrlCでコピーする() {
            string dir = 一時フォルダ();
            using (Form1 f = 起動(dir)) {
                Call(f, "ログ情報登録", "S10");
                Call(f, "ログ情報登録", "S00");
                var log = Get<ListBox>(f, "lst_Rcv_Msg");
                log.SetSelected(0, true);
                log.SetSelected(1, true);
                Call(log, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.C));
                // Selected lines are joined in order, each ended by CR LF.
                Assert.Equal("S10\r\nS00\r\n", Clipboard.GetText());
            }
        }
    }
}
