// Replacement for the report service's parameter dataset (Erp.Rpt): the report's parameter row
// and its styles.
using System.Data;

namespace Erp.Rpt
{
    public class AllocEditDataSet : DataSet
    {
        public AllocEditDataSet()
        {
            DataSetName = "AllocEditDataSet";
            Tables.Add(new AllocEditParamDataTable());
            DataTable styles = Tables.Add("ReportStyle");
            styles.Columns.Add("StyleNum", typeof(int));
            styles.Columns.Add("StyleDescription", typeof(string));
        }

        public AllocEditParamDataTable AllocEditParam
        {
            get { return (AllocEditParamDataTable)Tables["AllocEditParam"]; }
        }

        public DataTable ReportStyle
        {
            get { return Tables["ReportStyle"]; }
        }
    }

    public class AllocEditParamDataTable : DataTable
    {
        public AllocEditParamDataTable() : base("AllocEditParam")
        {
            Columns.Add("AgentSchedNum", typeof(long)).DefaultValue = 0L;
            Columns.Add("AgentTaskNum", typeof(int)).DefaultValue = 0;
            Columns.Add("RecurringTask", typeof(bool)).DefaultValue = false;
            Columns.Add("ReportStyleNum", typeof(int)).DefaultValue = 0;
            Columns.Add("ArchiveCode", typeof(int)).DefaultValue = 0;
            Columns.Add("TaskNote", typeof(string)).DefaultValue = "";
            Columns.Add("AutoAction", typeof(string)).DefaultValue = "";
            Columns.Add("ProcessID", typeof(string)).DefaultValue = "";
            Columns.Add("ProcessTaskNum", typeof(int)).DefaultValue = 0;
        }

        public int Count
        {
            get { return Rows.Count; }
        }
    }
}
