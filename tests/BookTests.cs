/*
 * Checks the book filter of the cash receipt edit form: the bound book list, the rows grid, the
 * Books summary text, and the tools that add, pick and remove books. Each test creates its own Ui
 * instance in a using block, so it is disposed when the test ends, and opens the form from it.
 * Most tests switch to the "filter" sheet before working on the grid, because the New tool acts
 * differently there than on the first sheet.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class BookTests
    {
        /// <summary>
        /// Picking MAIN and O'NEIL must give both rows with their seed descriptions, and two grid
        /// rows. A second pick with no IDs stands for a cancelled search and must leave the two
        /// rows in place. O'NEIL holds a single quote, which a DataTable.Select filter, like the
        /// one the GL book list uses, accepts inside a literal only when doubled.
        /// </summary>
        [Fact]
        public void TheSearchFillsTheGridWithTheChosenBooksAndACancelledOneChangesNothing()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                Ui.PickBooks(form, "MAIN", "O'NEIL");
                Assert.Equal(new[] { "MAIN|Main Book", "O'NEIL|O'Neil Subsidiary Book" }, Ui.Books(form).Cast<System.Data.DataRowView>().Select(r => r["BookID"] + "|" + r["Description"]));
                Assert.Equal(2, Ui.Rows(form).Rows.Count);
                // "Some Selected" is expected once at least one book is in the list; the delete
                // test shows "All Selected" coming back when the list is empty.
                Assert.Equal("Some Selected", Ui.Detail(form).txtBooks.Text);
                Ui.PickBooks(form);
                Assert.Equal(2, Ui.Books(form).Count);
            }
        }

        /// <summary>
        /// On the first sheet New adds no book row, but on the filter sheet it adds one blank row
        /// with an empty BookID. Once that row holds TAX, the grid's add-new button appends another
        /// blank row after it.
        /// </summary>
        [Fact]
        public void NewGivesABlankRowOnlyOnTheBooksSheetAndTheGridAddsOneToo()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                Ui.Tool(form, "NewTool");
                Assert.Empty(Ui.Books(form));
                Ui.Sheet(form, "filter");
                Ui.Tool(form, "NewTool");
                Assert.Single(Ui.Books(form));
                Assert.Equal("", Ui.Books(form)[0]["BookID"]);
                Ui.Type(form, 0, "BookID", "TAX");
                Ui.Find<Button>(Ui.Grid(form), "addNewBox").PerformClick();
                // Pumps pending messages so that anything the click posted is handled before the
                // list is read.
                Application.DoEvents();
                Assert.Equal(new[] { "TAX", "" }, Ui.Books(form).Cast<System.Data.DataRowView>().Select(r => r["BookID"]));
            }
        }

        /// <summary>
        /// The form runs through Launch.Run, so the steps go into a timer tick that fires during
        /// that run and ends by closing the form. The asserts after Run read what the tick stored
        /// in books.
        /// </summary>
        [Fact]
        public void ASecondAddNewWhileABlankRowIsThereShowsTheErrorAndTheFormGoesOn()
        {
            using (var ui = new Ui())
            {
                string[] books = null;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Disposing the timer first stops it, so these steps run only once.
                    timer.Dispose();
                    var form = Application.OpenForms.OfType<Erp.UI.Rpt.ARCashRcptEdit.ARCashRcptEditForm>().Single();
                    Ui.Sheet(form, "filter");
                    Button addNew = Ui.Find<Button>(Ui.Grid(form), "addNewBox");
                    // A second add-new while the first blank row is still empty would give another
                    // row with the same empty BookID. The expected error is ADO.NET's
                    // unique-constraint message, and the list must keep just the one blank row.
                    Ui.Click(addNew, 5, 5);
                    Ui.Click(addNew, 5, 5);
                    books = Ui.Books(form).Cast<System.Data.DataRowView>().Select(r => r["BookID"].ToString()).ToArray();
                    // Filling the blank row and printing shows the form still works after the
                    // error: the report must list TAX with its description.
                    Ui.Type(form, 0, "BookID", "TAX");
                    Ui.Tool(form, "PrintTool");
                    form.Close();
                };
                timer.Start();
                new Ice.Lib.App.Launch { Session = ui.Session() }.Run(null);
                // books was captured between the second click and the typing, so it must hold only
                // the blank ID.
                Assert.Equal(new[] { "" }, books);
                Assert.Contains("Column 'BookID' is constrained to be unique.", ui.Errors.ToString());
                Assert.Contains("TAX  Tax Book", ui.Report());
            }
        }

        /// <summary>
        /// An ID found among the seed books fills Description and CurrencyCode; O'NEIL gives GBP.
        /// An unknown ID such as NOPE is refused, and both the bound row and the grid cell keep
        /// O'NEIL. An empty ID is accepted.
        /// </summary>
        [Fact]
        public void AKnownIDFillsTheRowAnUnknownOneIsRefusedAndABlankOneIsAllowed()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                Ui.Sheet(form, "filter");
                Ui.Tool(form, "NewTool");
                Ui.Type(form, 0, "BookID", "O'NEIL");
                Assert.Equal("O'Neil Subsidiary Book", Ui.Books(form)[0]["Description"]);
                Assert.Equal("GBP", Ui.Books(form)[0]["CurrencyCode"]);
                Ui.Type(form, 0, "BookID", "NOPE");
                Assert.Equal("O'NEIL", Ui.Books(form)[0]["BookID"]);
                Assert.Equal("O'NEIL", Ui.Rows(form).Rows[0].Cells["BookID"].Value);
                Ui.Type(form, 0, "BookID", "");
                Assert.Equal("", Ui.Books(form)[0]["BookID"]);
            }
        }

        [Fact]
        public void DeleteKeyAndDeleteToolRemoveTheCurrentRowAndTheBooksTextFollows()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                Ui.PickBooks(form, "MAIN", "TAX");
                var rows = Ui.Rows(form);
                // The click lands in the middle of the first row's header: half the row header
                // width across, and the column header height plus half the row height down.
                Ui.Click(rows, rows.RowHeadersWidth / 2, rows.ColumnHeadersHeight + rows.Rows[0].Height / 2);
                // Delete on the focused control removes MAIN, the current row, and the text stays
                // "Some Selected" while TAX remains. The Delete tool then removes TAX and the text
                // turns to "All Selected". This matches the report, which lists every book when no
                // ID is given.
                Ui.Key(Ui.Focused(form), Keys.Delete);
                Assert.Equal(new[] { "TAX" }, Ui.Books(form).Cast<System.Data.DataRowView>().Select(r => r["BookID"]));
                Assert.Equal("Some Selected", Ui.Detail(form).txtBooks.Text);
                Ui.Tool(form, "DeleteTool");
                Assert.Empty(Ui.Books(form));
                Assert.Equal("All Selected", Ui.Detail(form).txtBooks.Text);

                // Four rows don't fit: the grid scrolls to the last, and scrolls back when one goes.
                Ui.PickBooks(form, "MAIN", "O'NEIL", "REPORTING", "TAX");
                Assert.True(rows.Controls.OfType<VScrollBar>().Single().Visible);
                Ui.Tool(form, "DeleteTool");
                // A hit test just under the column headers must find row 0, so after the delete
                // the first row is back in view at the top.
                Assert.Equal(0, rows.HitTest(rows.RowHeadersWidth + 5, rows.ColumnHeadersHeight + 2).RowIndex);
            }
        }

        /// <summary>
        /// An edit typed into Description shows in the bound row at once, and Escape on the grid
        /// must bring back the seed value "Main Book".
        /// </summary>
        [Fact]
        public void EscapeUndoesThePendingEditOfTheRow()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                Ui.PickBooks(form, "MAIN");
                Ui.Type(form, 0, "Description", "Changed");
                Assert.Equal("Changed", Ui.Books(form)[0]["Description"]);
                Ui.Key(Ui.Rows(form), Keys.Escape);
                Assert.Equal("Main Book", Ui.Books(form)[0]["Description"]);
            }
        }
    }
}
