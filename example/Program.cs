using System;
using System.Configuration;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;

namespace ARCashRcptEdit
{
    /// <summary>
    /// The client's part: a session from App.config, launch options from the command line, and the report form.
    /// Command line: none; --group ID; --agent AGENTID SCHEDNUM TASKNUM; --process COMPANY SYSTEMCODE PROCESSID TASKNUM --group ID.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var settings = ConfigurationManager.AppSettings;
            var session = new Ice.Core.Session(settings["UserID"], settings["CompanyID"], settings["ServerFolder"], settings["PrintOption"], settings["AgentID"]);
            Application.EnableVisualStyles();
            new Ice.Lib.App.Launch { Session = session }.Run(Options(args));
        }

        public static LaunchFormOptions Options(string[] args)
        {
            int group = Array.IndexOf(args, "--group");
            int agent = Array.IndexOf(args, "--agent");
            int process = Array.IndexOf(args, "--process");
            LaunchFormOptions options = null;
            if (agent >= 0)
            {
                options = new ReportArgs { agentID = args[agent + 1], angetSchedNum = long.Parse(args[agent + 2]), agentTaskNum = int.Parse(args[agent + 3]) };
            }
            else if (process >= 0)
            {
                options = new ProcessArgs { processCompany = args[process + 1], processSystemCode = args[process + 2], processID = args[process + 3], taskNum = int.Parse(args[process + 4]) };
            }
            else if (group >= 0)
            {
                options = new LaunchFormOptions();
            }
            if (options != null) options.ValueIn = group >= 0 ? args[group + 1] : "";
            return options;
        }
    }
}
