// Replacement for the allocation edit report service (Erp.Proxy.Rpt,
// Brironix.ServiceModel.Channels), reached in-process. Its data lives for the process and every
// instance shares it; rendering the report is not rebuilt: a run is recorded in Runs.
using System;
using System.Collections.Generic;
using System.Data;
using Erp.Rpt;
using Ice.BO;
using Ice.Common;
using Ice.Core;

namespace Brironix.ServiceModel.Channels
{
    public static class WCFServiceSupport
    {
        /// <summary>
        /// Creates the service for the session.
        /// </summary>
        public static T CreateImpl<T>(Session session, string uriPath) where T : class
        {
            return (T)Activator.CreateInstance(typeof(T), session);
        }
    }
}

namespace Erp.Proxy.Rpt
{
    public class AllocEditImpl
    {
        public const string UriPath = "Erp/RPT/AllocEdit";

        private static readonly string[] styles = { "Standard", "Summary" };
        private const string archiveList = "0`Do Not Archive~1`1 Day~2`1 Week~3`1 Month~4`1 Year";
        private const string dateTokens = "Today~Yesterday~Tomorrow~FirstDayOfMonth~LastDayOfMonth";

        private static readonly Dictionary<string, AllocEditDataSet> defaults = new Dictionary<string, AllocEditDataSet>();
        private static readonly List<AllocEditDataSet> processTasks = new List<AllocEditDataSet>();

        /// <summary>
        /// The parameters of every run, now or through the agent, in order.
        /// </summary>
        public static readonly List<AllocEditDataSet> Runs = new List<AllocEditDataSet>();

        private readonly Session session;

        public AllocEditImpl(Session session)
        {
            this.session = session;
        }

        public Ice.Bpm.Context.ContextDataSet BpmContext { get; set; }

        public AllocEditDataSet GetNewParameters()
        {
            AllocEditDataSet result = new AllocEditDataSet();
            for (int i = 0; i < styles.Length; i++)
                result.ReportStyle.Rows.Add(i + 1, styles[i]);
            DataRow row = result.AllocEditParam.NewRow();
            row["ReportStyleNum"] = 1;
            result.AllocEditParam.Rows.Add(row);
            return result;
        }

        public void SaveDefaults(AllocEditDataSet ds)
        {
            defaults[session.UserID] = Copy(ds);
        }

        /// <summary>
        /// Fills the given parameters with the user's saved ones, if any.
        /// </summary>
        public void GetDefaults(AllocEditDataSet ds)
        {
            AllocEditDataSet saved;
            if (defaults.TryGetValue(session.UserID, out saved) && ds.AllocEditParam.Count > 0)
                CopyRow(saved.AllocEditParam.Rows[0], ds.AllocEditParam.Rows[0]);
        }

        public void RemoveDefaults(string paramSetID)
        {
            defaults.Remove(session.UserID);
        }

        public void RunDirect(AllocEditDataSet ds)
        {
            Runs.Add(Copy(ds));
        }

        /// <summary>
        /// Schedule 0 runs the report through the agent now; any other schedule stores the task,
        /// under a new number when the task number is 0.
        /// </summary>
        public void SubmitToAgent(AllocEditDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programID)
        {
            if (agentSchedNum == 0)
            {
                Runs.Add(Copy(ds));
                return;
            }
            SysAgentTask task;
            if (agentTaskNum == 0)
            {
                task = new SysAgentTask { TaskNum = SysAgent.Tasks.Count + 1 };
                SysAgent.Tasks.Add(task);
            }
            else
            {
                task = FindTask(agentTaskNum);
            }
            AllocEditDataSet parameters = Copy(ds);
            parameters.AllocEditParam.Rows[0]["AgentSchedNum"] = agentSchedNum;
            parameters.AllocEditParam.Rows[0]["AgentTaskNum"] = task.TaskNum;
            task.AgentSchedNum = agentSchedNum;
            task.RecurringTask = (bool)parameters.AllocEditParam.Rows[0]["RecurringTask"];
            task.ProgramID = programID;
            task.Parameters = parameters;
        }

        public AllocEditDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return Copy(FindTask(agentTaskNum).Parameters);
        }

        /// <summary>
        /// Stores the parameters under their ProcessID and ProcessTaskNum, giving them a new task
        /// number when it is 0.
        /// </summary>
        public void SaveProcessTask(string programID, AllocEditDataSet ds)
        {
            DataRow row = ds.AllocEditParam.Rows[0];
            string processID = (string)row["ProcessID"];
            if ((int)row["ProcessTaskNum"] == 0)
                row["ProcessTaskNum"] = processTasks.FindAll(t => (string)t.AllocEditParam.Rows[0]["ProcessID"] == processID).Count + 1;
            processTasks.Remove(FindProcessTask(row));
            processTasks.Add(Copy(ds));
        }

        /// <summary>
        /// Fills the given parameters with the stored task that their ProcessID and ProcessTaskNum
        /// name, if any.
        /// </summary>
        public void GetParamTaskDef(AllocEditDataSet ds)
        {
            DataRow row = ds.AllocEditParam.Rows[0];
            AllocEditDataSet task = FindProcessTask(row);
            if (task != null)
                CopyRow(task.AllocEditParam.Rows[0], row);
        }

        public string GetRptArchiveList()
        {
            return archiveList;
        }

        public string GetTokenList(string tokenDataType)
        {
            return tokenDataType == "Date" ? dateTokens : "";
        }

        private static SysAgentTask FindTask(int agentTaskNum)
        {
            SysAgentTask task = SysAgent.Tasks.Find(t => t.TaskNum == agentTaskNum);
            if (task == null)
                throw new BusinessObjectException("Agent task " + agentTaskNum + " was not found.");
            return task;
        }

        private static AllocEditDataSet FindProcessTask(DataRow row)
        {
            return processTasks.Find(t => t.AllocEditParam.Rows[0]["ProcessID"].Equals(row["ProcessID"])
                && t.AllocEditParam.Rows[0]["ProcessTaskNum"].Equals(row["ProcessTaskNum"]));
        }

        private static AllocEditDataSet Copy(DataSet ds)
        {
            AllocEditDataSet copy = new AllocEditDataSet();
            copy.Merge(ds);
            return copy;
        }

        private static void CopyRow(DataRow from, DataRow to)
        {
            foreach (DataColumn column in to.Table.Columns)
                to[column.ColumnName] = from[column.ColumnName];
        }
    }
}
