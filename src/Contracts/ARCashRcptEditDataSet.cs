/*
 * Builds the parameter set for the cash receipt edit report: a parameter table whose columns all
 * have defaults, so a new row holds no nulls, and a report style table that has none. The two
 * typed properties find these tables by the names their constructors pass to DataTable, so a
 * renamed table makes its property return null.
 */
using System;
using System.Data;

namespace Erp.Rpt
{
    /// <summary>
    /// Parameters of the cash receipt edit report and the report styles it offers.
    /// </summary>
    public class ARCashRcptEditDataSet : DataSet
    {
        public ARCashRcptEditDataSet()
        {
            DataSetName = "ARCashRcptEditDataSet";
            // Each table name may appear only once in the set; adding a second table with an
            // existing name throws DuplicateNameException.
            Tables.Add(new ARCashRcptEditParamDataTable());
            Tables.Add(new ReportStyleDataTable());
        }

        public ARCashRcptEditParamDataTable ARCashRcptEditParam
        {
            get { return (ARCashRcptEditParamDataTable)Tables["ARCashRcptEditParam"]; }
        }

        public ReportStyleDataTable ReportStyle
        {
            get { return (ReportStyleDataTable)Tables["ReportStyle"]; }
        }
    }

    public class ARCashRcptEditParamDataTable : DataTable
    {
        public ARCashRcptEditParamDataTable() : base("ARCashRcptEditParam")
        {
            foreach (string name in new[] { "BookIDList", "BookLookup", "CurrentGroupID", "TaskNote", "ReportAction", "PrintTarget", "ProcessCompany", "ProcessSystemCode", "ProcessID" })
            {
                Columns.Add(name, typeof(string)).DefaultValue = "";
            }
            Columns.Add("AgentSchedNum", typeof(long)).DefaultValue = 0L;
            Columns.Add("AgentTaskNum", typeof(int)).DefaultValue = 0;
            Columns.Add("RecurringTask", typeof(bool)).DefaultValue = false;
            Columns.Add("ReportStyleNum", typeof(int)).DefaultValue = 0;
            Columns.Add("ArchiveCode", typeof(int)).DefaultValue = 0;
            Columns.Add("ProcessTaskNum", typeof(int)).DefaultValue = 0;
        }

        public int Count
        {
            get { return Rows.Count; }
        }
    }

    public class ReportStyleDataTable : DataTable
    {
        public ReportStyleDataTable() : base("ReportStyle")
        {
            // These columns have no defaults, so a style row added without values holds DBNull in
            // both.
            Columns.Add("StyleNum", typeof(int));
            Columns.Add("StyleDescription", typeof(string));
        }
    }
}
