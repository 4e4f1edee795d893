// Stand-in for the host's client framework: its helpers, session, messages, row rules and report
// toolbar (Ice.Lib, Ice.Core, Ice.Common, Ice.Bpm.Context, Ice.Lib.ExtendedProps, Ice.Lib.Report).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Core
{
    /// <summary>
    /// The signed-in user and company; SsrsPrintOpt is the company's print option.
    /// </summary>
    public class Session
    {
        /// <summary>
        /// Nothing signs in here, and the second argument becomes the company. The framework's
        /// session connects to the application server with the user's credentials.
        /// </summary>
        public Session(string userID, string companyID)
        {
            UserID = userID;
            CompanyID = companyID;
        }

        public string UserID { get; }
        public string CompanyID { get; }
        public string SsrsPrintOpt { get; set; } = "";
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message)
        {
        }
    }
}

namespace Ice.Bpm.Context
{
    public class ContextDataSet : DataSet
    {
    }
}

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static void Show(string message)
        {
            MessageBox.Show(message);
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode { RowsDataSet, NewRow }

    public class SearchOptions
    {
        public DataSetMode DataSetMode { get; set; }
    }
}

namespace Ice.Lib.ClassAttribute
{
    public static class ClassAttributeHandler
    {
        /// <summary>
        /// The host's server keeps no extended attributes for this stand-in, so none are applied.
        /// </summary>
        public static void GetAttributes(DataSet dataSet, string className, string classNamespace, Ice.Core.Session session)
        {
        }
    }
}

namespace Ice.Lib.Framework
{
    public static class EpiString
    {
        /// <summary>
        /// Only these two keys have text in this stub, whereas the framework looks its keys up in
        /// its table of localized client strings.
        /// </summary>
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "invalidSender", "The sender is not a launched screen with a session." },
            { "EventDeregError", "Could not remove the event handlers of " },
        };

        /// <summary>
        /// The text for the key, or the key itself when it has none.
        /// </summary>
        public static string GetString(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }

    public static class ExceptionBox
    {
        /// <summary>
        /// Only the message is shown, while the framework's exception box also lets the user see
        /// the exception's details.
        /// </summary>
        public static void Show(Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    public static class FormFunctions
    {
        public static Ice.Core.Session getILaunchSession(object sender)
        {
            ILaunch launch = sender as ILaunch;
            return launch == null ? null : launch.Session as Ice.Core.Session;
        }

        public static string GetActiveSheetKey(EpiDockManagerPanel panel)
        {
            return panel.EpiSelectedSheet;
        }

        /// <summary>
        /// Fills the table from a "code`description~code`description" list and shows it in the
        /// combo, the code as its value.
        /// </summary>
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool clearTable)
        {
            if (table.Columns.Count == 0)
            {
                table.Columns.Add("Code", typeof(string));
                table.Columns.Add("Description", typeof(string));
            }
            if (clearTable)
                table.Rows.Clear();
            foreach (string item in list.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split('`');
                table.Rows.Add(parts[0], parts.Length > 1 ? parts[1] : parts[0]);
            }
            combo.DataSource = table;
            combo.ValueMember = "Code";
            combo.DisplayMember = "Description";
        }
    }
}

namespace Ice.Lib.ExtendedProps
{
    /// <summary>
    /// Only equality and inequality exist here, whereas the framework's rule conditions also
    /// include comparisons such as greater than and less than.
    /// </summary>
    public enum RuleCondition { Equal, NotEqual }

    /// <summary>
    /// Disabled is the only style here. The framework's SettingStyle also covers others, such as
    /// read-only, invisible and highlight.
    /// </summary>
    public enum SettingStyle { Disabled }

    public class RuleAction
    {
        private string binding;
        private SettingStyle style;

        /// <summary>
        /// Sets the style on the controls bound to the binding while the rule's condition holds.
        /// </summary>
        public static RuleAction AddControlSettings(Ice.Lib.Framework.EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { binding = binding, style = style };
        }

        internal bool Disables(string controlBinding)
        {
            return style == SettingStyle.Disabled && binding == controlBinding;
        }
    }

    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal bool Holds(DataRowView row)
        {
            bool equal = Convert.ToString(row[column], CultureInfo.InvariantCulture) == Convert.ToString(value, CultureInfo.InvariantCulture);
            return condition == RuleCondition.Equal ? equal : !equal;
        }

        internal bool Disables(string controlBinding)
        {
            return actions.Exists(action => action.Disables(controlBinding));
        }
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>
        /// Adds the report tools: Clear, Print Server and Print Client to the standard tools, and
        /// the defaults and process task tools to the Actions menu, which it shows.
        /// </summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager, string ssrsPrintOpt)
        {
            ToolsCollection standard = manager.Toolbars["Standard Tools"].Tools;
            AddTool(manager, standard, "ClearTool", "Clear", true);
            AddTool(manager, standard, "PrintServerTool", "Print Server", true);
            AddTool(manager, standard, "PrintClientTool", "Print Client", false);
            PopupMenuTool actions = (PopupMenuTool)manager.Tools["ActionsMenu"];
            actions.SharedPropsInternal.Visible = true;
            AddTool(manager, actions.Tools, "DefSaveTool", "Save Defaults", false);
            AddTool(manager, actions.Tools, "DefGetTool", "Get Defaults", false);
            AddTool(manager, actions.Tools, "DefRemoveTool", "Remove Defaults", false);
            AddTool(manager, actions.Tools, "ProcessTool", "Save Process Task", true);
        }

        private static void AddTool(UltraToolbarsManager manager, ToolsCollection place, string key, string caption, bool firstInGroup)
        {
            ButtonTool tool = new ButtonTool(key);
            tool.SharedPropsInternal.Caption = caption;
            tool.InstanceProps.IsFirstInGroup = firstInGroup;
            manager.Tools.Add(tool);
            place.Add(tool);
        }
    }
}
