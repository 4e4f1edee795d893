/*
 * Drives the allocation edit screen through its tool clicks and checks what the style, archive and
 * description controls show afterwards. It covers saving, clearing, getting and removing user
 * defaults, values passed in by the caller, process tasks, the adapter's token lists and exit. The
 * service behind the screen keeps defaults and process tasks in static collections that outlive
 * each screen. The tests that store something here do so under a user name or process id that no
 * other test in these files uses.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

namespace AllocEdit.Tests
{
    public class ActionTests
    {
        /// <summary>
        /// Compares the shown text, so style and archive are checked by the names the service gives
        /// their numbers, such as style 1 as Standard and archive code 0 as Do Not Archive.
        /// </summary>
        private static void AssertShown(Screen screen, string style, string archive, string description)
        {
            Assert.Equal(style, screen.Get<ComboBox>("cboStyle").Text);
            Assert.Equal(archive, screen.Get<ComboBox>("cboArchive").Text);
            Assert.Equal(description, screen.Get<TextBox>("txtUserDesc").Text);
        }

        [Fact]
        public void DefaultsAreSavedClearedGotAndRemoved()
        {
            using (Screen screen = new Screen(user: "defaults"))
            {
                screen.Choose("cboStyle", "Summary");
                screen.Choose("cboArchive", "1 Year");
                screen.Get<TextBox>("txtUserDesc").Text = "saved";
                screen.Click("DefSaveTool");
                screen.Click("ClearTool");
                // Clear shows fresh parameters: style 1 is Standard, and ArchiveCode and TaskNote
                // fall back to their column defaults 0 and empty, and the archive list names 0 Do
                // Not Archive.
                AssertShown(screen, "Standard", "Do Not Archive", "");
                screen.Click("DefGetTool");
                AssertShown(screen, "Summary", "1 Year", "saved");

                // Once the defaults are removed, getting them finds no saved entry for the user
                // and leaves the cleared values as they are.
                screen.Click("DefRemoveTool");
                screen.Click("ClearTool");
                screen.Click("DefGetTool");
                AssertShown(screen, "Standard", "Do Not Archive", "");
            }
        }

        [Fact]
        public void DefaultsAreKeptPerUser()
        {
            using (Screen screen = new Screen(user: "saver"))
            {
                screen.Get<TextBox>("txtUserDesc").Text = "mine";
                screen.Click("DefSaveTool");
            }
            // Both screens run in one process and share the service's saved defaults, which are
            // kept per user, so the second user gets nothing back and the description stays empty.
            using (Screen screen = new Screen(user: "other"))
            {
                screen.Click("DefGetTool");
                Assert.Equal("", screen.Get<TextBox>("txtUserDesc").Text);
            }
        }

        [Fact]
        public void CallersValuesShowAndComeBackAfterClear()
        {
            // The caller passes archive code 1, which the service's archive list names 1 Day; the
            // style is not passed and stays Standard.
            LaunchFormOptions options = new LaunchFormOptions { ValueIn = new Hashtable { { "TaskNote", "month end" }, { "ArchiveCode", 1 } } };
            using (Screen screen = new Screen(options: options))
            {
                AssertShown(screen, "Standard", "1 Day", "month end");
                screen.Choose("cboStyle", "Summary");
                screen.Choose("cboArchive", "1 Year");
                screen.Get<TextBox>("txtUserDesc").Text = "changed";
                // Clear puts the caller's values back over the fresh parameters, so the screen
                // returns to 1 Day and month end rather than to Do Not Archive and empty.
                screen.Click("ClearTool");
                AssertShown(screen, "Standard", "1 Day", "month end");
            }
        }

        [Fact]
        public void ProcessTaskIsSavedAndOpensAgain()
        {
            // Task number 0 asks the service for a new one: it counts the stored tasks with
            // ProcessID MONTHEND and adds 1, giving 1 when none is stored yet.
            ProcessArgs args = new ProcessArgs { processCompany = "MAIN", processSystemCode = "ERP", processID = "MONTHEND", taskNum = 0 };
            using (Screen screen = new Screen(options: args))
            {
                screen.Choose("cboStyle", "Summary");
                screen.Get<TextBox>("txtUserDesc").Text = "process run";
                screen.Click("ProcessTool");
                // The service writes the new number into the row it was given before storing a
                // copy, which is why the screen's own row shows it.
                Assert.Equal("MONTHEND", screen.Row["ProcessID"]);
                Assert.Equal(1, screen.Row["ProcessTaskNum"]);
            }

            // Reopening with task 1 names the stored copy by its ProcessID and ProcessTaskNum; the
            // archive shows Do Not Archive because code 0 was saved with it.
            args.taskNum = 1;
            using (Screen screen = new Screen(options: args))
            {
                AssertShown(screen, "Summary", "Do Not Archive", "process run");
            }
        }

        [Fact]
        public void AdapterListsDateTokensOnlyForDates()
        {
            using (Screen screen = new Screen())
            {
                AllocEditAdapter adapter = (AllocEditAdapter)screen.Trans.AdapterList[0];
                // The service returns its date tokens joined by '~' for the Date type and an empty
                // string for any other type.
                Assert.Contains("Today", adapter.GetTokenList("Date").Split('~'));
                Assert.Equal("", adapter.GetTokenList("Number"));
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndDisposesTheTransaction()
        {
            using (Screen screen = new Screen())
            {
                DataRow row = screen.Row;
                screen.Click("ExitTool");
                Assert.True(screen.Form.IsDisposed);

                // With its handler still attached, the transaction would clear RecurringTask here.
                row["RecurringTask"] = true;
                // 0 is the schedule number the service treats as run now, the change that clears
                // RecurringTask while a screen is open.
                row["AgentSchedNum"] = 0L;
                Assert.True((bool)row["RecurringTask"]);
            }
        }
    }
}
