// Stand-in for Excel and its automation library (Microsoft.Office.Interop.Excel), which
// these machines lack. Only the members the program calls. A workbook is kept in a plain
// text form: a line a row, a tab between cells; the first (only) worksheet holds it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel {
    public interface _Application {
        void Quit();
    }

    public class Application : _Application {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Quit does nothing in this stub, while the Excel automation library's Quit shuts the
        /// Excel application down.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks {
        public Workbook Open(string Filename) {
            return new Workbook(Filename);
        }
    }

    public interface _Workbook {
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
        void Save();
    }

    public class Workbook : _Workbook {
        private readonly string ファイル;
        private readonly Worksheet シート = new Worksheet();

        public Workbook(string Filename) {
            ファイル = Filename;
            string[] rows = File.ReadAllLines(Filename);
            for (int r = 0; r < rows.Length; r++) {
                string[] cells = rows[r].Split('\t');
                for (int c = 0; c < cells.Length; c++) {
                    シート.Cells[r + 1, c + 1] = cells[c];
                }
            }
        }

        public Sheets Worksheets => new Sheets(シート);

        public void Save() {
            List<string> rows = new List<string>();
            for (int r = 1; r <= シート.最終行; r++) {
                int last = シート.最終列(r);
                rows.Add(string.Join("\t", Enumerable.Range(1, last).Select(c => シート.文字列(r, c))));
            }
            File.WriteAllLines(ファイル, rows);
        }

        /// <summary>
        /// Only a SaveChanges of true saves here, and always to the file that was opened; Filename
        /// and RouteWorkbook are ignored, whereas Excel saves under Filename when one is given.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) {
            if (SaveChanges is bool save && save) {
                Save();
            }
        }
    }

    public class Sheets {
        private readonly Worksheet シート;

        public Sheets(Worksheet sheet) { シート = sheet; }

        public object this[object Index] {
            get {
                // Only index 1 is accepted in this stub, and anything else throws
                // ArgumentOutOfRangeException; Excel also takes sheet names and any existing sheet
                // number.
                if (Convert.ToInt32(Index) != 1) {
                    throw new ArgumentOutOfRangeException(nameof(Index));
                }
                return シート;
            }
        }
    }

    public interface _Worksheet {
        Range Cells { get; }
        Range UsedRange { get; }
    }

    public class Worksheet : _Worksheet {
        private readonly Dictionary<(int, int), object> 値 = new Dictionary<(int, int), object>();

        public Range Cells => new Range(this, 1, 1, 0);

        public Range UsedRange => new Range(this, 1, 1, 最終行);

        internal int 最終行 => 値.Keys.Where(k => 文字列(k.Item1, k.Item2) != "").Select(k => k.Item1).DefaultIfEmpty(0).Max();

        internal int 最終列(int row) => 値.Keys.Where(k => k.Item1 == row && 文字列(row, k.Item2) != "").Select(k => k.Item2).DefaultIfEmpty(0).Max();

        internal object 取得(int row, int column) {
            return 値.TryGetValue((row, column), out object v) ? v : null;
        }

        internal void 設定(int row, int column, object value) {
            値[(row, column)] = value;
        }

        internal string 文字列(int row, int column) {
            return Convert.ToString(取得(row, column));
        }
    }

    public class Range {
        private readonly Worksheet シート;
        private readonly int 行, 列, 行数;

        internal Range(Worksheet sheet, int row, int column, int rows) {
            シート = sheet;
            行 = row;
            列 = column;
            行数 = rows;
        }

        public object this[object RowIndex, object ColumnIndex] {
            get { return new Range(シート, 行 + Convert.ToInt32(RowIndex) - 1, 列 + Convert.ToInt32(ColumnIndex) - 1, 1); }
            set { シート.設定(行 + Convert.ToInt32(RowIndex) - 1, 列 + Convert.ToInt32(ColumnIndex) - 1, value); }
        }

        public object Text => シート.文字列(行, 列);

        public Range Rows => this;

        public int Count => 行数;
    }
}
