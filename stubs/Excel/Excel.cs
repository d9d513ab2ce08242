// Stand-in for Microsoft.Office.Interop.Excel, which no registry serves and which needs Excel itself.
// It holds only the members SMART calls (import, export, merge) and does their work with ClosedXML:
// workbooks are read from and written to .xlsx content, cells give their values as Excel's COM interface does.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3
    }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible { get; set; }

        /// <summary>Nothing runs outside the program: each workbook is only memory, freed when closed or dropped.</summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename)
        {
            using (var stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return new Workbook(new XLWorkbook(stream));
            }
        }

        public Workbook Add(object Template = null)
        {
            var book = new XLWorkbook();
            book.Worksheets.Add("Sheet1");
            return new Workbook(book);
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook book;

        internal Workbook(XLWorkbook book)
        {
            this.book = book;
        }

        public Sheets Sheets => new Sheets(book);

        public Worksheet ActiveSheet =>
            new Worksheet(book.Worksheets.FirstOrDefault(sheet => sheet.TabActive) ?? book.Worksheet(1));

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // Written as a stream so the file gets exactly the name asked for, whatever its extension.
            using (var stream = File.Create((string)Filename))
            {
                book.SaveAs(stream);
            }
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            book.Dispose();
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly XLWorkbook book;

        internal Sheets(XLWorkbook book)
        {
            this.book = book;
        }

        /// <summary>A sheet by its 1-based position or by its name.</summary>
        public Worksheet this[object index] =>
            new Worksheet(index is string name ? book.Worksheet(name) : book.Worksheet(Convert.ToInt32(index)));

        public IEnumerator GetEnumerator()
        {
            return book.Worksheets.Select(sheet => new Worksheet(sheet)).GetEnumerator();
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public string Name
        {
            get { return sheet.Name; }
            set { sheet.Name = value; }
        }

        public Range Cells => new Range(sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber, Range.View.Cells);

        public Range UsedRange
        {
            get
            {
                IXLRange used = sheet.RangeUsed();
                if (used == null)
                {
                    return new Range(sheet, 1, 1, 1, 1, Range.View.Cells);
                }
                return new Range(sheet, used.RangeAddress.FirstAddress.RowNumber, used.RangeAddress.FirstAddress.ColumnNumber,
                    used.RowCount(), used.ColumnCount(), Range.View.Cells);
            }
        }
    }

    /// <summary>
    /// A block of cells. Seen as Cells its items are cells, [row, column] counted from its top-left cell;
    /// seen as Columns or Rows its items are whole columns or rows. The indexer is late-bound, as through Excel's COM interface.
    /// </summary>
    public class Range : IEnumerable
    {
        internal enum View { Cells, Columns, Rows }

        private readonly IXLWorksheet sheet;
        private readonly int top, left, rows, columns;
        private readonly View view;

        internal Range(IXLWorksheet sheet, int top, int left, int rows, int columns, View view)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.rows = rows;
            this.columns = columns;
            this.view = view;
        }

        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).SetValue((object)value); }
        }

        public Range Cells => new Range(sheet, top, left, rows, columns, View.Cells);

        public Range Columns => new Range(sheet, top, left, rows, columns, View.Columns);

        public Range Rows => new Range(sheet, top, left, rows, columns, View.Rows);

        public int Count => view == View.Columns ? columns : view == View.Rows ? rows : rows * columns;

        /// <summary>The top-left cell's value: a double for numbers and dates, a string, a bool, or null when empty.</summary>
        public object Value2
        {
            get
            {
                XLCellValue value = sheet.Cell(top, left).Value;
                if (value.IsBlank) return null;
                if (value.IsBoolean) return value.GetBoolean();
                if (value.IsText) return value.GetText();
                if (value.IsUnifiedNumber) return value.GetUnifiedNumber();
                return value.ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>As Value2, but a date is a DateTime.</summary>
        public object Value
        {
            get
            {
                XLCellValue value = sheet.Cell(top, left).Value;
                return value.IsDateTime ? value.GetDateTime() : Value2;
            }
        }

        public object get_Value(object RangeValueDataType = null)
        {
            return Value;
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 1; i <= Count; i++)
            {
                yield return At(i, null);
            }
        }

        private Range At(object index, object columnIndex)
        {
            int i = Convert.ToInt32(index);
            if (view == View.Columns)
            {
                return new Range(sheet, top, left + i - 1, rows, 1, View.Cells);
            }
            if (view == View.Rows)
            {
                return new Range(sheet, top + i - 1, left, 1, columns, View.Cells);
            }
            if (columnIndex == null || columnIndex is Missing)
            {
                // One index counts the cells row by row.
                return new Range(sheet, top + (i - 1) / columns, left + (i - 1) % columns, 1, 1, View.Cells);
            }
            return new Range(sheet, top + i - 1, left + Convert.ToInt32(columnIndex) - 1, 1, 1, View.Cells);
        }

        private void SetValue(object value)
        {
            // Like typing into Excel: text that reads as a number is stored as a number.
            sheet.Cell(top, left).Value = value is string text && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out double number)
                ? number
                : XLCellValue.FromObject(value);
        }
    }
}
