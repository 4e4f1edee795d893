/*
 * Creates a session for the given user, starts the launch and keeps the form it returns, then
 * gives tests typed access to the transaction, the current report-parameter row, nested controls,
 * combo choices and tool clicks. Dispose closes the form unless it is already disposed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Erp.UI.Rpt.AllocEdit;
using Ice.Core;
using Ice.Lib.App;
using Ice.Lib.Framework;
using Xunit;

// WinForms is not thread-safe: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AllocEdit.Tests
{
    /// <summary>
    /// The screen as the host starts it: a session, the launch, and its shown form.
    /// </summary>
    internal sealed class Screen : IDisposable
    {
        public readonly Launch Launch = new Launch();
        public readonly AllocEditReportForm Form;

        /// <summary>
        /// The session and options are assigned before Start, so the launched form can read them.
        /// </summary>
        public Screen(string user = "tester", LaunchFormOptions options = null, string printOpt = "")
        {
            Launch.Session = new Session(user, "MAIN") { SsrsPrintOpt = printOpt };
            Launch.LaunchFormOpts = options;
            Form = (AllocEditReportForm)Launch.Start();
        }

        public Transaction Trans
        {
            get { return (Transaction)Launch.Transaction; }
        }

        public DataRow Row
        {
            // Indexes the data view by the view's current row position.
            get { return Trans.ReportParmsView.dataView[Trans.ReportParmsView.Row].Row; }
        }

        public T Get<T>(string name) where T : Control
        {
            // Searches all nested controls; indexing the first match throws when no control has
            // that name.
            return (T)Form.Controls.Find(name, true)[0];
        }

        public void Choose(string combo, string text)
        {
            ComboBox box = Get<ComboBox>(combo);
            // FindStringExact gives -1 when no item matches, which clears the selection.
            box.SelectedIndex = box.FindStringExact(text);
        }

        /// <summary>
        /// Clicks the tool with the key in the menu bar or the tool bar.
        /// </summary>
        public void Click(string key)
        {
            Tool(key).PerformClick();
        }

        public ToolStripItem Tool(string key)
        {
            // The menu bar is searched before the tool bar, so a key present in both resolves to
            // the menu item.
            foreach (string strip in new[] { "MainMenu", "Standard Tools" })
            {
                ToolStripItem item = Find(Get<ToolStrip>(strip).Items, key);
                if (item != null)
                    return item;
            }
            // Reached only when neither strip holds the key.
            return null;
        }

        private static ToolStripItem Find(ToolStripItemCollection items, string key)
        {
            foreach (ToolStripItem item in items)
            {
                // Depth-first: an item's own name is checked before its drop-down children.
                ToolStripItem found = item.Name == key ? item
                    : item is ToolStripDropDownItem ? Find(((ToolStripDropDownItem)item).DropDownItems, key) : null;
                if (found != null)
                    return found;
            }
            return null;
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Close();
        }
    }
}
