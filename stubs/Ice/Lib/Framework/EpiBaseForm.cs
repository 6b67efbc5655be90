// Stand-in for the client framework's form host (Ice.Lib.Framework): the launch that builds a plug-in's
// transaction and form, and the base form that loads the transaction, binds the controls and maps tool clicks.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
    }

    public class Win2WebArgs
    {
    }

    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }

        protected abstract void InitializeLaunch();

        /// <summary>Builds the transaction and the form, and shows the form with the launch options.</summary>
        public EpiBaseForm Show(LaunchFormOptions options)
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = options;
            lForm.Show();
            return lForm;
        }

        /// <summary>Shows the form and runs its message loop; an error that an event raises goes to the error box, and the form stays open.</summary>
        public void Run(LaunchFormOptions options)
        {
            Application.ThreadException += (sender, e) => ExceptionBox.Show(e.Exception);
            Application.Run(Show(options));
        }
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private UltraToolbarsManager toolbars;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans) { this.trans = trans; }

        public string EpiGuid { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (trans != null)
            {
                trans.TransactionLoad();
                Bind(this);
            }
            SetDisplay();
            base.OnLoad(e);
            OnFormLoaded();
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                string binding = control.GetType().GetProperty("EpiBinding")?.GetValue(control) as string;
                if (!string.IsNullOrEmpty(binding)) trans.Bind(control, binding);
                Bind(control);
            }
        }

        /// <summary>Shows the current data in every bound control.</summary>
        protected virtual void SetDisplay()
        {
            trans?.NotifyAll();
        }

        protected virtual void OnFormLoaded() { }

        /// <summary>Adds the report tools to the toolbars and menus, and routes the tools' clicks to this form.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbars = manager;
            var added = new[] {
                Tool("ClearTool", "Clear"), Tool("DefSaveTool", "Save Defaults"), Tool("DefGetTool", "Get Defaults"),
                Tool("DefRemoveTool", "Remove Defaults"), Tool("ProcessTool", "Save Process Task"),
                Tool("PrintServerTool", "Print Server"), Tool("PrintClientTool", "Print Client") };
            added[5].SharedPropsInternal.Visible = added[6].SharedPropsInternal.Visible = false;
            manager.Tools.AddRange(added);
            ((PopupMenuTool)manager.Tools["ActionsMenu"]).Tools.AddRange(added.Skip(1).Take(4).Select(t => Tool(t.Key, null)));
            foreach (ToolsCollection tools in new[] { manager.Toolbars["Standard Tools"].NonInheritedTools, ((PopupMenuTool)manager.Tools["FileMenu"]).Tools })
            {
                int print = tools.IndexOf(tools["PrintTool"]);
                tools.Insert(print + 1, Tool("PrintServerTool", null));
                tools.Insert(print + 2, Tool("PrintClientTool", null));
                tools.Insert(tools.IndexOf(tools["DeleteTool"]) + 1, Tool("ClearTool", null));
            }
            manager.ToolClick += ToolClick;
        }

        private static ButtonTool Tool(string key, string caption)
        {
            var tool = new ButtonTool(key);
            tool.SharedPropsInternal.Caption = caption;
            return tool;
        }

        private void ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "NewTool": OnClickNew(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "SaveTool": OnClickSave(); break;
                case "UndoTool": OnClickUndo(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new Ice.Lib.Searches.SearchOptions()); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(e.Tool.Key); break;
            }
        }

        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickSearch(Ice.Lib.Searches.SearchOptions options) { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickMiscTool(string toolKey) { }

        /// <summary>Ends every pending edit before the form closes; one that fails is raised as a business object error.</summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            trans?.EndPendingEdits();
            base.OnClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (toolbars != null) toolbars.ToolClick -= ToolClick;
                trans?.Dispose(true);
            }
            base.Dispose(disposing);
        }
    }
}
