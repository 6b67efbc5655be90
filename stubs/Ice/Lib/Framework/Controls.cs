// Stand-ins for the client framework's controls and panels (Ice.Lib.Framework), on plain WinForms controls.
// A control whose EpiBinding names "View.Column" is bound by the host when the form loads.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;

namespace Ice.Lib.Framework
{
    /// <summary>A control that shows and edits one column of the current row of a view.</summary>
    public interface IEpiBound
    {
        object BoundValue { get; set; }
        event EventHandler BoundValueChanged;
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiTextBox : TextBox, IEpiBound, ISupportInitialize
    {
        public EpiTextBox() { TextChanged += (s, e) => BoundValueChanged?.Invoke(this, e); }

        public event EventHandler BoundValueChanged;

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        public object BoundValue { get { return Text; } set { Text = Convert.ToString(value); } }

        void ISupportInitialize.BeginInit() { SuspendLayout(); }
        void ISupportInitialize.EndInit() { ResumeLayout(); }
    }

    public class EpiCheckBox : CheckBox, IEpiBound, ISupportInitialize
    {
        public EpiCheckBox() { CheckedChanged += (s, e) => BoundValueChanged?.Invoke(this, e); }

        public event EventHandler BoundValueChanged;

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public object BoundValue { get { return Checked; } set { Checked = value is bool && (bool)value; } }

        void ISupportInitialize.BeginInit() { SuspendLayout(); }
        void ISupportInitialize.EndInit() { ResumeLayout(); }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        void ISupportInitialize.BeginInit() { SuspendLayout(); }
        void ISupportInitialize.EndInit() { ResumeLayout(); }
    }

    public class EpiButton : Button
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    /// <summary>A combo whose Value is written to its bound column when the user picks a row.</summary>
    public class EpiUltraCombo : Infragistics.Win.UltraWinGrid.UltraCombo, IEpiBound
    {
        public EpiUltraCombo() { SelectionChangeCommitted += (s, e) => BoundValueChanged?.Invoke(this, e); }

        public event EventHandler BoundValueChanged;

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public object BoundValue { get { return Value; } set { Value = value; } }

        /// <summary>Types ahead on, and shows, the given column of the list.</summary>
        public void SetColumnFilter(string column) { DisplayMember = column; }
    }

    /// <summary>A grid bound to a whole view: its current row is the view's current row.</summary>
    public class EpiUltraGrid : Infragistics.Win.UltraWinGrid.UltraGrid
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] PreserveColSettings { get; set; }

        internal void Bind(EpiDataView view, Action madeCurrent)
        {
            DataSource = view.dataView;
            view.EpiViewNotification += (v, args) =>
            {
                if (view.HasRow && Grid.CurrentCell != null && Grid.CurrentCell.RowIndex != view.Row && view.Row < Grid.Rows.Count)
                {
                    Grid.CurrentCell = Grid.Rows[view.Row].Cells[Grid.CurrentCell.ColumnIndex];
                }
            };
            Grid.CurrentCellChanged += (s, e) =>
            {
                if (Grid.CurrentCell == null) return;
                view.Row = Grid.CurrentCell.RowIndex;
                madeCurrent();
            };
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    /// <summary>A panel whose own dock manager lays out its sheets.</summary>
    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager { HostControl = this };
        }

        public object EpiSelectedSheet { get; set; }

        internal UltraDockManager DockManager { get { return baseDockManager; } }
    }
}
