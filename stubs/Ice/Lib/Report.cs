// Stand-in for the client framework's report transaction (Ice.Lib.Report). Each public call writes what it is
// given into the parameter row, calls the plug-in's adapter override, tells the views and shows any error.
using System;
using System.Data;
using System.Linq;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Report
{
    public abstract class EpiReportTransaction : EpiTransaction
    {
        protected EpiReportTransaction(object sender) : base(sender) { }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();
        public DataTable StyleList { get; set; }
        /// <summary>The task agent's schedules (AgentSchedNum, SchedDesc), "Now" being 0.</summary>
        public DataTable Schedules { get; private set; }
        public string SsrsPrintOpt { get { return ((Ice.Core.Session)Session).PrintOption; } }

        /// <summary>Reads what every report needs from the server before the plug-in loads its data.</summary>
        protected void PreTransactionLoad(EpiTransaction trans)
        {
            Schedules = new Ice.Proxy.Lib.AgentScheduleImpl((Ice.Core.Session)trans.Session).GetSchedules();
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

        private void Call(Action call, params object[] columnsAndValues)
        {
            try
            {
                if (columnsAndValues.Length > 0)
                {
                    DataRowView row = ReportParmsView.dataView[ReportParmsView.Row];
                    for (int i = 0; i < columnsAndValues.Length; i += 2) row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
                    row.EndEdit();
                }
                call();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            NotifyAll();
        }

        public void GetNewParameters() { Call(() => adapterGetNewParameters()); }

        /// <summary>A list read from the server changes no data, so no view is told.</summary>
        private static string Read(Func<string> call)
        {
            try
            {
                return call();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return "";
            }
        }

        public string GetRptArchiveList() { return Read(adapterGetRptArchiveList); }

        public string GetTokenList(string tokenDataType) { return Read(() => adapterGetTokenList(tokenDataType)); }

        public void RunDirect(string action) { RunDirect(action, "Server"); }

        /// <summary>Runs the report now when no schedule is chosen, else submits it to the task agent under that schedule.</summary>
        public void RunDirect(string action, string target)
        {
            Call(() =>
            {
                DataRowView row = ReportParmsView.dataView[ReportParmsView.Row];
                long schedule = Convert.ToInt64(row["AgentSchedNum"]);
                if (schedule == 0) adapterRunDirect();
                else adapterSubmitToAgent(((Ice.Core.Session)Session).AgentID, schedule, Convert.ToInt32(row["AgentTaskNum"]));
            }, "ReportAction", action, "PrintTarget", target);
        }

        public void SaveDefaults() { Call(() => adapterSaveDefaults()); }
        public void GetDefaults() { Call(() => adapterGetDefaults()); }
        public void RemoveDefaults(string paramSetID) { Call(() => adapterRemoveDefaults(paramSetID)); }
        public void SaveProcessTask() { Call(adapterSaveProcessTask); }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Call(() => adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum));
        }

        public void GetParamTaskDef(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            Call(adapterGetParamTaskDef, "ProcessCompany", processCompany, "ProcessSystemCode", processSystemCode, "ProcessID", processID, "ProcessTaskNum", taskNum);
        }

        public override void Dispose(bool disposing)
        {
            if (disposing) adapterClearDataSets();
            base.Dispose(disposing);
        }
    }

    public static class EpiReportFunctions
    {
        /// <summary>The column's values of the table's current rows, separated by "~".</summary>
        public static string CreateList(DataTable table, string column)
        {
            return string.Join("~", table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r[column].ToString()));
        }

        /// <summary>With the print option Prompt, Print Server and Print Client stand in place of Print.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager, string printOption)
        {
            bool prompt = printOption == "Prompt";
            manager.Tools["PrintTool"].SharedPropsInternal.Visible = !prompt;
            manager.Tools["PrintServerTool"].SharedPropsInternal.Visible = prompt;
            manager.Tools["PrintClientTool"].SharedPropsInternal.Visible = prompt;
        }
    }
}
