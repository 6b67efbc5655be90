// Stand-ins for smaller parts of the client framework: control settings, search options, class attributes,
// the BPM call context, launch arguments and the search dialog.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.ExtendedProps
{
    public enum SettingStyle { Disabled }
}

namespace Ice.Lib.Searches
{
    public class SearchOptions
    {
    }
}

namespace Ice.Lib.ClassAttribute
{
    public static class ClassAttributeHandler
    {
        /// <summary>Marks the dataset with the business class it belongs to and the company it is read for.</summary>
        public static void GetAttributes(DataSet ds, string className, string nameSpace, Ice.Core.Session session)
        {
            ds.ExtendedProperties["Class"] = nameSpace + "." + className;
            ds.ExtendedProperties["Company"] = session?.CompanyID;
        }
    }
}

namespace Ice.Bpm.Context
{
    /// <summary>The call context handed to a service: the client's user, company and transaction.</summary>
    public class ContextDataSet : DataSet
    {
        public ContextDataSet()
        {
            DataTable client = Tables.Add("Client");
            client.Columns.Add("UserID");
            client.Columns.Add("CompanyID");
            client.Columns.Add("Transaction");
        }
    }
}

namespace Ice.UI.FormFunctions
{
    /// <summary>Launches a report form with the settings of a task stored for the task agent.</summary>
    public class ReportArgs : Ice.Lib.Framework.LaunchFormOptions
    {
        public string agentID { get; set; }
        public long angetSchedNum { get; set; }
        public int agentTaskNum { get; set; }
    }

    /// <summary>Launches a report form for a task of a process set.</summary>
    public class ProcessArgs : Ice.Lib.Framework.LaunchFormOptions
    {
        public string processCompany { get; set; }
        public string processSystemCode { get; set; }
        public string processID { get; set; }
        public int taskNum { get; set; }
    }

    /// <summary>An adapter whose list can be searched.</summary>
    public interface ISearchAdapter
    {
        bool BOConnect();
        DataSet GetList(string whereClause);
    }

    public static class SearchFunctions
    {
        /// <summary>
        /// Lists the named adapter's rows that fit the where clause; with showSearch the user picks rows from them in
        /// a search dialog (several with multiSelect), and only those are returned. found tells whether any is.
        /// </summary>
        public static DataSet listLookup(object sender, string adapterName, ref bool found, bool showSearch, string whereClause, bool multiSelect)
        {
            Type type = typeof(SearchFunctions).Assembly.GetType("Erp.Adapters." + adapterName, true);
            var adapter = (ISearchAdapter)Activator.CreateInstance(type, sender);
            adapter.BOConnect();
            DataSet results = adapter.GetList(whereClause);
            if (showSearch) results = Pick(adapterName, results, multiSelect);
            found = results != null && results.Tables[0].Rows.Count > 0;
            return results;
        }

        private static DataSet Pick(string title, DataSet list, bool multiSelect)
        {
            using (var dialog = new Form { Name = "SearchForm", Text = title, Width = 520, Height = 360, StartPosition = FormStartPosition.CenterScreen })
            {
                var grid = new DataGridView
                {
                    Name = "results", Dock = DockStyle.Fill, ReadOnly = true, MultiSelect = multiSelect, AllowUserToAddRows = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect, DataSource = list.Tables[0]
                };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                var cancel = new Button { Name = "cancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
                var ok = new Button { Name = "ok", Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                dialog.Controls.Add(grid);
                dialog.Controls.Add(buttons);
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog() != DialogResult.OK) return null;
                DataSet picked = list.Clone();
                foreach (DataGridViewRow row in grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
                {
                    picked.Tables[0].ImportRow(((DataRowView)row.DataBoundItem).Row);
                }
                return picked;
            }
        }
    }
}
