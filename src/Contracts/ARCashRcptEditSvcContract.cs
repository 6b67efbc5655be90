/*
 * Declares the calls of the cash receipt edit report service; every call that takes or returns
 * report parameters uses ARCashRcptEditDataSet, and the agent calls name a stored task by agent
 * ID, schedule number and task number.
 */
using Erp.Rpt;

namespace Erp.Contracts
{
    /// <summary>
    /// The calls the cash receipt edit report service answers.
    /// </summary>
    public interface ARCashRcptEditSvcContract
    {
        ARCashRcptEditDataSet GetNewParameters();
        ARCashRcptEditDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        string GetTokenList(string tokenDataType);
        void RunDirect(ARCashRcptEditDataSet ds);
        void SubmitToAgent(ARCashRcptEditDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName);
        void SaveDefaults(ARCashRcptEditDataSet ds);
        void GetDefaults(ARCashRcptEditDataSet ds);
        void RemoveDefaults(string paramSetID);
        string GetRptArchiveList();
        void SaveProcessTask(string processName, ARCashRcptEditDataSet ds);
        void GetParamTaskDef(ARCashRcptEditDataSet ds);
    }
}
