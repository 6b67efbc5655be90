/*
 * Wraps the ARCashRcptEdit report service proxy and a single ARCashRcptEditDataSet holding the
 * report parameters. BOConnect must run before any other service method, because only it assigns
 * the proxy that those methods call. Two methods refill the dataset: GetNewParameters always
 * clears and merges, and GetParamsFromAgent does so only when rows came back. The run, submit,
 * defaults and task methods hand the same dataset to the service. Every bool-returning method
 * either returns true or rethrows the exception it caught.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.ClassAttribute;
using Erp.Rpt;
using Erp.Proxy.Rpt;
using BPM = Ice.Bpm;

namespace Erp.Adapters
{
    public class ARCashRcptEditAdapter : IReportAdapter
    {

        /// <summary>
        /// Service proxy, null until BOConnect succeeds.
        /// </summary>
        private ARCashRcptEditImpl reportBO;
        /// <summary>
        /// The one parameter dataset for the adapter's lifetime; ReportData and ReportDataSet both
        /// return this instance, so clears and merges are seen in place by whoever holds it.
        /// </summary>
        private Erp.Rpt.ARCashRcptEditDataSet reportData;

        private object sender;
        /// <summary>
        /// Set only after the proxy is created, so a failed BOConnect leaves it false and a later
        /// call retries.
        /// </summary>
        private bool isConnected;
        public ARCashRcptEditAdapter(object Sender)
        {
            reportData = new ARCashRcptEditDataSet();
            isConnected = false;
            this.sender = Sender;
            // Runs once per adapter, on the still-empty dataset, using the launch session taken
            // from the sender.
            ClassAttributeHandler.GetAttributes(reportData, "ARCashRcptEdit", "Erp.Rpt", FormFunctions.getILaunchSession(Sender));
        }

        public object Sender
        {
            get
            {
                return sender;
            }
        }

        public ARCashRcptEditDataSet ReportData
        {
            get
            {
                return reportData;
            }
        }

        /// <summary>
        /// DataSet.Clear removes the rows of every table but keeps the schema and the same
        /// instance.
        /// </summary>
        public void clearData()
        {
            reportData.Clear();
        }


        #region External service calls
        /// <summary>
        /// Returns true at once on repeat calls; otherwise the sender must expose ILaunch with a
        /// non-null Session or a localized ApplicationException is thrown.
        /// </summary>
        public bool BOConnect()
        {
            if (isConnected)
            {
                return true;
            }
            bool ok = true;
            try
            {

                // GetInterface matches the interface by its name, so any sender type implementing
                // ILaunch passes.
                if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
                {
                    Ice.Core.Session session = (Ice.Core.Session)((ILaunch)sender).Session;
                    reportBO = Ice.Lib.Framework.WCFServiceSupport.CreateImpl<ARCashRcptEditImpl>(session, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.ARCashRcptEditSvcContract>.UriPath);
                }
                else
                {
                    throw new ApplicationException(EpiString.GetString("invalidSender"));
                }
                isConnected = true;
            }

            catch
            {
                ok = false;
                throw;
            }
            return ok;
        }

        /// <summary>
        /// Clears before fetching, so if the service call throws, reportData is left empty.
        /// </summary>
        public bool GetNewParameters()
        {
            ARCashRcptEditDataSet tmpData;
            bool ok = true;
            try
            {
                reportData.Clear();
                tmpData = reportBO.GetNewParameters();
                // preserveChanges false lets fetched values win, and MissingSchemaAction.Ignore
                // drops any table or column the local schema lacks.
                reportData.Merge(tmpData, false, MissingSchemaAction.Ignore);

            }

            catch
            {
                ok = false;
                throw;
            }
            return ok;
        }

        /// <summary>
        /// Unlike GetNewParameters, nothing is cleared before the fetch, so a failed call leaves
        /// the current parameters untouched.
        /// </summary>
        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            ARCashRcptEditDataSet tmpData;
            bool ok = true;
            try
            {
                tmpData = reportBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // Agent parameters replace the current data only when the fetched data holds a
                // parameter row. Otherwise the current data is kept.
                if (tmpData.ARCashRcptEditParam.Count > 0)
                {
                    reportData.Clear();
                    reportData.Merge(tmpData, false, MissingSchemaAction.Ignore);
                }

            }

            catch
            {
                ok = false;
                throw;
            }
            return ok;
        }

        public string GetTokenList(string tokenDataType)
        {
            string tokenList = "";
            try
            {
                tokenList = reportBO.GetTokenList(tokenDataType);
            }

            catch
            {
                throw;
            }
            return tokenList;
        }

        /// <summary>
        /// Sends reportData as it stands; callers must have written every parameter, such as
        /// BookIDList, beforehand.
        /// </summary>
        public bool RunDirect()
        {
            bool ok = true;
            try
            {
                reportBO.RunDirect(reportData);
            }

            catch
            {
                ok = false;
                throw;
            }
            return ok;
        }

        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool ok = true;
            try
            {
                // The same "Erp.UIRpt.ARCashRcptEdit" literal is passed by SaveProcessTask.
                reportBO.SubmitToAgent(reportData, agentID, agentSchedNum, agentTaskNum, "Erp.UIRpt.ARCashRcptEdit");

            }

            catch
            {
                ok = false;
                throw;
            }
            return ok;
        }

        public bool SaveDefaults()
        {
            bool ok = true;
            try
            {
                reportBO.SaveDefaults(reportData);
            }

            catch
            {
                ok = false;
                throw;
            }
            return ok;
        }

        /// <summary>
        /// No Clear or Merge here; reportData itself is the argument to the service call.
        /// </summary>
        public bool GetDefaults()
        {
            bool ok = true;
            try
            {
                reportBO.GetDefaults(reportData);
            }

            catch
            {
                ok = false;
                throw;
            }
            return ok;
        }

        /// <summary>
        /// Works by paramSetID alone and does not read or change reportData.
        /// </summary>
        public bool RemoveDefaults(string paramSetID)
        {
            bool ok = true;
            try
            {
                reportBO.RemoveDefaults(paramSetID);
            }

            catch
            {
                ok = false;
                throw;
            }
            return ok;
        }

        public string GetRptArchiveList()
        {
            string archiveList = "";
            try
            {
                archiveList = reportBO.GetRptArchiveList();

            }

            catch
            {
                archiveList = "";
                throw;
            }
            return archiveList;
        }
        #endregion

        #region Group and Task Methods 

        public bool SaveProcessTask()
        {
            bool ok = true;
            try
            {
                reportBO.SaveProcessTask("Erp.UIRpt.ARCashRcptEdit", reportData);
            }

            catch
            {
                ok = false;
                throw;
            }
            return ok;
        }

        public bool GetParamTaskDef()
        {
            bool ok = true;
            try
            {
                reportBO.GetParamTaskDef(reportData);
            }

            catch
            {
                ok = false;
                throw;
            }

            return ok;
        }
        #endregion

        #region Bpm Context
        /// <summary>
        /// Forwards to the proxy; before BOConnect the getter returns null and the setter does
        /// nothing.
        /// </summary>
        public BPM.Context.ContextDataSet BpmContext
        {
           get
           {
              if (reportBO != null)
                 return reportBO.BpmContext;
              return null;
           }
           set
           {
              if (reportBO != null)
                 reportBO.BpmContext = value;
           }
        }
        #endregion

        /// <summary>
        /// Untyped view of the same reportData instance.
        /// </summary>
        public DataSet ReportDataSet
        {
            get
            {
                return reportData;
            }
        }
    }
}
