using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Rpt.ARCashRcptEdit;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Starts the report form as the start does, and drives it as a user would.</summary>
    public sealed class Ui : IDisposable
    {
        public readonly string Server = Path.Combine(Path.GetTempPath(), "arcre-" + Guid.NewGuid().ToString("N"));
        public readonly StringWriter Errors = new StringWriter();
        private readonly TextWriter stderr = Console.Error;

        public Ui() { Console.SetError(Errors); }

        public Ice.Core.Session Session(string printOption = "Server")
        {
            return new Ice.Core.Session("manager", "MAIN", Server, printOption, "Agent1");
        }

        public ARCashRcptEditForm Open(LaunchFormOptions options = null, string printOption = "Server")
        {
            var form = (ARCashRcptEditForm)new Ice.Lib.App.Launch { Session = Session(printOption) }.Show(options);
            Application.DoEvents();
            return form;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            Console.SetError(stderr);
            // libgdiplus frees fonts unsafely from the finalizer thread while the UI thread draws, so the
            // closed forms' fonts are finalized here while this thread waits.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Directory.Exists(Server)) Directory.Delete(Server, true);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static Transaction Trans(ARCashRcptEditForm form) { return Field<Transaction>(form, "trans"); }

        public static DataRowView Param(ARCashRcptEditForm form)
        {
            EpiDataView view = Trans(form).ReportParmsView;
            return view.dataView[view.Row];
        }

        public static DataView Books(ARCashRcptEditForm form) { return Trans(form).EpiDataViews["BookList"].dataView; }

        public static DetailPanel Detail(ARCashRcptEditForm form) { return Field<MainPanel>(form, "mainPanel1").detailPanel1; }

        public static EpiUltraGrid Grid(ARCashRcptEditForm form) { return Field<MainPanel>(form, "mainPanel1").filterPanel1.booksPanel1.grdGLBooks; }

        public static DataGridView Rows(ARCashRcptEditForm form) { return Find<DataGridView>(Grid(form), "rows"); }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First(c => c is T);
        }

        /// <summary>Clicks the shown tool of that key in the menu bar, the tool bar or a menu.</summary>
        public static void Tool(Form form, string key)
        {
            ToolStripItem item = Items(form).First(i => i.Name == key && i.Available);
            item.PerformClick();
            Application.DoEvents();
        }

        public static System.Collections.Generic.IEnumerable<ToolStripItem> Items(Form form)
        {
            return All(form).OfType<ToolStrip>().SelectMany(s => Flatten(s.Items.Cast<ToolStripItem>()));
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        private static System.Collections.Generic.IEnumerable<ToolStripItem> Flatten(System.Collections.Generic.IEnumerable<ToolStripItem> items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                var drop = item as ToolStripDropDownItem;
                if (drop != null) foreach (ToolStripItem sub in Flatten(drop.DropDownItems.Cast<ToolStripItem>())) yield return sub;
            }
        }

        /// <summary>Shows the sheet of that key.</summary>
        public static void Sheet(Form form, string key)
        {
            TabControl tabs = All(form).OfType<TabControl>().First(t => t.TabPages.ContainsKey(key));
            tabs.SelectedTab = tabs.TabPages[key];
            Application.DoEvents();
        }

        /// <summary>Picks the combo's row of that value as the user does.</summary>
        public static void Choose(ComboBox combo, object value)
        {
            combo.SelectedValue = value;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Presses the key in the control, as the keyboard does.</summary>
        public static void Key(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message)) Send(control, message);
            Application.DoEvents();
        }

        /// <summary>Types the character in the control, as the keyboard does.</summary>
        public static void Char(Control control, char c) { Send(control, Message.Create(control.Handle, 0x102, (IntPtr)c, IntPtr.Zero)); }

        /// <summary>Clicks the control at that point with the left mouse button, as the mouse does: the message loop's dispatch hands on the messages.</summary>
        public static void Click(Control control, int x, int y)
        {
            var point = (IntPtr)((y << 16) | x);
            Dispatch(control, 0x201, (IntPtr)1, point);
            Dispatch(control, 0x202, IntPtr.Zero, point);
        }

        private static void Dispatch(Control control, int message, IntPtr wParam, IntPtr lParam)
        {
            MethodInfo dispatch = typeof(NativeWindow).GetMethod("WndProc", BindingFlags.Static | BindingFlags.NonPublic);
            dispatch.Invoke(null, new object[] { control.Handle, Enum.ToObject(dispatch.GetParameters()[1].ParameterType, message), wParam, lParam });
            Application.DoEvents();
        }

        /// <summary>The control that has the keyboard.</summary>
        public static Control Focused(Control root) { return All(root).FirstOrDefault(c => c.Focused); }

        private static void Send(Control control, Message message)
        {
            control.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { message });
            Application.DoEvents();
        }

        /// <summary>Does what the user does in the search dialog once it opens.</summary>
        public static void InSearch(Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "SearchForm" && f.Visible);
                if (dialog == null) return;
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>Opens the GL Books search from the Filter sheet and picks the books of those IDs.</summary>
        public static void PickBooks(ARCashRcptEditForm form, params string[] ids)
        {
            Sheet(form, "filter");
            InSearch(dialog =>
            {
                var results = Find<DataGridView>(dialog, "results");
                results.ClearSelection();
                foreach (DataGridViewRow row in results.Rows) row.Selected = ids.Contains(row.Cells["BookID"].Value.ToString());
                Find<Button>(dialog, ids.Length > 0 ? "ok" : "cancel").PerformClick();
            });
            Find<Button>(form, "btnGLBooksList").PerformClick();
            Application.DoEvents();
        }

        /// <summary>Types the value into the grid's cell as the user does, and leaves the cell.</summary>
        public static void Type(ARCashRcptEditForm form, int row, string column, string value)
        {
            DataGridView rows = Rows(form);
            rows.Focus();
            rows.CurrentCell = rows.Rows[row].Cells[column];
            rows.BeginEdit(true);
            rows.EditingControl.Text = value;
            rows.EndEdit();
            Application.DoEvents();
        }

        public string Report()
        {
            string folder = Path.Combine(Server, "Erp", "ARCashRcptEdit", "reports");
            return Directory.Exists(folder) ? File.ReadAllText(Directory.GetFiles(folder).OrderBy(f => f).Last()) : "";
        }
    }
}
