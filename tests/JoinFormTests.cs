/*
 * Loads two small workbooks into the join page, then checks the four joins, the Excel export and
 * the union. Load fills both file labels, loads each structure and picks ID as the key on both
 * sides, so every join compares the ID columns. Rows flattens a grid's table into comma-joined
 * strings, so a whole result can be compared in one assertion.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace MiteTro.Tests
{
    public class JoinFormTests
    {
        private static readonly object[] Header = { "ID", "Name", "Score" };

        /// <summary>
        /// First and Second share IDs 2 and 3. Bob is identical in both, and Cy differs only in
        /// Score, 30 against 35. ID 1 is only in First and ID 4 only in Second.
        /// </summary>
        private static readonly string First = Session.Workbook("people1.xlsx", ("People", new[]
        {
            Header, new object[] { 1, "Ann", 10 }, new object[] { 2, "Bob", 20 }, new object[] { 3, "Cy", 30 },
        }));

        private static readonly string Second = Session.Workbook("people2.xlsx", ("People", new[]
        {
            Header, new object[] { 2, "Bob", 20 }, new object[] { 3, "Cy", 35 }, new object[] { 4, "Dee", 40 },
        }));

        private static JoinForm Load(MainForm main, string table2)
        {
            JoinForm form = Session.Open<JoinForm>(main, "mergingToolStripMenuItem");
            Ui.Get<Label>(form, "table1filepathlabel").Text = First;
            Ui.Click(form, "table1loadstructurebutton_Click");
            Ui.Get<Label>(form, "table2filepathlabel").Text = table2;
            Ui.Click(form, "table2loadstructurebutton_Click");
            Ui.Get<ComboBox>(form, "table1comboBox").SelectedItem = "ID";
            Ui.Get<ComboBox>(form, "table2comboBox").SelectedItem = "ID";
            return form;
        }

        /// <summary>
        /// A DBNull cell becomes an empty string, so a row with no match on one side reads as
        /// 1,Ann,10,,, or ,,,4,Dee,40.
        /// </summary>
        private static string[] Rows(DataGridView grid)
        {
            return ((DataTable)grid.DataSource).AsEnumerable().Select(r => string.Join(",", r.ItemArray)).ToArray();
        }

        [Fact]
        public void JoinsMatchTheChosenColumnsAndExport()
        {
            string file = Path.Combine(Session.Folder, "joined.xlsx");
            // The old export is deleted, so the workbook read at the end can only come from this
            // run.
            File.Delete(file);
            var messages = Ui.Run(() =>
            {
                MainForm main = Session.Start();
                JoinForm form = Load(main, Second);
                Assert.Equal(new[] { "ID:Double", "Name:String", "Score:Double" },
                    ((DataTable)Ui.Get<DataGridView>(form, "structure2dataGridView").DataSource).AsEnumerable().Select(r => r[0] + ":" + r[1]));
                DataGridView grid = Ui.Get<DataGridView>(form, "jointabledataGridView");

                Ui.Click(form, "innerjoinbutton_Click");
                // Inner keeps IDs 2 and 3. Left adds ID 1 with an empty right side, right adds ID
                // 4 with an empty left side, and full outer keeps all four IDs.
                Assert.Equal(new[] { "2,Bob,20,2,Bob,20", "3,Cy,30,3,Cy,35" }, Rows(grid));
                Ui.Click(form, "leftjoinbutton_Click");
                Assert.Equal(new[] { "1,Ann,10,,,", "2,Bob,20,2,Bob,20", "3,Cy,30,3,Cy,35" }, Rows(grid));
                Ui.Click(form, "rightjoinbutton_Click");
                Assert.Equal(new[] { "2,Bob,20,2,Bob,20", "3,Cy,30,3,Cy,35", ",,,4,Dee,40" }, Rows(grid));
                Ui.Click(form, "fullouterbutton_Click");
                Assert.Equal(new[] { "1,Ann,10,,,", "2,Bob,20,2,Bob,20", "3,Cy,30,3,Cy,35", ",,,4,Dee,40" }, Rows(grid));

                Ui.Get<SaveFileDialog>(form, "saveFileDialog1").FileName = file;
                // The grid still holds the full outer result, so the sheet is a header row plus
                // four data rows. Row 5 is Dee in the second table's Name column, and the fourth
                // header, the second table's ID, is expected as ID_2.
                Ui.Click(form, "exportexcelbutton_Click");
            });
            Assert.Empty(messages);
            using (var book = new XLWorkbook(file))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                Assert.Equal("ID_2", sheet.Cell(1, 4).GetString());
                Assert.Equal("Dee", sheet.Cell(5, 5).GetString());
            }
        }

        [Fact]
        public void UnionAppendsTheRowsTableOneLacksAfterAReload()
        {
            string larger = Session.Workbook("people3.xlsx", ("People", new[]
            {
                Header, new object[] { 5, "Eve", 50 }, new object[] { 6, "Fay", 60 }, new object[] { 7, "Gus", 70 }, new object[] { 8, "Hal", 80 },
            }));
            var messages = Ui.Run(() =>
            {
                MainForm main = Session.Start();
                JoinForm form = Load(main, larger);
                Ui.Get<Label>(form, "table2filepathlabel").Text = Second;
                // Table two is loaded a second time, and the union must use this later file, so
                // none of Eve, Fay, Gus or Hal appears.
                Ui.Click(form, "table2loadstructurebutton_Click");

                Ui.Click(form, "unionbutton_Click");
                // Bob's row is the same in both tables and appears once. Cy with 35 differs from
                // Cy with 30 and is appended, as is Dee.
                Assert.Equal(new[] { "1,Ann,10", "2,Bob,20", "3,Cy,30", "3,Cy,35", "4,Dee,40" }, Rows(Ui.Get<DataGridView>(form, "uniondataGridView")));

                // A header cell left empty: the table loads, and that column is named by its place.
                Ui.Get<Label>(form, "table2filepathlabel").Text = Session.Workbook("people4.xlsx", ("People", new[]
                {
                    new object[] { "ID", null, "Score" }, new object[] { 9, "Ida", 90 },
                }));
                Ui.Click(form, "table2loadstructurebutton_Click");
                Assert.Equal(new[] { "9,Ida,90" }, Rows(Ui.Get<DataGridView>(form, "table2dataGridView")));
                // The key combo is refilled from the new structure, including the generated column
                // name.
                Assert.Equal(new object[] { "ID", "Column2", "Score" }, Ui.Get<ComboBox>(form, "table2comboBox").Items.Cast<object>());
            });
            Assert.Empty(messages);
        }
    }
}
