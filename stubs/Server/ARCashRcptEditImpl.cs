// Stand-in for the application server's cash receipt edit report service. It keeps defaults per user, agent
// tasks and process-set tasks as XML files in its folder, and writes a plain report file for each run; the
// report renderer itself is not rebuilt.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Epicor.ServiceModel.Channels;
using Erp.Contracts;
using Erp.Rpt;
using Ice.Core;
using Ice.Proxy.Lib;

namespace Erp.Proxy.Rpt
{
    public class ARCashRcptEditImpl : ImplBase<ARCashRcptEditSvcContract>, ARCashRcptEditSvcContract
    {
        public ARCashRcptEditImpl(Session session, string uriPath) : base(session, uriPath) { }

        public ARCashRcptEditDataSet GetNewParameters()
        {
            var ds = new ARCashRcptEditDataSet();
            foreach (DataRow style in Seed.Table("ReportStyle").Rows) ds.ReportStyle.Rows.Add(style["StyleNum"], style["StyleDescription"]);
            DataRow row = ds.ARCashRcptEditParam.NewRow();
            row["ReportStyleNum"] = ds.ReportStyle.Rows[0]["StyleNum"];
            ds.ARCashRcptEditParam.Rows.Add(row);
            ds.AcceptChanges();
            return ds;
        }

        public ARCashRcptEditDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            string path = AgentTaskPath(agentID, agentSchedNum, agentTaskNum);
            if (!File.Exists(path)) throw new ApplicationException(string.Format("Agent {0} has no task {1} on schedule {2}.", agentID, agentTaskNum, agentSchedNum));
            ARCashRcptEditDataSet ds = GetNewParameters();
            Load(path, ds);
            return ds;
        }

        public string GetTokenList(string tokenDataType)
        {
            return string.Join("~", Seed.Table("Token").Rows.Cast<DataRow>().Where(r => r["Type"].ToString() == tokenDataType).Select(r => r["Text"]));
        }

        public string GetRptArchiveList()
        {
            return string.Join("~", Seed.Table("ArchivePeriod").Rows.Cast<DataRow>().Select(r => r["Code"] + "`" + r["Description"]));
        }

        /// <summary>Writes the report of the parameters as a plain text file in the reports folder.</summary>
        public void RunDirect(ARCashRcptEditDataSet ds)
        {
            DataRow p = ds.ARCashRcptEditParam.Rows[0];
            string books = p["BookIDList"].ToString();
            DataTable bookTable = Seed.Table("GLBook");
            var chosen = books.Length == 0 ? bookTable.Rows.Cast<DataRow>() : books.Split('~').Select(id => bookTable.Rows.Cast<DataRow>().FirstOrDefault(b => b["BookID"].ToString() == id));
            var text = new StringBuilder();
            text.AppendLine("AR Cash Receipt Edit");
            text.AppendLine("Action: " + p["ReportAction"]);
            text.AppendLine("Target: " + p["PrintTarget"]);
            text.AppendLine("Style: " + p["ReportStyleNum"] + " " + Describe("ReportStyle", "StyleNum", p["ReportStyleNum"], "StyleDescription"));
            text.AppendLine("Group: " + p["CurrentGroupID"]);
            text.AppendLine("Archive: " + p["ArchiveCode"] + " " + Describe("ArchivePeriod", "Code", p["ArchiveCode"], "Description"));
            text.AppendLine("Task Note: " + p["TaskNote"]);
            text.AppendLine("BookIDList: " + books);
            text.AppendLine(books.Length == 0 ? "Books: all" : "Books:");
            foreach (DataRow book in chosen.Where(b => b != null)) text.AppendLine("  " + book["BookID"] + "  " + book["Description"]);
            string folder = Directory.CreateDirectory(Path.Combine(Folder, "reports")).FullName;
            int number = Directory.GetFiles(folder).Length + 1;
            File.WriteAllText(Path.Combine(folder, string.Format("report-{0:D4}.txt", number)), text.ToString());
        }

        /// <summary>Stores the parameters as a task of the agent under the schedule, with a new task number when it has none.</summary>
        public void SubmitToAgent(ARCashRcptEditDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName)
        {
            if (agentTaskNum <= 0)
            {
                string folder = Directory.CreateDirectory(Path.Combine(Folder, "agent")).FullName;
                agentTaskNum = Directory.GetFiles(folder, Key(agentID) + "-*.xml").Length + 1;
            }
            ds = (ARCashRcptEditDataSet)ds.Copy();
            DataRow p = ds.ARCashRcptEditParam.Rows[0];
            p["AgentSchedNum"] = agentSchedNum;
            p["AgentTaskNum"] = agentTaskNum;
            Store(AgentTaskPath(agentID, agentSchedNum, agentTaskNum), ds, processName);
        }

        public void SaveDefaults(ARCashRcptEditDataSet ds) { Store(DefaultsPath(""), ds, ""); }

        public void GetDefaults(ARCashRcptEditDataSet ds)
        {
            string path = DefaultsPath("");
            if (File.Exists(path)) Load(path, ds);
        }

        public void RemoveDefaults(string paramSetID) { File.Delete(DefaultsPath(paramSetID)); }

        public void SaveProcessTask(string processName, ARCashRcptEditDataSet ds)
        {
            DataRow p = ds.ARCashRcptEditParam.Rows[0];
            if (p["ProcessID"].ToString().Length == 0) throw new ApplicationException("A process task can only be saved for a process set; no process was given.");
            Store(ProcessTaskPath(p), ds, processName);
        }

        public void GetParamTaskDef(ARCashRcptEditDataSet ds)
        {
            string path = ProcessTaskPath(ds.ARCashRcptEditParam.Rows[0]);
            if (File.Exists(path)) Load(path, ds);
        }

        private static string Describe(string table, string keyColumn, object key, string column)
        {
            DataRow row = Seed.Table(table).Rows.Cast<DataRow>().FirstOrDefault(r => r[keyColumn].ToString() == key.ToString());
            return row == null ? "" : row[column].ToString();
        }

        private static string Key(params object[] parts)
        {
            return string.Join("-", parts.Select(p => Uri.EscapeDataString(p.ToString())));
        }

        private string DefaultsPath(string paramSetID)
        {
            return Path.Combine(Folder, "defaults", Key(Session.CompanyID, Session.UserID, paramSetID) + ".xml");
        }

        private string AgentTaskPath(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return Path.Combine(Folder, "agent", Key(agentID, agentTaskNum, agentSchedNum) + ".xml");
        }

        private string ProcessTaskPath(DataRow p)
        {
            return Path.Combine(Folder, "process", Key(p["ProcessCompany"], p["ProcessSystemCode"], p["ProcessID"], p["ProcessTaskNum"]) + ".xml");
        }

        private static void Store(string path, ARCashRcptEditDataSet ds, string processName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var stored = new DataSet("Task");
            stored.Tables.Add(ds.ARCashRcptEditParam.Copy());
            stored.ExtendedProperties["ProcessName"] = processName;
            stored.WriteXml(path, XmlWriteMode.WriteSchema);
        }

        /// <summary>Puts the stored parameter row's values into the dataset's parameter row.</summary>
        private static void Load(string path, ARCashRcptEditDataSet ds)
        {
            var stored = new DataSet();
            stored.ReadXml(path, XmlReadMode.ReadSchema);
            DataRow from = stored.Tables["ARCashRcptEditParam"].Rows[0];
            DataRow to = ds.ARCashRcptEditParam.Rows[0];
            foreach (DataColumn column in ds.ARCashRcptEditParam.Columns) to[column.ColumnName] = from[column.ColumnName];
        }
    }
}
