// Stand-ins for the client framework's helpers (Ice.Lib.Framework): strings, service creation, combo filling.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Ice.Lib.Framework
{
    /// <summary>An adapter that carries the call context to its service.</summary>
    public interface IReportAdapter
    {
        Ice.Bpm.Context.ContextDataSet BpmContext { get; set; }
    }

    public static class EpiString
    {
        /// <summary>The text of the key in the calling assembly's string table ("AssemblyName.Strings"), or the key.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            Assembly caller = Assembly.GetCallingAssembly();
            string resource = caller.GetName().Name + ".Strings";
            if (!caller.GetManifestResourceNames().Contains(resource + ".resources")) return key;
            return new ResourceManager(resource, caller).GetString(key) ?? key;
        }
    }

    public static class WCFServiceSupport
    {
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath)
        {
            return (T)Activator.CreateInstance(typeof(T), session, uriPath);
        }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { Transaction = trans; }

        public EpiTransaction Transaction { get; }
    }

    public static class FormFunctions
    {
        public static Ice.Core.Session getILaunchSession(object sender)
        {
            return (sender as ILaunch)?.Session as Ice.Core.Session;
        }

        /// <summary>The key of the active sheet, looking into a sheet that holds sheets of its own.</summary>
        public static string GetActiveSheetKey(EpiDockManagerPanel panel)
        {
            var pane = panel.DockManager.ActivePane;
            if (pane == null) return "";
            return pane.Control is EpiDockManagerPanel ? GetActiveSheetKey((EpiDockManagerPanel)pane.Control) : pane.Key;
        }

        /// <summary>Fills the table from a list of "code`description" items separated by "~" and lists it in the combo.</summary>
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool numericCodes)
        {
            if (table.Columns.Count == 0)
            {
                table.Columns.Add("Code", numericCodes ? typeof(int) : typeof(string));
                table.Columns.Add("Description", typeof(string));
            }
            table.Rows.Clear();
            foreach (string item in list.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split('`');
                table.Rows.Add(parts[0], parts.Length > 1 ? parts[1] : parts[0]);
            }
            combo.DataSource = table;
            combo.DisplayMember = "Description";
            combo.ValueMember = "Code";
        }
    }
}
