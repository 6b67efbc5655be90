/*
 * Drives ARCashRcptEditForm end to end through the Ui helper, as a user would, by clicking tools,
 * picking combo rows and choosing GL books. The tests check that the launch value reaches the
 * report parameters, that saved defaults and process tasks bring back the detail fields and books,
 * and that closing tears the form down. Each test makes its own Ui, which captures standard error
 * in Ui.Errors and points sessions at a new temporary server folder. Disposing the Ui disposes
 * every open form and deletes that folder, so the tests share no state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The launch value "G1" must reach CurrentGroupID and stay there through ClearTool, even
        /// though ClearTool blanks txtUser. After PrintTool it must show as "Group: G1" in the
        /// newest file that Report reads from the server's reports folder.
        /// </summary>
        [Fact]
        public void TheLaunchGroupReachesTheReportAndClearKeepsIt()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open(new LaunchFormOptions { ValueIn = "G1" });
                Assert.Equal("G1", Ui.Param(form)["CurrentGroupID"]);
                Ui.Find<TextBox>(form, "txtUser").Text = "to clear";
                Ui.Tool(form, "ClearTool");
                Assert.Equal("G1", Ui.Param(form)["CurrentGroupID"]);
                Assert.Equal("", Ui.Find<TextBox>(form, "txtUser").Text);
                Ui.Tool(form, "PrintTool");
                Assert.Contains("Group: G1", ui.Report());
            }
        }

        /// <summary>
        /// Saves values that differ from the starting ones: style 2, schedule 1L, recurring,
        /// archive 30, and two books, one with an apostrophe. ClearTool and two DeleteTool clicks
        /// then return cboStyle to 1.
        /// </summary>
        [Fact]
        public void DefaultsAreSavedReloadedWithTheirBooksAndRemoved()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                Ui.Choose(Ui.Detail(form).cboStyle, 2);
                Ui.Choose(Ui.Detail(form).cboSchedule, 1L);
                Ui.Find<CheckBox>(form, "chkRecurring").Checked = true;
                Ui.Choose(Ui.Detail(form).cboArchive, 30);
                Ui.Find<TextBox>(form, "txtUser").Text = "kept";
                Ui.PickBooks(form, "MAIN", "O'NEIL");
                Ui.Tool(form, "DefSaveTool");
                Ui.Tool(form, "ClearTool");
                Ui.Tool(form, "DeleteTool");
                Ui.Tool(form, "DeleteTool");
                Assert.Equal(1, Ui.Detail(form).cboStyle.Value);

                // DefGetTool must restore each saved value and both books in order.
                Ui.Tool(form, "DefGetTool");
                Assert.Equal(2, Ui.Detail(form).cboStyle.Value);
                Assert.Equal(1L, Ui.Detail(form).cboSchedule.Value);
                Assert.True(Ui.Find<CheckBox>(form, "chkRecurring").Checked);
                Assert.Equal(30, Ui.Detail(form).cboArchive.Value);
                Assert.Equal("kept", Ui.Find<TextBox>(form, "txtUser").Text);
                Assert.Equal(new[] { "MAIN", "O'NEIL" }, Ui.Books(form).Cast<System.Data.DataRowView>().Select(r => r["BookID"]));

                // After DefRemoveTool, a reload gives the starting style 1 and an empty txtUser
                // again.
                Ui.Tool(form, "DefRemoveTool");
                Ui.Tool(form, "ClearTool");
                Ui.Tool(form, "DefGetTool");
                Assert.Equal(1, Ui.Detail(form).cboStyle.Value);
                Assert.Equal("", Ui.Find<TextBox>(form, "txtUser").Text);
            }
        }

        /// <summary>
        /// Defaults saved by the session user "manager" must not load for a form whose session user
        /// is "clerk".
        /// </summary>
        [Fact]
        public void DefaultsAreTheUsersOwn()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                Ui.Find<TextBox>(form, "txtUser").Text = "mine";
                Ui.Tool(form, "DefSaveTool");
                // Launched directly rather than through ui.Open, so the session can carry another
                // user name while sharing ui.Server.
                var other = (Erp.UI.Rpt.ARCashRcptEdit.ARCashRcptEditForm)new Ice.Lib.App.Launch { Session = new Ice.Core.Session("clerk", "MAIN", ui.Server, "Server", "Agent1") }.Show(null);
                Ui.Tool(other, "DefGetTool");
                Assert.Equal("", Ui.Find<TextBox>(other, "txtUser").Text);
            }
        }

        /// <summary>
        /// ProcessArgs for task 3 of MONTHEND still passes ValueIn "G2" through, and the form
        /// starts with no books. ProcessTool stores the task, and reopening with the same args must
        /// load txtUser and the REPORTING book without writing to standard error.
        /// </summary>
        [Fact]
        public void AProcessTaskIsStoredAndLoadedWithItsBooksAndRefusedWithoutAProcess()
        {
            using (var ui = new Ui())
            {
                var args = new ProcessArgs { processCompany = "MAIN", processSystemCode = "ERP", processID = "MONTHEND", taskNum = 3, ValueIn = "G2" };
                var form = ui.Open(args);
                Assert.Equal("G2", Ui.Param(form)["CurrentGroupID"]);
                Assert.Empty(Ui.Books(form));
                Ui.Find<TextBox>(form, "txtUser").Text = "process";
                Ui.PickBooks(form, "REPORTING");
                Ui.Tool(form, "ProcessTool");
                form.Close();

                form = ui.Open(args);
                Assert.Equal("process", Ui.Find<TextBox>(form, "txtUser").Text);
                Assert.Equal(new[] { "REPORTING" }, Ui.Books(form).Cast<System.Data.DataRowView>().Select(r => r["BookID"]));
                Assert.Equal("", ui.Errors.ToString());

                // A form opened without process args must report "no process was given" to the
                // captured standard error.
                Ui.Tool(ui.Open(), "ProcessTool");
                Assert.Contains("no process was given", ui.Errors.ToString());
            }
        }

        /// <summary>
        /// ExitTool must dispose the form and empty the adapter's parameter rows. Later writes to
        /// those tables must keep exactly the values written.
        /// </summary>
        [Fact]
        public void ClosingDisposesTheFormAndTheTransactionAndRemovesTheirHandlers()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                var trans = Ui.Trans(form);
                // Read by reflection before the exit, while the form's trans still holds them.
                var adapter = Ui.Field<ARCashRcptEditAdapter>(trans, "adapter");
                var books = Ui.Field<Erp.BO.GLBookListDataSet>(trans, "dsBookList").GLBookList;
                Ui.Tool(form, "ExitTool");
                Assert.True(form.IsDisposed);
                Assert.Equal(0, adapter.ReportData.ARCashRcptEditParam.Count);
                var row = adapter.ReportData.ARCashRcptEditParam.NewRow();
                row["RecurringTask"] = true;
                adapter.ReportData.ARCashRcptEditParam.Rows.Add(row);
                row["AgentSchedNum"] = 0L;
                Assert.Equal(true, row["RecurringTask"]);
                var book = books.NewRow();
                books.Rows.Add(book);
                book["BookID"] = "NOPE";
                Assert.Equal("NOPE", book["BookID"]);
            }
        }

        [Fact]
        public void APendingEditThatCannotEndKeepsTheFormOpen()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                Ui.PickBooks(form, "MAIN", "TAX");
                // Index 1 is TAX, the second book picked, which is left mid-edit with a DBNull
                // BookID.
                var tax = Ui.Books(form)[1];
                tax.BeginEdit();
                tax["BookID"] = DBNull.Value;
                form.Close();
                // Lets queued close work run before the form is checked.
                Application.DoEvents();
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
            }
        }

        /// <summary>
        /// BOConnect throws ApplicationException when the sender is a Launch without a Session, or
        /// is not a Launch. Once the session is set, BOConnect returns true. GetNewParameters adds
        /// one parameter row and clearData removes it.
        /// </summary>
        [Fact]
        public void TheAdapterNeedsASessionThenReachesTheService()
        {
            using (var ui = new Ui())
            {
                var launch = new Ice.Lib.App.Launch();
                var adapter = new ARCashRcptEditAdapter(launch);
                var refused = Assert.Throws<ApplicationException>(() => adapter.BOConnect());
                Assert.Equal("The adapter needs a sender that is a launch with a session.", refused.Message);
                Assert.Throws<ApplicationException>(() => new ARCashRcptEditAdapter(new object()).BOConnect());
                launch.Session = ui.Session();
                Assert.True(adapter.BOConnect());
                Assert.Equal("Today~Yesterday~First Day of Current Month", adapter.GetTokenList("Date"));
                adapter.GetNewParameters();
                Assert.Equal(1, adapter.ReportData.ARCashRcptEditParam.Count);
                adapter.clearData();
                Assert.Equal(0, adapter.ReportData.ARCashRcptEditParam.Count);
                // A bare adapter has no BpmContext, while the adapter of a launched form has one
                // whose Client row names the session user "manager".
                Assert.Null(adapter.BpmContext);

                var form = ui.Open();
                var context = Ui.Field<ARCashRcptEditAdapter>(Ui.Trans(form), "adapter").BpmContext;
                Assert.Equal("manager", context.Tables["Client"].Rows[0]["UserID"]);
            }
        }
    }
}
