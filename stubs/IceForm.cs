// Stand-in for the host client framework's form, panels and bound controls (Ice.Lib.Framework); it is
// not that framework. When the form loads it loads the transaction, binds each control to the column
// its EpiBinding names, and dispatches toolbar clicks to the form's OnClick methods.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { EpiUIGridRowInsert, EpiUIFormClosing }

    public class GridPastingEventArgs : EventArgs
    {
        public bool IsPasteUpdate { get; set; }
        public bool Cancel { get; set; }
    }

    public delegate void GridPastingHandler(object Sender, GridPastingEventArgs args);

    public class Win2WebArgs { }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    internal interface IEpiBinding
    {
        string EpiBinding { get; }
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;

        public EpiBaseForm() { }
        public EpiBaseForm(EpiTransaction trans) { this.trans = trans; }
        public string EpiGuid { get; set; }
        /// <summary>The launch arguments the host sets before the form is shown.</summary>
        public object LaunchFormOpts { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            trans.TransactionLoad();
            Bind(this);
            SetDisplay();
            OnFormLoaded();
            base.OnLoad(e);
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                UltraToolbarsManager manager = (control as UltraToolbarsDockArea)?.ToolbarsManager;
                if (manager != null)
                {
                    manager.ToolClick -= ToolClick;
                    manager.ToolClick += ToolClick;
                }
                string binding = (control as IEpiBinding)?.EpiBinding;
                if (!string.IsNullOrEmpty(binding))
                {
                    if (!trans.BoundControls.ContainsKey(binding)) trans.BoundControls[binding] = new List<Control>();
                    trans.BoundControls[binding].Add(control);
                    string[] parts = binding.Split('.');
                    if (control is EpiButton)
                        control.Click += (s, e) => trans.OnButtonClick(binding);
                    else if (control is EpiUltraGrid)
                        ((EpiUltraGrid)control).BindTo(trans, trans.EpiDataViews[binding]);
                    else
                        control.DataBindings.Add(control is CheckBox ? "Checked" : control is UltraCombo ? "Value" : "Text",
                            trans.EpiDataViews[parts[0]].dataView, parts[1], true, DataSourceUpdateMode.OnPropertyChanged);
                }
                Bind(control);
            }
        }

        private void ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "NewTool": OnClickNew(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "ClearTool": OnClickClear(); break;
                default: OnClickMiscTool(e.Tool.Key); break;
            }
        }

        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoaded() { }
        protected void SetupToolbarImages(UltraToolbarsManager manager) { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickClear() { }

        protected virtual void OnClickMiscTool(string ToolKey)
        {
            switch (ToolKey)
            {
                case "ExitTool":
                    Close();
                    break;
                case "SubmitTool":
                    EpiProcessTrans process = (EpiProcessTrans)trans;
                    process.SubmitToAgent("", Convert.ToInt64(process.ReportParmsView.dataView[process.ReportParmsView.Row]["AgentSchedNum"]), 0);
                    break;
                case "UndoTool":
                    trans.undoChanges();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) trans.Dispose();
            base.Dispose(disposing);
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected internal UltraDockManager baseDockManager = new UltraDockManager();
        public string EpiSelectedSheet { get; set; }
    }

    public class EpiButton : Button, IEpiBinding
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        /// <summary>
        /// Appearance is only stored, and a plain Label draws none of it. On an Infragistics label,
        /// Appearance sets how the label is drawn.
        /// </summary>
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiTextBox : UltraTextEditor, IEpiBinding
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
    }

    public class EpiCheckBox : UltraCheckEditor, IEpiBinding
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
    }

    public class EpiUltraCombo : UltraCombo, IEpiBinding
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool RetrieveOnActivate { get; set; }
        /// <summary>
        /// The body is empty, so the dropdown keeps every column of its list. The framework's combo
        /// shows only the columns named here.
        /// </summary>
        public void SetColumnFilter(string[] columns) { }
    }

    /// <summary>
    /// A grid bound to a transaction view: its active row becomes the view's Row and that view the
    /// transaction's current view. Ctrl+V raises GridPasting with the clipboard's lines.
    /// </summary>
    public class EpiUltraGrid : UltraGrid, IEpiBinding
    {
        private EpiDataView view;

        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
        public event GridPastingHandler GridPasting;

        internal void BindTo(EpiTransaction trans, EpiDataView view)
        {
            this.view = view;
            DataSource = view.dataView;
            Grid.CurrentCellChanged += (s, e) =>
            {
                if (Grid.CurrentCell == null) return;
                view.Row = Grid.CurrentCell.RowIndex;
                trans.CurrentView = view;
            };
            // Rows removed above the active row move it without a CurrentCellChanged.
            view.dataView.ListChanged += (s, e) => { if (Grid.CurrentCell != null) view.Row = Grid.CurrentCell.RowIndex; };
        }

        internal override bool ProcessKey(Keys keyData)
        {
            if (keyData != (Keys.Control | Keys.V)) return base.ProcessKey(keyData);
            GridPastingEventArgs args = new GridPastingEventArgs { IsPasteUpdate = Grid.SelectedRows.Count > 0 };
            GridPasting?.Invoke(this, args);
            if (args.Cancel || args.IsPasteUpdate) return true;
            List<string> columns = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.DataPropertyName).ToList();
            foreach (string line in Clipboard.GetText().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                OnBeforeRowInsert();
                string[] cells = line.Split('\t');
                for (int i = 0; i < cells.Length && i < columns.Count; i++)
                {
                    // A refused value leaves the cell as it was, as a refused edit does.
                    try { view.dataView[view.Row][columns[i]] = cells[i]; }
                    catch (UIException) { }
                }
            }
            return true;
        }
    }
}
