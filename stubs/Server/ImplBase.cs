// Stand-in for the application server's service base and its seed data. A service keeps what it stores in
// its own folder under the session's server folder, named by the service's path.
using System.Data;
using System.IO;
using Ice.Core;

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract>
    {
        protected ImplBase(Session session, string uriPath)
        {
            Session = session;
            Folder = Path.Combine(session.ServerFolder, Path.ChangeExtension(uriPath, null));
        }

        /// <summary>The service's path: the contract's first namespace part and its name, as in "Erp/ARCashRcptEdit.svc".</summary>
        public static string UriPath
        {
            get { return typeof(TContract).Namespace.Split('.')[0] + "/" + typeof(TContract).Name.Replace("SvcContract", "") + ".svc"; }
        }

        public Ice.Bpm.Context.ContextDataSet BpmContext { get; set; }
        protected Session Session { get; }
        protected string Folder { get; }
    }
}

namespace Ice.Proxy.Lib
{
    /// <summary>The server's seed data, read once from Seed.xml.</summary>
    public static class Seed
    {
        private static DataSet data;

        public static DataTable Table(string name)
        {
            if (data == null)
            {
                var ds = new DataSet();
                using (Stream stream = typeof(Seed).Assembly.GetManifestResourceStream("Seed.xml")) ds.ReadXml(stream);
                data = ds;
            }
            return data.Tables[name];
        }
    }

    /// <summary>The task agent's schedules.</summary>
    public class AgentScheduleImpl
    {
        public AgentScheduleImpl(Session session) { }

        public DataTable GetSchedules()
        {
            var schedules = new DataTable("AgentSchedule");
            schedules.Columns.Add("AgentSchedNum", typeof(long));
            schedules.Columns.Add("SchedDesc", typeof(string));
            foreach (DataRow row in Seed.Table("AgentSchedule").Rows) schedules.Rows.Add(row["AgentSchedNum"], row["SchedDesc"]);
            return schedules;
        }
    }
}
