/*
 * Exercises recording in the Excel format. The stub keeps each workbook as tab-separated text, so
 * the tests can read rows straight from the .xls file. Each test builds a fresh folder and starts
 * Form1 through 起動 with 形式 ".xls". It then connects a TcpClient as the judgment unit and feeds
 * messages with 送信. The checks cover the copied template, the rows written for each screw, file
 * splitting, dialog text caught by 応答, and launching Excel by double-click.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using static ドライバーデータ収集.Tests.補助;

namespace ドライバーデータ収集.Tests {
    public class Excel試験 {
        /// <summary>
        /// Expected cells after the time for one ねじ run, each led by a tab, ending in the judgment
        /// E00.
        /// </summary>
        const string 値 = "\t105\t5000\t10\t90\t110\t4000\t6000\t5\t80\t120\t3000\t7000\tE00";

        [Fact]
        public void Excel形式で記録し開き直すと表示する() {
            string dir = 一時フォルダ(), 今日のファイル = Path.Combine(dir, "data", 今日 + ".xls");
            using (Form1 f = 起動(dir, 形式: ".xls")) {
                Assert.True(Get<RadioButton>(f, "rb_Excel").Checked);
                // Before any record, today's workbook must be a byte-for-byte copy of the
                // template.
                Assert.Equal(File.ReadAllBytes(Get<string>(f, "Excel元ファイル")), File.ReadAllBytes(今日のファイル));
                using (TcpClient c = 接続(f)) {
                    送信(f, c, ねじ);
                    // Row 1 is the first record, after the row the template brings.
                    Assert.Matches(@"^\d{4}/\d\d/\d\d\t\d+:\d\d:\d\d" + 値 + "$", File.ReadAllLines(今日のファイル)[1]);
                    // btn_改行挿入 adds an empty row. After the second screw the file holds the
                    // template row, record 1, the blank and record 2, which is four lines.
                    Get<Button>(f, "btn_改行挿入").PerformClick();
                    送信(f, c, ねじ);
                    string[] 行 = File.ReadAllLines(今日のファイル);
                    Assert.Equal(4, 行.Length);
                    Assert.Equal("", 行[2]);
                    Get<Button>(f, "btn_Open").PerformClick();
                }
            }
            // 開く loads the settings 起動 saved. The blank row comes back as an empty list entry, and
            // numbering resumes at 2.
            using (Form1 f = 開く(dir)) {
                var データ = Get<ListBox>(f, "lst_Data").Items.Cast<string>().ToArray();
                Assert.Equal(4, データ.Length);
                Assert.Matches(@"^    1 \d\d:\d\d:\d\d    105  5000  E00$", データ[1]);
                Assert.Equal("", データ[2]);
                Assert.StartsWith("    2 ", データ[3]);
            }
        }

        [Fact]
        public void Excel形式でも改行と最大登録件数でファイルを分ける() {
            string dir = 一時フォルダ(), 今日のファイル = Path.Combine(dir, "data", 今日 + ".xls");
            using (Form1 f = 起動(dir, 形式: ".xls"))
            using (TcpClient c = 接続(f)) {
                // Lowering the limit to 2 makes the second screw fill the file, so its records
                // move to a _1 copy.
                Set(f, "最大登録件数", 2);
                送信(f, c, ねじ);
                送信(f, c, "S11");
                // After S11 the test expects a summary line for a group of one; the \1
                // back-reference makes the start and end times equal.
                Assert.Matches(@"^    1  (\d\d:\d\d:\d\d) +\1 +1$", (string)Get<ListBox>(f, "lst_サマリー").Items[1]);
                送信(f, c, ねじ);
                送信(f, c, "S11");
                Assert.Equal(今日 + "_1.xls", Get<ListBox>(f, "lst_File").Items[1]);
                string[] 写し = File.ReadAllLines(Path.Combine(dir, "data", 今日 + "_1.xls"));
                // The stub's Save stops at the last row with a non-empty cell, so the copy has no
                // trailing blank row, unlike the csv copy.
                Assert.Equal(new[] { "判定", "E00", "", "E00" }, 写し.Select(l => l.Split('\t').Last()));
                Get<Button>(f, "btn_Open").PerformClick();
                // After disconnecting, today's workbook is back to the bare template.
                Assert.Equal(File.ReadAllBytes(Get<string>(f, "Excel元ファイル")), File.ReadAllBytes(今日のファイル));
            }
        }

        [Fact]
        public void 開けないブックはメッセージを出す() {
            string dir = 一時フォルダ();
            using (Form1 f = 起動(dir, 形式: ".xls")) {
                // With the workbook gone, the stub's Workbook constructor throws from
                // File.ReadAllLines, and exactly one dialog is expected.
                File.Delete(Path.Combine(dir, "data", 今日 + ".xls"));
                var 見た = 応答(() => Call(f, "オープン時表示処理"));
                Assert.Single(見た);
                Assert.StartsWith("Excelファイルのオープン|", 見た[0]);
                Assert.Contains("ファイルがオープンできません", 見た[0]);
            }
        }

        [Fact]
        public void ダブルクリックでExcelを起動し使用中は断る() {
            string dir = 一時フォルダ(), 記録 = Path.Combine(dir, "起動"), path = Environment.GetEnvironmentVariable("PATH");
            // A shell script named Excel.exe, put first on PATH, appends its working folder and
            // arguments to 記録. It then sleeps 30 seconds, so the process stays alive like an open
            // Excel.
            File.WriteAllText(Path.Combine(dir, "Excel.exe"), "#!/bin/sh\necho \"$PWD|$*\" >> " + 記録 + "\nexec sleep 30\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "Excel.exe")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try {
                using (Form1 f = 起動(dir)) {
                    var lst = Get<ListBox>(f, "lst_File");
                    Call(lst, "OnDoubleClick", EventArgs.Empty);
                    待つ(() => File.Exists(記録));
                    // Expects Excel to start in the data folder with today's file name as its only
                    // argument.
                    Assert.Equal(Path.Combine(dir, "data") + "|" + 今日 + ".csv", File.ReadAllText(記録).Trim());

                    var btn = Get<Button>(f, "btn_Open");
                    // While that process runs, connecting is refused with a dialog, and the button
                    // keeps its 接続 text.
                    Assert.StartsWith("収集ファイルが使用中です...|", Assert.Single(応答(() => btn.PerformClick())));
                    Assert.Equal("接続", btn.Text);

                    var excel = Get<Process>(f, "Exl_Process");
                    excel.Kill();
                    // The wait lasts until Form1 has cleared the process arguments, which is the
                    // sign that it noticed the exit.
                    待つ(() => excel.StartInfo.Arguments == "");
                    using (TcpClient c = 接続(f)) {
                        Assert.Equal("切断", btn.Text);
                        // Once connected, a double-click is refused and the script does not start
                        // again, so 記録 keeps one line.
                        Assert.StartsWith("使用中のファイル・オープンの禁止|", Assert.Single(応答(() => Call(lst, "OnDoubleClick", EventArgs.Empty))));
                        Assert.Single(File.ReadAllLines(記録));
                    }
                }
            } finally {
                // PATH is restored so later tests, run one at a time, do not pick up the script.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
