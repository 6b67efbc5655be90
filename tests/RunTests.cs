/*
 * Drives the form's run tools and checks what reaches the server stub. A direct run produces a
 * report file written by RunDirect, and a scheduled run produces an agent task file. Report lines
 * are matched against the text RunDirect builds, such as "Style: " plus the style number and its
 * seed description. The last two tests reopen the form from a stored agent task and check what
 * comes back, and what happens when the task is missing.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ice.UI.FormFunctions;
using Xunit;

namespace Tests
{
    public class RunTests
    {
        /// <summary>
        /// The note typed in txtUser must appear as the report's Task Note, and style 2 as "2
        /// Summary". Two presses of 'o' in the archive list must land on code 7, "One Week". The
        /// chosen IDs reach RunDirect joined by "~", as "MAIN~O'NEIL"; it splits them again and
        /// lists each book it finds, so TAX must not appear. Print, preview and generate differ
        /// only in the Action line.
        /// </summary>
        [Fact]
        public void PrintPreviewAndGenerateWriteTheSettingsAndTheChosenBooks()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                Ui.Find<TextBox>(form, "txtUser").Text = "month end";
                Ui.Choose(Ui.Detail(form).cboStyle, 2);
                Ui.Char(Ui.Detail(form).cboArchive, 'o');
                Ui.Char(Ui.Detail(form).cboArchive, 'o');
                Ui.PickBooks(form, "MAIN", "O'NEIL");
                Ui.Tool(form, "PrintTool");
                string report = ui.Report();
                foreach (string line in new[] { "Action: Print", "Target: Server", "Style: 2 Summary", "Archive: 7 One Week", "Task Note: month end", "BookIDList: MAIN~O'NEIL", "  O'NEIL  O'Neil Subsidiary Book" })
                {
                    Assert.Contains(line, report);
                }
                Assert.DoesNotContain("TAX", report);
                Ui.Tool(form, "PrintPreviewTool");
                Assert.Contains("Action: Preview", ui.Report());
                Ui.Tool(form, "GenerateTool");
                Assert.Contains("Action: Generate", ui.Report());
            }
        }

        /// <summary>
        /// With no books chosen BookIDList is empty, so RunDirect writes "Books: all" and lists
        /// every seed GL book, TAX among them.
        /// </summary>
        [Fact]
        public void WithNoBooksChosenTheReportHoldsAllBooks()
        {
            using (var ui = new Ui())
            {
                Ui.Tool(ui.Open(), "PrintTool");
                Assert.Contains("Books: all", ui.Report());
                Assert.Contains("  TAX  Tax Book", ui.Report());
            }
        }

        /// <summary>
        /// The second argument to Open sets the print option. "Client" makes PrintTool print to the
        /// client, while "Prompt" hides PrintTool and offers separate client and server print
        /// tools.
        /// </summary>
        [Fact]
        public void ThePrintOptionChoosesThePrintTarget()
        {
            using (var ui = new Ui())
            {
                Ui.Tool(ui.Open(null, "Client"), "PrintTool");
                Assert.Contains("Target: Client", ui.Report());
                var form = ui.Open(null, "Prompt");
                Assert.DoesNotContain(Ui.Items(form), i => i.Name == "PrintTool" && i.Available);
                Ui.Tool(form, "PrintClientTool");
                Assert.Contains("Target: Client", ui.Report());
                Ui.Tool(form, "PrintServerTool");
                Assert.Contains("Target: Server", ui.Report());
            }
        }

        /// <summary>
        /// Pressing Down on the schedule list moves from 0 to schedule 1 and enables the recurring
        /// box. Choosing 0 again unchecks and disables it and writes false back to RecurringTask.
        /// With schedule 2 chosen, printing writes no report and stores an agent task instead.
        /// </summary>
        [Fact]
        public void AScheduleEnablesRecurringNowClearsItAndPrintingWithOneStoresAnAgentTask()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open();
                var recurring = Ui.Find<CheckBox>(form, "chkRecurring");
                Ui.Key(Ui.Detail(form).cboSchedule, Keys.Down);
                Assert.Equal(1L, Ui.Param(form)["AgentSchedNum"]);
                Assert.True(recurring.Enabled);
                recurring.Checked = true;
                Assert.Equal(true, Ui.Param(form)["RecurringTask"]);
                Ui.Choose(Ui.Detail(form).cboSchedule, 0L);
                Assert.False(recurring.Checked);
                Assert.False(recurring.Enabled);
                Assert.Equal(false, Ui.Param(form)["RecurringTask"]);
                Ui.Choose(Ui.Detail(form).cboSchedule, 2L);
                Ui.Tool(form, "PrintTool");
                Assert.Equal("", ui.Report());
                // AgentTaskPath builds the name from the agent ID, the task number and the
                // schedule number, in that order, so "Agent1-1-2.xml" is task 1 of Agent1 on
                // schedule 2.
                Assert.True(File.Exists(Path.Combine(ui.Server, "Erp", "ARCashRcptEdit", "agent", "Agent1-1-2.xml")));
            }
        }

        /// <summary>
        /// A first form, opened with ValueIn "G7", prints on schedule 1 and so stores an agent
        /// task. The second form is opened for Agent1, schedule 1, task 1. It must show that task's
        /// style, schedule, recurring flag, note, group and books, with the schedule list locked.
        /// </summary>
        [Fact]
        public void AnAgentLaunchLoadsThatTasksParametersAndLocksTheSchedule()
        {
            using (var ui = new Ui())
            {
                var first = ui.Open(new Ice.Lib.Framework.LaunchFormOptions { ValueIn = "G7" });
                Ui.Find<TextBox>(first, "txtUser").Text = "nightly";
                Ui.Choose(Ui.Detail(first).cboStyle, 2);
                Ui.Choose(Ui.Detail(first).cboSchedule, 1L);
                Ui.Find<CheckBox>(first, "chkRecurring").Checked = true;
                Ui.PickBooks(first, "TAX", "O'NEIL");
                Ui.Tool(first, "PrintTool");
                first.Close();

                var form = ui.Open(new ReportArgs { agentID = "Agent1", angetSchedNum = 1, agentTaskNum = 1 });
                Assert.Equal(2, Ui.Detail(form).cboStyle.Value);
                Assert.Equal(1L, Ui.Detail(form).cboSchedule.Value);
                Assert.False(Ui.Detail(form).cboSchedule.Enabled);
                Assert.True(Ui.Find<CheckBox>(form, "chkRecurring").Checked);
                Assert.Equal("nightly", Ui.Find<TextBox>(form, "txtUser").Text);
                Assert.Equal("G7", Ui.Param(form)["CurrentGroupID"]);
                // The books were picked as TAX, O'NEIL but are expected back in ID order.
                Assert.Equal(new[] { "O'NEIL", "TAX" }, Ui.Books(form).Cast<System.Data.DataRowView>().Select(r => r["BookID"]));
                Assert.Equal("Some Selected", Ui.Detail(form).txtBooks.Text);

                // Reading the adapter's private field and calling GetParamsFromAgent on it again
                // checks the stored task directly: the note typed as "nightly" must come back
                // under TaskNote.
                var adapter = Ui.Field<Erp.Adapters.ARCashRcptEditAdapter>(Ui.Trans(form), "adapter");
                adapter.clearData();
                adapter.GetParamsFromAgent("Agent1", 1, 1);
                Assert.Equal("nightly", adapter.ReportData.ARCashRcptEditParam.Rows[0]["TaskNote"]);
            }
        }

        /// <summary>
        /// A missing task file makes GetParamsFromAgent throw its "Agent ... has no task ..."
        /// error. The form must report it, keep style 1 from the new parameters and leave the
        /// schedule list enabled.
        /// </summary>
        [Fact]
        public void AnUnknownAgentTaskIsReportedAndTheFormKeepsNewParameters()
        {
            using (var ui = new Ui())
            {
                var form = ui.Open(new ReportArgs { agentID = "Agent1", angetSchedNum = 1, agentTaskNum = 9 });
                Assert.Contains("Agent Agent1 has no task 9", ui.Errors.ToString());
                Assert.Equal(1, Ui.Detail(form).cboStyle.Value);
                Assert.True(Ui.Detail(form).cboSchedule.Enabled);
            }
        }
    }
}
