// Stand-in for the host's client framework: the base of a report screen's transaction
// (Ice.Lib.Framework). It holds the report's parameter view and passes each request to the
// adapter hooks that the screen's transaction overrides.
using System;
using System.Collections.Generic;
using System.Data;

namespace Ice.Lib.Framework
{
    public abstract class EpiReportTransaction : EpiTransaction
    {
        private DataTable schedules;

        protected EpiReportTransaction(object sender) : base(sender)
        {
            ReportParmsView = new EpiDataView();
        }

        public EpiDataView ReportParmsView { get; }

        public List<IReportAdapter> AdapterList { get; } = new List<IReportAdapter>();

        public DataTable StyleList { get; set; }

        /// <summary>
        /// The company's print option: "Client" prints at the client.
        /// </summary>
        public string SsrsPrintOpt
        {
            get
            {
                Ice.Core.Session session = Session as Ice.Core.Session;
                return session == null ? "" : session.SsrsPrintOpt;
            }
        }

        /// <summary>
        /// "Now" (0), then the agent's schedules.
        /// </summary>
        public DataTable Schedules
        {
            get
            {
                if (schedules == null)
                {
                    schedules = new DataTable("Schedules");
                    schedules.Columns.Add("AgentSchedNum", typeof(long));
                    schedules.Columns.Add("SchedDesc", typeof(string));
                    schedules.Rows.Add(0L, "Now");
                    foreach (KeyValuePair<long, string> schedule in Ice.BO.SysAgent.Schedules)
                        schedules.Rows.Add(schedule.Key, schedule.Value);
                }
                return schedules;
            }
        }

        /// <summary>
        /// Hands each adapter a call context.
        /// </summary>
        public void SetupCallContext()
        {
            foreach (IReportAdapter adapter in AdapterList)
                adapter.BpmContext = new Ice.Bpm.Context.ContextDataSet();
        }

        public bool GetNewParameters()
        {
            adapterClearDataSets();
            bool result = adapterGetNewParameters();
            ShowParams();
            return result;
        }

        public bool GetDefaults()
        {
            bool result = adapterGetDefaults();
            ShowParams();
            return result;
        }

        public bool SaveDefaults()
        {
            return adapterSaveDefaults();
        }

        public bool RemoveDefaults(string paramSetID)
        {
            return adapterRemoveDefaults(paramSetID);
        }

        public void SaveProcessTask()
        {
            adapterSaveProcessTask();
        }

        public void GetParamTaskDef(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            DataRow row = ReportParmsView.dataView[ReportParmsView.Row].Row;
            row["ProcessID"] = processID;
            row["ProcessTaskNum"] = taskNum;
            adapterGetParamTaskDef();
            ShowParams();
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            ShowParams();
        }

        public string GetRptArchiveList()
        {
            return adapterGetRptArchiveList();
        }

        public void RunDirect(string action)
        {
            RunDirect(action, "");
        }

        /// <summary>
        /// Runs the report now, or submits it to the agent when a schedule is chosen or the action
        /// is "Submit".
        /// </summary>
        public void RunDirect(string action, string printOpt)
        {
            DataRow row = ReportParmsView.dataView[ReportParmsView.Row].Row;
            string autoAction = action == "Print" && printOpt == "Client" ? "ClientPrint" : action;
            row["AutoAction"] = autoAction;
            long schedNum = Convert.ToInt64(row["AgentSchedNum"]);
            string done;
            if (schedNum != 0 || action == "Submit")
            {
                adapterSubmitToAgent(Ice.BO.SysAgent.AgentID, schedNum, Convert.ToInt32(row["AgentTaskNum"]));
                done = "Submitted to the agent: " + autoAction;
            }
            else
            {
                adapterRunDirect();
                done = "Report run: " + autoAction;
            }
            if (StatusPanel != null)
                StatusPanel.Text = done;
        }

        private void ShowParams()
        {
            ReportParmsView.Row = ReportParmsView.dataView.Count > 0 ? 0 : -1;
        }

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract bool adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract string adapterGetRptArchiveList();
        protected abstract bool adapterGetDefaults();
        protected abstract bool adapterSaveDefaults();
        protected abstract bool adapterRemoveDefaults(string paramSetID);
        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();
    }
}
