// Stand-in for the client framework's transaction and data views (Ice.Lib.Framework). A view holds one table
// of the transaction, pushes the current row into the controls bound to it, writes the controls' changes back,
// applies its row rules and tells its EpiViewNotification handlers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    /// <summary>What launched a form, with the session it runs in.</summary>
    public interface ILaunch
    {
        object Session { get; }
    }

    public enum TransactionEvent { None, NewRow, NewDetail }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column)
        {
            Sender = sender;
            Row = row;
            Column = column;
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) : this(sender, row, -1)
        {
            NotifyType = type;
        }

        public object Sender { get; }
        public int Row { get; }
        public int Column { get; }
        public EpiTransaction.NotifyType NotifyType { get; }
    }

    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiDataView
    {
        private readonly List<KeyValuePair<IEpiBound, string>> boundControls = new List<KeyValuePair<IEpiBound, string>>();
        private readonly List<RowRule> rowRules = new List<RowRule>();
        private int row;
        private bool pushing;

        public EpiDataView() { }

        public EpiDataView(bool isFilter, string filterName) { }

        public event EpiViewNotification EpiViewNotification;

        public DataView dataView { get; internal set; }
        public int Column { get; set; } = -1;

        /// <summary>The current row: -1 while the view is empty, and never past its last row.</summary>
        public int Row
        {
            get { return dataView == null || dataView.Count == 0 ? -1 : Math.Max(0, Math.Min(row, dataView.Count - 1)); }
            set { row = value; }
        }

        public bool HasRow { get { return Row >= 0; } }

        public void AddRowRule(RowRule rule) { rowRules.Add(rule); }

        public void Notify(EpiNotifyArgs args)
        {
            if (args.Row >= 0) Row = args.Row;
            pushing = true;
            try
            {
                foreach (var bound in boundControls) bound.Key.BoundValue = HasRow ? dataView[Row][bound.Value] : null;
            }
            finally
            {
                pushing = false;
            }
            foreach (RowRule rule in rowRules) rule.Apply(this);
            EpiViewNotification?.Invoke(this, args);
        }

        internal void Bind(IEpiBound control, string column)
        {
            boundControls.Add(new KeyValuePair<IEpiBound, string>(control, column));
            control.BoundValueChanged += (s, e) =>
            {
                if (pushing || !HasRow) return;
                try
                {
                    dataView[Row][column] = control.BoundValue ?? DBNull.Value;
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show(ex);
                    Notify(new EpiNotifyArgs(this, Row, Column));
                }
            };
        }
    }

    public enum RuleCondition { Equals, GreaterThan }

    /// <summary>Runs its actions on the current row of a view: each holds while the condition does.</summary>
    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action) { actions.Add(action); }

        internal void Apply(EpiDataView view)
        {
            object cell = view.HasRow ? view.dataView[view.Row][column] : DBNull.Value;
            bool holds = false;
            if (!Convert.IsDBNull(cell))
            {
                int compared = Convert.ToDecimal(cell).CompareTo(Convert.ToDecimal(value));
                holds = condition == RuleCondition.Equals ? compared == 0 : compared > 0;
            }
            actions.ForEach(a => a.Apply(holds));
        }
    }

    public class RuleAction
    {
        private readonly EpiTransaction trans;
        private readonly string binding;
        private readonly SettingStyle style;

        private RuleAction(EpiTransaction trans, string binding, SettingStyle style)
        {
            this.trans = trans;
            this.binding = binding;
            this.style = style;
        }

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction(trans, binding, style);
        }

        internal void Apply(bool holds)
        {
            foreach (Control control in trans.ControlsBoundTo(binding)) control.Enabled = !(holds && style == SettingStyle.Disabled);
        }
    }

    public class EpiButtonClickArgs : EventArgs
    {
        public EpiButtonClickArgs(EpiButton button) { Button = button; }

        public EpiButton Button { get; }
    }

    public abstract class EpiTransaction : ILaunch, IDisposable
    {
        public enum NotifyType { Initialize }

        private readonly Dictionary<string, List<Control>> boundControls = new Dictionary<string, List<Control>>();
        private EpiDataView currentView;

        protected EpiTransaction(object sender)
        {
            Session = (sender as ILaunch)?.Session;
        }

        public object Session { get; }
        public string Name { get { return GetType().FullName; } }
        public Dictionary<string, EpiDataView> EpiDataViews { get; } = new Dictionary<string, EpiDataView>();
        public List<object> AdapterList { get; } = new List<object>();
        public bool TransChangeData { get; private set; }
        public TransactionEvent CurrentEvent { get; private set; }
        public Infragistics.Win.UltraWinStatusBar.UltraStatusPanel StatusPanel { get; set; }

        public abstract void TransactionLoad();

        protected abstract void OnButtonClick(EpiButtonClickArgs e);

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool isChild)
        {
            view.dataView = new DataView(table);
            EpiDataViews[viewName] = view;
        }

        protected void setTableKey(DataTable table, string column)
        {
            table.PrimaryKey = new[] { table.Columns[column] };
        }

        /// <summary>Hands each adapter the call context: who calls, for which company, from which transaction.</summary>
        protected void SetupCallContext()
        {
            var context = new Ice.Bpm.Context.ContextDataSet();
            var session = Session as Ice.Core.Session;
            context.Tables["Client"].Rows.Add(session?.UserID, session?.CompanyID, Name);
            foreach (IReportAdapter adapter in AdapterList.OfType<IReportAdapter>()) adapter.BpmContext = context;
        }

        public void TranBeginEdit() { TransChangeData = true; }

        public void TranEndEdit(DataRowView row)
        {
            try
            {
                row?.EndEdit();
            }
            finally
            {
                TransChangeData = false;
            }
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent) { CurrentEvent = transactionEvent; }

        public void NotifyAll()
        {
            foreach (EpiDataView view in EpiDataViews.Values.ToList()) view.Notify(new EpiNotifyArgs(this, view.Row, view.Column));
        }

        public void NotifyAll(NotifyType type, EpiDataView source)
        {
            foreach (EpiDataView view in EpiDataViews.Values.ToList()) view.Notify(new EpiNotifyArgs(source, view.Row, type));
        }

        /// <summary>Adds a blank row to the named view and makes it the current row of the current view.</summary>
        public void GetNewRecord(string viewName)
        {
            EpiDataView view = EpiDataViews[viewName];
            DataTable table = view.dataView.Table;
            table.Rows.Add(table.NewRow());
            currentView = view;
            view.Row = view.dataView.Count - 1;
            NotifyAll();
        }

        public void Delete()
        {
            if (currentView == null || !currentView.HasRow) return;
            currentView.dataView[currentView.Row].Delete();
            NotifyAll();
        }

        /// <summary>Drops the pending edit, or the changes, of the current row of the current view.</summary>
        public void Undo()
        {
            if (currentView == null || !currentView.HasRow) return;
            DataRowView row = currentView.dataView[currentView.Row];
            if (row.IsEdit || row.IsNew) row.CancelEdit();
            else if (row.Row.RowState == DataRowState.Modified) row.Row.RejectChanges();
            NotifyAll();
        }

        /// <summary>Ends the pending edit of every view's rows; one that fails is raised as a business object error.</summary>
        internal void EndPendingEdits()
        {
            foreach (EpiDataView view in EpiDataViews.Values)
            {
                foreach (DataRowView row in view.dataView.Cast<DataRowView>().Where(r => r.IsEdit || r.IsNew).ToList())
                {
                    try
                    {
                        row.EndEdit();
                    }
                    catch (Exception ex)
                    {
                        throw new Ice.Common.BusinessObjectException(ex.Message, ex);
                    }
                }
            }
        }

        internal IEnumerable<Control> ControlsBoundTo(string binding)
        {
            List<Control> controls;
            return boundControls.TryGetValue(binding, out controls) ? controls : Enumerable.Empty<Control>();
        }

        /// <summary>Binds a control to the view and column its EpiBinding names ("View.Column", or "View" for a grid).</summary>
        internal void Bind(Control control, string binding)
        {
            string[] parts = binding.Split('.');
            EpiDataView view;
            if (!EpiDataViews.TryGetValue(parts[0], out view)) return;
            if (!boundControls.ContainsKey(binding)) boundControls[binding] = new List<Control>();
            boundControls[binding].Add(control);
            if (control is EpiUltraGrid) ((EpiUltraGrid)control).Bind(view, () => currentView = view);
            else if (control is EpiButton) control.Click += (s, e) => OnButtonClick(new EpiButtonClickArgs((EpiButton)control));
            else if (control is IEpiBound && parts.Length > 1) view.Bind((IEpiBound)control, parts[1]);
        }

        public void Dispose() { Dispose(true); }

        public virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                boundControls.Clear();
                EpiDataViews.Clear();
            }
        }
    }
}
