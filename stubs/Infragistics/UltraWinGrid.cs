// Stand-in for the UI control library's grid and combo (Infragistics.Win.UltraWinGrid), on a DataGridView and a
// ComboBox. The grid shows the columns of its data source that its band does not hide, lets the user edit cells,
// offers an add-new box that raises BeforeRowInsert, and deletes the selected rows on the Delete key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ResizeAllColumns }

    public enum HeaderClickAction { Default, SortSingle }

    public enum ViewStyle { MultiBand, SingleBand }

    public enum ViewStyleBand { Vertical, Horizontal }

    public enum UltraComboStyle { DropDown, DropDownList }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; }

        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get; set; }
        public int Width { get; set; }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns) { base.AddRange(columns.Cast<UltraGridColumn>()); }
    }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; }

        public string Key { get; }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class AddNewBox
    {
        public string Prompt { get; set; }
    }

    public class UltraGridLayout
    {
        public AddNewBox AddNewBox { get; } = new AddNewBox();
        public AutoFitStyle AutoFitStyle { get; set; }
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class UltraGrid : UserControl, ISupportInitialize
    {
        protected readonly DataGridView Grid = new RowsView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            Name = "rows"
        };
        private readonly Button addNewBox = new Button { Dock = DockStyle.Bottom, Name = "addNewBox" };

        public UltraGrid()
        {
            ((RowsView)Grid).Owner = this;
            Controls.Add(Grid);
            Controls.Add(addNewBox);
            Grid.DataBindingComplete += (s, e) => HideColumns();
            // A value the data refuses is dropped, and the cell shows the old one again.
            Grid.DataError += (s, e) =>
            {
                e.ThrowException = false;
                Grid.CancelEdit();
            };
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            // A click, on a row header too, gives the grid the keyboard, though its form was not active yet.
            Grid.MouseUp += (s, e) => { if (!Grid.ContainsFocus) Grid.Focus(); };
            // The DataGridView keeps its first shown row when rows go, hiding the rows above it that now fit: going to the
            // first row scrolls back to the top, and going back to the current row shows as many rows as fit up to it.
            Grid.RowsRemoved += (s, e) =>
            {
                DataGridViewCell current = Grid.CurrentCell;
                if (current == null) return;
                Grid.CurrentCell = Grid.Rows[0].Cells[current.ColumnIndex];
                Grid.CurrentCell = current;
            };
            addNewBox.Click += (s, e) => AddNew();
        }

        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        public object DataSource
        {
            get { return Grid.DataSource; }
            set { Grid.DataSource = value; }
        }

        void ISupportInitialize.BeginInit() { SuspendLayout(); }

        void ISupportInitialize.EndInit()
        {
            addNewBox.Text = DisplayLayout.AddNewBox.Prompt;
            ResumeLayout();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Delete)
            {
                DeleteSelectedRows();
                e.Handled = true;
            }
        }

        /// <summary>Hands Delete and Escape outside a cell edit to the grid before the rows' own key handling.</summary>
        private sealed class RowsView : DataGridView
        {
            internal UltraGrid Owner;

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                if ((keyData == Keys.Delete || keyData == Keys.Escape) && !IsCurrentCellInEditMode)
                {
                    Owner.OnKeyDown(new KeyEventArgs(keyData));
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private void AddNew()
        {
            var args = new BeforeRowInsertEventArgs();
            BeforeRowInsert?.Invoke(this, args);
            if (!args.Cancel) ((CurrencyManager)BindingContext[DataSource]).AddNew();
        }

        private void DeleteSelectedRows()
        {
            var rows = Grid.SelectedRows.Cast<DataGridViewRow>().ToList();
            if (rows.Count == 0 && Grid.CurrentRow != null) rows.Add(Grid.CurrentRow);
            if (rows.Count == 0) return;
            // The first selected row becomes the active row, as a click on its header makes it.
            if (Grid.CurrentCell != null && Grid.CurrentCell.RowIndex != rows[0].Index) Grid.CurrentCell = rows[0].Cells[Grid.CurrentCell.ColumnIndex];
            var args = new BeforeRowsDeletedEventArgs();
            BeforeRowsDeleted?.Invoke(this, args);
            if (args.Cancel) return;
            foreach (DataGridViewRow row in rows) Grid.Rows.Remove(row);
            AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
        }

        private void HideColumns()
        {
            UltraGridBand band = DisplayLayout.BandsSerializer.FirstOrDefault();
            if (band == null) return;
            foreach (UltraGridColumn column in band.Columns.Where(c => c.Hidden && Grid.Columns.Contains(c.Key)))
            {
                Grid.Columns[column.Key].Visible = false;
            }
        }
    }

    /// <summary>A drop-down list of its data source's DisplayMember that keeps the ValueMember of the chosen row as Value.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public new AutoCompleteMode AutoCompleteMode { get; set; }

        public new UltraComboStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
            set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        public object Value
        {
            get { return SelectedValue; }
            set
            {
                if (value == null || value is DBNull) SelectedIndex = -1;
                else SelectedValue = value;
            }
        }

        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        // The ComboBox commits a pick of the mouse only: a pick by arrow keys or by typing ahead is committed here.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            int before = SelectedIndex;
            base.OnKeyDown(e);
            if (SelectedIndex != before) OnSelectionChangeCommitted(EventArgs.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int before = SelectedIndex;
            base.OnKeyPress(e);
            if (SelectedIndex != before) OnSelectionChangeCommitted(EventArgs.Empty);
        }
    }
}
