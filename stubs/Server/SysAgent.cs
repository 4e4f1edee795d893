// Replacement for the host server's system agent (Ice.BO), in-process: its id, its schedules and
// the tasks submitted to it. Running scheduled tasks is not rebuilt.
using System.Collections.Generic;
using System.Data;

namespace Ice.BO
{
    public class SysAgentTask
    {
        public int TaskNum;
        public long AgentSchedNum;
        public bool RecurringTask;
        public string ProgramID;
        public DataSet Parameters;
    }

    public static class SysAgent
    {
        public const string AgentID = "SystemTaskAgent";

        public static readonly Dictionary<long, string> Schedules = new Dictionary<long, string>
        {
            { 1, "Daily" },
            { 2, "Weekly" },
            { 3, "Month End" },
        };

        public static readonly List<SysAgentTask> Tasks = new List<SysAgentTask>();
    }
}
