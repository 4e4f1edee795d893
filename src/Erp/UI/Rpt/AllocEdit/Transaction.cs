/*
 * Runs a report-parameter screen. TransactionLoad creates the AllocEdit adapter, binds its
 * parameter table to the "ReportParam" view, connects it, registers it, and then loads the report
 * styles and a fresh parameter set. After that, the base report transaction calls the
 * adapter-facade overrides for running, submitting, defaults and task definitions, and each one
 * forwards to the adapter. Overrides that pull parameters back from the server call loadParams
 * when a row arrives. Two row rules and a column-change handler keep the schedule, recurring and
 * task fields consistent.
 */
namespace Erp.UI.Rpt.AllocEdit
{
    using System;
    using Ice.BO;
    using Ice.Core;
    using Ice.Lib;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.UI.FormFunctions;
    using System.Data;

    public class Transaction : EpiReportTransaction
    {
        #region Instance variables

        /// <summary>
        /// Only TransactionLoad assigns this field, so every facade override assumes the
        /// transaction has already been loaded.
        /// </summary>
        private Erp.Adapters.AllocEditAdapter adapter;

        #endregion
        #region Constructor

        public Transaction(object Sender)
            : base(Sender)
        {
        }
        #endregion

        #region Startup

        /// <summary>
        /// Loads up the transaction.
        /// This defines the report layout.
        /// </summary>
        public override void TransactionLoad()
        {
            // The adapter has to exist before the view binding, because loadEpiDataView reads its
            // AllocEditParam table.
            this.adapter = new Erp.Adapters.AllocEditAdapter(this);
            base.PreTransactionLoad(this);  // call this here preserve load order
            base.loadEpiDataView(ReportParmsView, "ReportParam", adapter.ReportData.AllocEditParam, false);

            // The adapter is connected before it joins AdapterList and before GetNewParameters
            // asks it for data.
            this.adapter.BOConnect();

            base.AdapterList.Add(adapter);
            base.SetupCallContext();

            // set up event handlers
            this.adapter.ReportData.AllocEditParam.ColumnChanged += new
                DataColumnChangeEventHandler(ReportParms_ColumnChanged);

            // Styles come from the adapter's ReportStyle table and are assigned before new
            // parameters are requested.
            base.StyleList = adapter.ReportData.ReportStyle;
            base.GetNewParameters();

            // Row rules are added last, once ReportParmsView is bound to the parameter table.
            this.setupRowRules();
        }

        /// <summary>
        /// When AgentSchedNum equals 0, the RecurringTask control is disabled, and
        /// ReportParms_ColumnChanged also sets that value to false. When AgentTaskNum is not 0, the
        /// schedule control is disabled.
        /// </summary>
        private void setupRowRules()
        {
            // recurring
            Ice.Lib.ExtendedProps.RowRule recurringRule = new
                Ice.Lib.ExtendedProps.RowRule("AgentSchedNum",
                RuleCondition.Equal,
                0);
            recurringRule.AddAction(Ice.Lib.ExtendedProps.RuleAction
                .AddControlSettings(
                this,
                "ReportParam.RecurringTask",
                SettingStyle.Disabled));
            ReportParmsView.AddRowRule(recurringRule);

            // schedule
            Ice.Lib.ExtendedProps.RowRule scheduleRule = new
                Ice.Lib.ExtendedProps.RowRule("AgentTaskNum",
                RuleCondition.NotEqual,
                0);
            scheduleRule.AddAction(Ice.Lib.ExtendedProps.RuleAction
                .AddControlSettings(
                this,
                "ReportParam.AgentSchedNum",
                SettingStyle.Disabled));
            ReportParmsView.AddRowRule(scheduleRule);
            
        }

        #endregion // Startup

        #region Toolbar

        protected override void OnButtonClick(string EpiBinding)
        {
            // Only the Submit binding is handled. Any other binding does nothing, and the base
            // handler is not called.
            switch (EpiBinding)
            {
                case "ReportParam.Submit":
                    this.RunDirect("Submit");
                    break;
            }
        }

        #region Adapter Facade Methods

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return this.adapter.GetTokenList(tokenDataType);
        }

        protected override bool adapterRunDirect()
        {
            // preSubmit runs before each path that sends parameters, which are RunDirect,
            // SubmitToAgent and SaveProcessTask.
            this.preSubmit();
            return this.adapter.RunDirect();
        }

        protected override void adapterSubmitToAgent(string agentID,
            Int64 agentSchedNum, Int32 agentTaskNum)
        {
            this.preSubmit();
            this.adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID,
            Int64 agentSchedNum, Int32 agentTaskNum)
        {
            this.adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            // The view is reloaded only when the agent returned at least one parameter row; an
            // empty result leaves it as it is.
            if (ReportParmsView.dataView.Count > 0)
            {
                this.loadParams();
            }
        }

        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Removing a newly built delegate works because delegates compare equal by
                    // target and method. A failure here is shown as a message naming this
                    // transaction instead of being thrown, and base.Dispose still runs.
                    this.adapter.ReportData.AllocEditParam.ColumnChanged -= new
                        DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);
        }

        protected override void adapterClearDataSets()
        {
            try
            {
                // Errors from clearing the data are shown in an exception box and not rethrown.
                this.adapter.clearData();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        #endregion // Adapter Facade Calls

        /// <summary>
        /// Get the list of report archives.
        /// </summary>
        /// <returns></returns>
        protected override string adapterGetRptArchiveList()
        {
            return this.adapter.GetRptArchiveList();
        }

        /// <summary>
        /// Get the default parameters.
        /// </summary>
        /// <returns></returns>
        protected override bool adapterGetDefaults()
        {
            // get saved parameters
            bool hasDefaults = this.adapter.GetDefaults();
            // hasDefaults comes from the adapter alone; the reload depends only on whether the
            // view holds a row.
            if (ReportParmsView.dataView.Count > 0)
            {
                this.loadParams();
            }

            return hasDefaults;
        }

        /// <summary>
        /// Save the default parameters.
        /// </summary>
        /// <returns></returns>
        protected override bool adapterSaveDefaults()
        {
            // save parameters
            return this.adapter.SaveDefaults();
        }

        /// <summary>
        /// Remove the default parameters.
        /// </summary>
        /// <param name="paramSetID"></param>
        /// <returns></returns>
        protected override bool adapterRemoveDefaults(string paramSetID)
        {
            // remove parameters
            return this.adapter.RemoveDefaults(paramSetID);
        }

        /// <summary>
        /// Perform any needed state processing before
        /// user has submitted the report.
        /// </summary>
        private void preSubmit()
        {
        }

        protected override bool adapterGetNewParameters()
        {
            // clear all filter parameters
            this.clearFilters();

            // get all new parameters from server
            return this.adapter.GetNewParameters();
        }
        #endregion // Toolbar Events

        #region Global Event Handlers

        private void ReportParms_ColumnChanged(object sender,
            DataColumnChangeEventArgs ea)
        {
            // The row's edit is ended before the handler writes to other columns of the same row.
            ea.Row.EndEdit();
            string columnName = ea.Column.ColumnName;
            switch (columnName)
            {
                // Only AgentSchedNum triggers any work. For example, a proposed value of 0
                // converts to 0 and sets RecurringTask to false, while a value of 5 leaves
                // RecurringTask unchanged.
                case "AgentSchedNum":
                    {
                        if (Convert.ToInt64(ea.ProposedValue) == 0)
                        {
                            ea.Row["RecurringTask"] = false;
                        }
                        break;
                    }
                // Every other column returns here, so no notification is sent.
                default:
                    {
                        return;
                    }
            }

            // The notification carries the view's current row and column so that bound controls
            // and row rules refresh after AgentSchedNum changes.
            ReportParmsView.Notify(new EpiNotifyArgs(
                this,
                ReportParmsView.Row,
                ReportParmsView.Column));
        }
        #endregion

        #region Business Rules

        private void clearFilters()
        {

        }
        #endregion // Business Rules

        #region Utility methods

        public void loadParams()
        {
            this.clearFilters();
        }

        #endregion // Utility methods

        /// <summary>
        /// Get the parameters so that we can save the task.
        /// </summary>
        protected override void adapterGetParamTaskDef()
        {
            this.adapter.GetParamTaskDef();
            // As with agent parameters, loadParams runs only when the task definition produced a
            // row.
            if (ReportParmsView.dataView.Count > 0)
            {
                this.loadParams();
            }
        }

        protected override void adapterSaveProcessTask()
        {
            this.preSubmit();
            this.adapter.SaveProcessTask();
        }
    }
}
