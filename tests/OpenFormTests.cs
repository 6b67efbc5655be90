/*
 * Checks the form's state right after it opens: lists filled from the server stub's seed data,
 * defaults taken from the new parameters, no schedule, and an empty book filter read as all books.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class OpenFormTests
    {
        /// <summary>
        /// The style list comes from the seed ReportStyle rows. GetNewParameters sets the style to
        /// the first of them, number 1 ("Standard"). Schedule 0 shows as "Now", and with it the
        /// recurring box is off and disabled. The archive list must hold four periods, and the
        /// filter grid must show only BookID and Description, with no rows.
        /// </summary>
        [Fact]
        public void OpeningFillsTheListsFromTheServerAndSelectsAllBooks()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                var detail = Ui.Detail(form);
                Assert.Equal(new[] { "Standard", "Summary" }, Enumerable.Range(0, detail.cboStyle.Items.Count).Select(i => detail.cboStyle.GetItemText(detail.cboStyle.Items[i])));
                Assert.Equal(1, detail.cboStyle.Value);
                Assert.Equal(0L, detail.cboSchedule.Value);
                Assert.Equal("Now", detail.cboSchedule.Text);
                Assert.Equal(4, detail.cboArchive.Items.Count);
                var recurring = Ui.Find<CheckBox>(detail, "chkRecurring");
                Assert.False(recurring.Checked);
                Assert.False(recurring.Enabled);
                Assert.Equal("All Selected", detail.txtBooks.Text);
                Ui.Sheet(form, "filter");
                Assert.Equal(new[] { "BookID", "Description" }, Ui.Rows(form).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                Assert.Equal(0, Ui.Rows(form).Rows.Count);
            }
        }
    }
}
