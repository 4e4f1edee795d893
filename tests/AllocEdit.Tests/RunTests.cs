/*
 * Drives the report tools and the schedule controls of the allocation edit screen and checks what
 * reaches the service. A run now is appended to AllocEditImpl.Runs, while a print with a schedule
 * is stored as a task in SysAgent.Tasks. Both lists are static and outlive each screen, so each
 * test reads their counts just before acting and checks the last entry rather than a fixed
 * position. Task objects stay in SysAgent.Tasks across screens, which lets a second screen reopen
 * and update a task the first one stored.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;
using Erp.Proxy.Rpt;
using Ice.BO;
using Ice.UI.FormFunctions;
using Xunit;

namespace AllocEdit.Tests
{
    public class RunTests
    {
        /// <summary>
        /// Each run is recorded as a copy of the parameters holding one parameter row; the newest
        /// run is the last entry.
        /// </summary>
        private static DataRow LastRun()
        {
            return AllocEditImpl.Runs.Last().AllocEditParam.Rows[0];
        }

        private static DataRow Parameters(SysAgentTask task)
        {
            return task.Parameters.Tables["AllocEditParam"].Rows[0];
        }

        [Fact]
        public void ToolsRunTheReportNowWithTheChosenParameters()
        {
            using (Screen screen = new Screen())
            {
                screen.Choose("cboStyle", "Summary");
                screen.Choose("cboArchive", "1 Month");
                screen.Get<TextBox>("txtUserDesc").Text = "allocations";
                // Each pair is a tool key and the AutoAction it should record; PrintTool and
                // PrintServerTool both give Print.
                var tools = new[] { ("PrintPreviewTool", "Preview"), ("GenerateTool", "Generate"), ("PrintTool", "Print"), ("PrintServerTool", "Print"), ("PrintClientTool", "ClientPrint") };
                foreach (var (key, action) in tools)
                {
                    // Read before each click, because each tool here should add exactly one entry
                    // to the shared run list.
                    int runs = AllocEditImpl.Runs.Count;
                    screen.Click(key);
                    Assert.Equal(runs + 1, AllocEditImpl.Runs.Count);
                    Assert.Equal(action, LastRun()["AutoAction"]);
                    // 2 is Summary because the service numbers its styles from 1, Standard then
                    // Summary; archive code 3 is 1 Month in its archive list.
                    Assert.Equal(2, LastRun()["ReportStyleNum"]);
                    Assert.Equal(3, LastRun()["ArchiveCode"]);
                    Assert.Equal("allocations", LastRun()["TaskNote"]);
                }
                // The status bar is read as a StatusStrip, which UltraStatusBar derives from; item
                // 0 is the first panel's label, since panels insert their labels at their own
                // index. The last tool clicked was PrintClientTool, hence ClientPrint.
                Assert.Equal("Report run: ClientPrint", screen.Get<StatusStrip>("baseStatusBar").Items[0].Text);
            }
        }

        [Fact]
        public void PrintPrintsAtTheClientWhenTheCompanySaysClient()
        {
            // With the company print option set to Client, the plain Print tool records
            // ClientPrint instead of Print.
            using (Screen screen = new Screen(printOpt: "Client"))
            {
                screen.Click("PrintTool");
                Assert.Equal("ClientPrint", LastRun()["AutoAction"]);
            }
        }

        [Fact]
        public void PrintWithAScheduleSubmitsARecurringTaskToTheAgent()
        {
            using (Screen screen = new Screen())
            {
                // Weekly is schedule 2 in SysAgent.Schedules; any schedule other than 0 makes the
                // service store a task instead of recording a run, hence the unchanged run count
                // and one more task.
                screen.Choose("cboSchedule", "Weekly");
                screen.Get<CheckBox>("chkRecurring").Checked = true;
                screen.Get<TextBox>("txtUserDesc").Text = "weekly allocations";
                int runs = AllocEditImpl.Runs.Count;
                int tasks = SysAgent.Tasks.Count;
                screen.Click("PrintTool");

                Assert.Equal(runs, AllocEditImpl.Runs.Count);
                // A submitted task number of 0 gives the new task number Count + 1, and its
                // RecurringTask is taken from the submitted parameter row.
                Assert.Equal(tasks + 1, SysAgent.Tasks.Count);
                SysAgentTask task = SysAgent.Tasks.Last();
                Assert.Equal(2L, task.AgentSchedNum);
                Assert.True(task.RecurringTask);
                Assert.Equal("Erp.UIRpt.AllocEdit", task.ProgramID);
                Assert.Equal("weekly allocations", Parameters(task)["TaskNote"]);
            }
        }

        [Fact]
        public void AnAgentTaskOpensWithItsParametersAndPrintingUpdatesIt()
        {
            SysAgentTask task;
            using (Screen screen = new Screen())
            {
                screen.Choose("cboSchedule", "Month End");
                screen.Get<TextBox>("txtUserDesc").Text = "quarter";
                screen.Click("PrintTool");
                task = SysAgent.Tasks.Last();
            }

            // Month End is schedule 3; opening with the stored task's number loads its parameters
            // into the screen and locks the schedule box.
            ReportArgs args = new ReportArgs { agentID = SysAgent.AgentID, angetSchedNum = 3, agentTaskNum = task.TaskNum };
            using (Screen screen = new Screen(options: args))
            {
                ComboBox schedule = screen.Get<ComboBox>("cboSchedule");
                Assert.Equal("quarter", screen.Get<TextBox>("txtUserDesc").Text);
                Assert.Equal("Month End", schedule.Text);
                Assert.False(schedule.Enabled);

                int tasks = SysAgent.Tasks.Count;
                screen.Get<TextBox>("txtUserDesc").Text = "quarter close";
                // A task number other than 0 makes the service look up the existing task and
                // replace its Parameters with a copy, so no task is added and the task object read
                // earlier sees the new note.
                screen.Click("PrintTool");
                Assert.Equal(tasks, SysAgent.Tasks.Count);
                Assert.Equal("quarter close", Parameters(task)["TaskNote"]);

                // A new adapter, with no parameter row yet, takes the task's parameters too.
                AllocEditAdapter adapter = new AllocEditAdapter(screen.Trans);
                adapter.BOConnect();
                // The service's lookup throws BusinessObjectException for an unknown task number
                // and otherwise hands back a copy of the stored parameters.
                Assert.True(adapter.GetParamsFromAgent(SysAgent.AgentID, 3, task.TaskNum));
                Assert.Equal("quarter close", adapter.ReportData.AllocEditParam.Rows[0]["TaskNote"]);
            }
        }

        [Fact]
        public void AScheduleEnablesRecurringAndNowClearsAndDisablesIt()
        {
            using (Screen screen = new Screen())
            {
                CheckBox recurring = screen.Get<CheckBox>("chkRecurring");
                Assert.True(screen.Get<ComboBox>("cboSchedule").Enabled);
                // Daily is schedule 1; choosing a schedule enables the recurring box, and checking
                // it writes through to the row.
                screen.Choose("cboSchedule", "Daily");
                Assert.True(recurring.Enabled);
                recurring.Checked = true;
                Assert.True((bool)screen.Row["RecurringTask"]);

                screen.Choose("cboSchedule", "Now");
                Assert.False((bool)screen.Row["RecurringTask"]);
                Assert.False(recurring.Checked);
                Assert.False(recurring.Enabled);
            }
        }
    }
}
