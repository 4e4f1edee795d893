// Stand-in for the host's client framework: transactions and their data views
// (Ice.Lib.Framework). A view shows one row of a table in the controls bound to it and applies
// its row rules whenever its row changes or it is notified.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { None, beforeRowInsert, Dispose }

    /// <summary>
    /// What the host calls on a report adapter.
    /// </summary>
    public interface IReportAdapter
    {
        Ice.Bpm.Context.ContextDataSet BpmContext { get; set; }
    }

    /// <summary>
    /// What changed; a view refreshes its current row whatever it names.
    /// </summary>
    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column)
        {
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
        }
    }

    public class EpiDataView
    {
        private readonly List<KeyValuePair<Control, string>> bound = new List<KeyValuePair<Control, string>>();
        private readonly List<RowRule> rules = new List<RowRule>();
        private int row = -1;
        private bool refreshing;

        public DataView dataView { get; set; }

        internal string ViewName { get; set; }

        public int Row
        {
            get { return row; }
            set
            {
                row = value;
                Refresh();
            }
        }

        public int Column { get; set; }

        public bool HasRow
        {
            get { return dataView != null && row >= 0 && row < dataView.Count; }
        }

        public void Notify(EpiNotifyArgs args)
        {
            Refresh();
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        /// <summary>
        /// Shows the column in the control and writes the control's changes into the row.
        /// </summary>
        internal void Bind(Control control, string column)
        {
            bound.Add(new KeyValuePair<Control, string>(control, column));
            EventHandler changed = (s, e) => Write(control, column);
            if (control is UltraCombo)
                ((UltraCombo)control).ValueChanged += changed;
            else if (control is CheckBox)
                ((CheckBox)control).CheckedChanged += changed;
            else
                control.TextChanged += changed;
            Refresh();
        }

        private void Write(Control control, string column)
        {
            if (refreshing || !HasRow)
                return;
            DataRow current = dataView[row].Row;
            object value;
            if (control is UltraCombo)
                value = ((UltraCombo)control).Value;
            else if (control is CheckBox)
                value = ((CheckBox)control).Checked;
            else
                value = control.Text;
            value = value == null ? DBNull.Value : Convert.ChangeType(value, current.Table.Columns[column].DataType, CultureInfo.InvariantCulture);
            if (!current[column].Equals(value))
                current[column] = value;
        }

        private void Refresh()
        {
            if (!HasRow)
                return;
            DataRowView current = dataView[row];
            refreshing = true;
            try
            {
                foreach (KeyValuePair<Control, string> pair in bound)
                {
                    object value = current[pair.Value];
                    if (pair.Key is UltraCombo)
                        ((UltraCombo)pair.Key).Value = value;
                    else if (pair.Key is CheckBox)
                        ((CheckBox)pair.Key).Checked = value is bool && (bool)value;
                    else
                        pair.Key.Text = Convert.ToString(value);

                    bool disabled = false;
                    foreach (RowRule rule in rules)
                    {
                        disabled |= rule.Holds(current) && rule.Disables(ViewName + "." + pair.Value);
                    }
                    pair.Key.Enabled = !disabled;
                }
            }
            finally
            {
                refreshing = false;
            }
        }
    }

    public class EpiTransaction : ILaunch
    {
        public enum NotifyType { Initialize, AddRow, DeleteRow, UpdateRow }

        internal readonly Dictionary<string, EpiDataView> Views = new Dictionary<string, EpiDataView>();

        public EpiTransaction(object sender)
        {
            Session = FormFunctions.getILaunchSession(sender);
            Name = GetType().FullName;
        }

        public object Session { get; }

        public string Name { get; set; }

        public UltraStatusPanel StatusPanel { get; set; }

        // Nothing in this stand-in acts on the current event.
        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
        }

        public virtual void TransactionLoad()
        {
        }

        public void PreTransactionLoad(object sender)
        {
        }

        /// <summary>
        /// Shows the table through the view under the given name, the prefix of the controls'
        /// EpiBinding.
        /// </summary>
        public void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool isChild)
        {
            view.dataView = new DataView(table);
            view.ViewName = viewName;
            Views[viewName] = view;
        }

        // A report screen has no records of its own to add or delete.
        public virtual void GetNewRecord(string viewName)
        {
        }

        public virtual void Delete()
        {
        }

        protected virtual void OnButtonClick(string EpiBinding)
        {
        }

        public virtual void Dispose(bool disposing)
        {
        }
    }
}
