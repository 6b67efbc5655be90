// Stand-in for the client framework's session (Ice.Core.Session). Sign-in is not rebuilt: the session is the
// user and company from the settings, with the server folder, the print option and the task agent they name.
namespace Ice.Core
{
    public class Session
    {
        public Session(string userID, string companyID, string serverFolder, string printOption, string agentID)
        {
            UserID = userID;
            CompanyID = companyID;
            ServerFolder = serverFolder;
            PrintOption = printOption;
            AgentID = agentID;
        }

        public string UserID { get; }
        public string CompanyID { get; }
        /// <summary>Where the application server stand-in keeps what it stores.</summary>
        public string ServerFolder { get; }
        /// <summary>Server, Client or Prompt.</summary>
        public string PrintOption { get; }
        public string AgentID { get; }
    }
}
