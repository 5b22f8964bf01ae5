/*
 * Drives Form1 over LAN in the default csv format. Each test starts it in a fresh folder, opens a
 * loopback TcpClient as the judgment unit, and sends message strings through 送信. The assertions
 * read the on-screen lists, label colours, and the rows in today's csv once btn_Open has
 * disconnected. Text Form1 sends back, such as 切断 or a setting, is read with 受信.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using static ドライバーデータ収集.Tests.補助;

namespace ドライバーデータ収集.Tests {
    public class LAN試験 {
        /// <summary>
        /// Comma-led cells from torque to the last judgment limit for one ねじ run; the judgment cell
        /// follows.
        /// </summary>
        const string 値 = ",105,5000,10,90,110,4000,6000,5,80,120,3000,7000,";

        /// <summary>
        /// Row 0 of the result is the header.
        /// </summary>
        static string[] 今日の行(string dir) => File.ReadAllLines(Path.Combine(dir, "data", 今日 + ".csv"));

        /// <summary>
        /// Raises OnKeyPress directly and returns true when Form1's handler swallowed the key.
        /// </summary>
        static bool キー(Control c, char k) {
            var e = new KeyPressEventArgs(k);
            Call(c, "OnKeyPress", e);
            return e.Handled;
        }

        [Fact]
        public void 判定終了で一行記録し切断を送る() {
            string dir = 一時フォルダ();
            using (Form1 f = 起動(dir))
            using (TcpClient c = 接続(f)) {
                送信(f, c, "S10");
                送信(f, c, ねじ);
                // A completed judgment turns lbl_OK this green.
                Assert.Equal(Color.FromArgb(128, 255, 128), Get<Label>(f, "lbl_OK").BackColor);
                Assert.EndsWith("   105  5000  E00", (string)Get<ListBox>(f, "lst_Data").Items[1]);
                Get<Button>(f, "btn_Open").PerformClick();
                // Disconnecting sends 切断 to the unit.
                Assert.Equal("切断", 受信(c));
                string[] 行 = 今日の行(dir);
                Assert.Equal(2, 行.Length);
                // The csv time is written in 12-hour form with AM or PM, while the list shows
                // 24-hour time.
                Assert.Matches(@"^\d{4}/\d\d/\d\d,\d+:\d\d:\d\d [AP]M" + 値 + "E00$", 行[1]);
            }
        }

        [Fact]
        public void 判定の分岐() {
            string dir = 一時フォルダ();
            using (Form1 f = 起動(dir))
            using (TcpClient c = 接続(f)) {
                // E93 turns lbl_NG red but adds no row, so lst_Data keeps only its header entry.
                送信(f, c, "S00", "D10010505000", "E93");
                Assert.Equal(Color.FromArgb(255, 128, 128), Get<Label>(f, "lbl_NG").BackColor);
                Assert.Single(Get<ListBox>(f, "lst_Data").Items);
                // A D10 that is too short or not numeric is logged as a message error.
                送信(f, c, "E92", "D10xx");
                Assert.Equal("***** D10 ﾒｯｾｰｼﾞ異常 *****", Get<ListBox>(f, "lst_Rcv_Msg").Items.Cast<string>().Last());
                Get<Button>(f, "btn_Open").PerformClick();
                string[] 行 = 今日の行(dir);
                Assert.Equal(2, 行.Length);
                // The record keeps torque and time from the earlier D10 and the E92 judgment, then
                // a note naming the D00 and D20 that never came.
                Assert.EndsWith(",105,5000,,,,,,,,,,,E92,D00:D20ﾒｯｾｰｼﾞ未受信", 行[1]);
            }
        }

        [Fact]
        public void 改行で終わる受信や欠けた受信でも記録する() {
            string dir = 一時フォルダ();
            using (Form1 f = 起動(dir))
            using (TcpClient c = 接続(f)) {
                // Calling Message_String directly shows that a trailing CR LF is dropped before
                // logging.
                Call(f, "Message_String", "S10\r\n");
                Assert.Equal(new[] { "S10" }, Get<ListBox>(f, "lst_Rcv_Msg").Items.Cast<string>());
                送信(f, c, "D10010505000", "E00", "判定終了");
                // A screw with no D values still records, and no dialog opens.
                Assert.Empty(応答(() => 送信(f, c, "S00", "E01", "判定終了")));
                Assert.Matches(@"^    2 \d\d:\d\d:\d\d +E01$", (string)Get<ListBox>(f, "lst_Data").Items[2]);
                Get<Button>(f, "btn_Open").PerformClick();
                string[] 行 = 今日の行(dir);
                Assert.Equal(3, 行.Length);
                Assert.EndsWith(",105,5000,,,,,,,,,,,E00", 行[1]);
                // Every value cell is empty, and the note names all three missing messages.
                Assert.EndsWith(",,,,,,,,,,,,,E01,D00:D10:D20ﾒｯｾｰｼﾞ未受信", 行[2]);
            }
        }

        [Fact]
        public void 学習値と誤差率を判定機へ送る() {
            string dir = 一時フォルダ();
            using (Form1 f = 起動(dir))
            using (TcpClient c = 接続(f)) {
                送信(f, c, "D2005008001200300007000");
                var txt = Get<TextBox>(f, "txt_Learn_Min");
                txt.Text = "";
                // Enter on an empty box must send nothing. 受信 reads all bytes available, so the
                // exact match below also proves it.
                キー(txt, '\r');
                txt.Text = "100";
                // Letters are swallowed and digits pass.
                Assert.True(キー(txt, 'a'));
                Assert.False(キー(txt, '1'));
                キー(txt, '\r');
                Assert.Equal("950100X", 受信(c));
                var 誤差率 = Get<ComboBox>(f, "cmb_誤差率");
                Assert.Equal("  5 %", 誤差率.Text);
                // Changing the selection sends the new rate at once.
                誤差率.SelectedIndex = 3;
                Assert.Equal("9110X", 受信(c));
            }
        }

        [Fact]
        public void 改行と最大登録件数でファイルを分ける() {
            string dir = 一時フォルダ();
            using (Form1 f = 起動(dir))
            using (TcpClient c = 接続(f)) {
                // Lowering the limit to 2 splits the file after the second record.
                Set(f, "最大登録件数", 2);
                送信(f, c, ねじ);
                送信(f, c, "S11");
                var サマリー = Get<ListBox>(f, "lst_サマリー");
                // The summary has a header plus one group of one record, whose start and end times
                // are equal.
                Assert.Equal(2, サマリー.Items.Count);
                Assert.Matches(@"^    1  (\d\d:\d\d:\d\d) +\1 +1$", (string)サマリー.Items[1]);
                送信(f, c, ねじ);
                送信(f, c, "S11");
                Assert.Equal(今日 + "_1.csv", Get<ListBox>(f, "lst_File").Items[1]);
                string[] 写し = File.ReadAllLines(Path.Combine(dir, "data", 今日 + "_1.csv"));
                // The csv copy ends with a blank line after the last record, unlike the xls copy.
                Assert.Equal(new[] { "判定", "E00", "", "E00", "" }, 写し.Select(l => l.Split(',').Last()));
                Get<Button>(f, "btn_Open").PerformClick();
                // Only the header is left in today's file.
                Assert.Single(今日の行(dir));
            }
        }

        [Fact]
        public void レバー操作から判定がないまま時間が過ぎるとログに残す() {
            string dir = 一時フォルダ();
            using (Form1 f = 起動(dir))
            using (TcpClient c = 接続(f)) {
                送信(f, c, "S00", "D10010505000");
                // The status reads 受信中 while a screw is in progress.
                Assert.Equal("受信中", Get<ToolStripStatusLabel>(f, "stb_Connect").Text);
                // A single tick is enough to log the timeout, so the test never waits ten seconds.
                Call(Get<Timer>(f, "timer1"), "OnTick", EventArgs.Empty);
                Assert.Equal("***** ﾚﾊﾞｰSW Onから10秒経過 *****", Get<ListBox>(f, "lst_Rcv_Msg").Items.Cast<string>().Last());
            }
        }
    }
}
