// Stand-in for the Infragistics WinForms grid, combo and editors (Infragistics.Win.UltraWinGrid,
// Infragistics.Win.UltraWinEditors); it is not that library. UltraGrid is a DataGridView with an
// add-row button, UltraCombo a ComboBox, the editors a TextBox and a CheckBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { SortMulti, SortSingle }
    public enum ViewStyle { SingleBand }
    public enum ViewStyleBand { OutlookGroupBy, Horizontal }
    public enum UltraComboStyle { DropDownList }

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
        public UltraGridColumn this[string key] { get { return Find(c => c.Key == key); } }
        public void AddRange(object[] columns) { AddRange(columns.Cast<UltraGridColumn>()); }
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; }
        public string Key { get; }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public bool ColHeadersVisible { get; set; }
        public string AddButtonCaption { get; set; }
    }

    public class AddNewBox
    {
        public string Prompt { get; set; }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> Bands { get; } = new List<UltraGridBand>();
        public List<UltraGridBand> BandsSerializer { get { return Bands; } }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public AddNewBox AddNewBox { get; } = new AddNewBox();
        public int MaxBandDepth { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }
    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    /// <summary>The DataGridView inside an UltraGrid: keys pressed outside a cell edit go to the grid first.</summary>
    internal class GridView : DataGridView
    {
        internal UltraGrid Owner;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return (!IsCurrentCellInEditMode && Owner.ProcessKey(keyData)) || base.ProcessCmdKey(ref msg, keyData);
        }

        // Mono opens the current cell on the release of a letter key, so the release of a Ctrl+V that
        // ProcessCmdKey took opened it and a second paste went into the cell: edits start on a press only.
        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            return m.Msg != 0x101 && base.ProcessKeyEventArgs(ref m); // WM_KEYUP
        }

        // Mono leaves the keyboard on the editor it discards when an edit ends (Escape, Enter, a refused
        // value): the grid takes it back.
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control.ContainsFocus) Focus();
        }

        // A click on a row selector makes that row the active row, as a click on one of its cells does.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
                CurrentCell = Rows[hit.RowIndex].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            base.OnMouseDown(e);
        }
    }

    /// <summary>
    /// Shows its DataSource with the band columns' Hidden, Width and order, raises InitializeLayout once
    /// bound, and offers an add-row button. The Delete key raises BeforeRowsDeleted, then
    /// AfterRowsDeleted once the selected rows are gone.
    /// </summary>
    public class UltraGrid : Panel, ISupportInitialize
    {
        internal readonly GridView Grid = new GridView();
        private readonly Button addButton = new Button { Dock = DockStyle.Bottom };
        private object dataSource;
        private bool initializing;

        public UltraGrid()
        {
            Grid.Owner = this;
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            // A value the data refuses (a key the server does not know) leaves the old value. The edit
            // is cancelled once the commit is over.
            Grid.DataError += (s, e) => { e.ThrowException = false; Grid.BeginInvoke(new Action(() => Grid.CancelEdit())); };
            addButton.Click += (s, e) => OnBeforeRowInsert();
            Controls.Add(Grid);
            Controls.Add(addButton);
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public event InitializeLayoutEventHandler InitializeLayout;
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (!initializing) Bind(); }
        }

        // The designer sets DataSource before it adds its bands, so binding waits for EndInit.
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Bind(); }

        private void Bind()
        {
            object source = dataSource is DataSet ? ((DataSet)dataSource).Tables[0] : dataSource;
            DataTable table = source is DataView ? ((DataView)source).Table : (DataTable)source;
            UltraGridBand band = DisplayLayout.Bands.Find(b => b.Key == table.TableName) ?? new UltraGridBand(table.TableName, -1);
            DisplayLayout.Bands.Remove(band);
            DisplayLayout.Bands.Insert(0, band);
            foreach (DataColumn column in table.Columns)
                if (band.Columns[column.ColumnName] == null)
                    band.Columns.Add(new UltraGridColumn(column.ColumnName) { Header = { VisiblePosition = band.Columns.Count } });
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));

            Grid.DataSource = null;
            Grid.Columns.Clear();
            List<UltraGridColumn> columns = band.Columns.Where(c => table.Columns.Contains(c.Key)).OrderBy(c => c.Header.VisiblePosition).ToList();
            foreach (UltraGridColumn c in columns)
                Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = c.Key, DataPropertyName = c.Key, HeaderText = table.Columns[c.Key].Caption, Width = c.Width > 0 ? c.Width : 100 });
            Grid.DataSource = source;
            columns.ForEach(c => Grid.Columns[c.Key].Visible = !c.Hidden);
            addButton.Text = band.AddButtonCaption ?? DisplayLayout.AddNewBox.Prompt ?? "Add";
        }

        protected void OnBeforeRowInsert()
        {
            BeforeRowInsertEventArgs e = new BeforeRowInsertEventArgs();
            BeforeRowInsert?.Invoke(this, e);
            if (!e.Cancel) ((IBindingList)Grid.DataSource).AddNew();
        }

        internal virtual bool ProcessKey(Keys keyData)
        {
            KeyEventArgs e = new KeyEventArgs(keyData);
            OnKeyDown(e);
            if (keyData != Keys.Delete || Grid.SelectedRows.Count == 0) return e.Handled;

            List<DataRow> rows = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToList();
            BeforeRowsDeletedEventArgs before = new BeforeRowsDeletedEventArgs();
            BeforeRowsDeleted?.Invoke(this, before);
            if (!before.Cancel) rows.ForEach(r => r.Delete());
            if (rows.All(r => r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached))
                AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }

    /// <summary>A drop-down list: Value is the selected item's ValueMember.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraCombo() { base.DropDownStyle = ComboBoxStyle.DropDownList; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public new UltraComboStyle DropDownStyle { get; set; }
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public object Value { get { return ValueMember.Length > 0 ? SelectedValue : null; } set { SelectedValue = value; } }
        public event EventHandler ValueChanged;

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            // Until a ValueMember names the value, or while the list is replaced, there is none to report.
            if (Value != null) ValueChanged?.Invoke(this, e);
        }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public Color BackColorInternal { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
