// Stand-in for the host client framework's transactions and data views (Ice.Lib.Framework); it is not
// that framework. A transaction keeps named EpiDataViews over DataTables, applies row rules to the
// controls bound to a column, and a process transaction calls its adapter methods.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Lib.ExtendedProps;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.ExtendedProps
{
    public enum SettingStyle { Disabled }
}

namespace Ice.Lib.Framework
{
    public enum RuleCondition { Equals, GreaterThan }

    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, string column) { Row = row; }
        /// <summary>
        /// Only Row is kept here; the sender, the column and the notify type are dropped. The
        /// framework's notify arguments also carry the NotifyType that handlers test, such as
        /// Initialize.
        /// </summary>
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) { Row = row; }
        public int Row { get; }
    }

    /// <summary>A named view of one table with a current row; Notify raises EpiViewNotification, then applies the row rules.</summary>
    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();
        public DataView dataView { get; set; }
        public int Row { get; set; } = -1;
        public string Column { get; set; } = "";
        public bool HasRow { get { return dataView != null && Row >= 0 && Row < dataView.Count; } }
        public event EpiViewNotification EpiViewNotification;

        public void AddRowRule(RowRule rule) { rules.Add(rule); }

        public void Notify(EpiNotifyArgs args)
        {
            Row = args.Row;
            EpiViewNotification?.Invoke(this, args);
            if (HasRow) rules.ForEach(r => r.Apply(dataView[Row]));
        }
    }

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

        internal void Apply(DataRowView row)
        {
            // Both sides go through Convert.ToDecimal, so a rule throws on a column holding
            // DBNull, a date or text that is not a number. The framework's row rules also compare
            // such non-numeric values.
            int compared = Convert.ToDecimal(row[column]).CompareTo(Convert.ToDecimal(value));
            bool holds = condition == RuleCondition.Equals ? compared == 0 : compared > 0;
            actions.ForEach(a => a.Apply(holds));
        }
    }

    /// <summary>While its rule holds, the controls bound to the named "View.Column" are disabled.</summary>
    public class RuleAction
    {
        private EpiTransaction trans;
        private string binding;

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { trans = trans, binding = binding };
        }

        internal void Apply(bool holds)
        {
            List<Control> controls;
            if (trans.BoundControls.TryGetValue(binding, out controls)) controls.ForEach(c => c.Enabled = !holds);
        }
    }

    public class EpiTransaction : IDisposable
    {
        public enum NotifyType { Initialize }

        /// <summary>The controls carrying each EpiBinding, filled when the form binds.</summary>
        internal readonly Dictionary<string, List<Control>> BoundControls = new Dictionary<string, List<Control>>();
        /// <summary>The view whose row was last added or made active in a grid.</summary>
        internal EpiDataView CurrentView;
        internal TransactionEvent CurrentEvent;

        public EpiTransaction(object sender) { }
        public string Name { get; set; } = "";
        public UltraStatusPanel StatusPanel { get; set; }
        public Dictionary<string, EpiDataView> EpiDataViews { get; } = new Dictionary<string, EpiDataView>();
        public bool TransChangeData { get; private set; }

        public virtual void TransactionLoad() { }
        protected internal virtual void OnButtonClick(string EpiBinding) { }

        protected void setTableKey(DataTable table, string column) { table.PrimaryKey = new[] { table.Columns[column] }; }

        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool b)
        {
            view.dataView = new DataView(table);
            EpiDataViews[name] = view;
        }

        protected void TranBeginEdit() { TransChangeData = true; }

        protected void TranEndEdit(DataRowView row)
        {
            try { row.EndEdit(); }
            finally { TransChangeData = false; }
        }

        public void GetNewRecord(string viewName)
        {
            EpiDataView view = EpiDataViews[viewName];
            DataRow row = view.dataView.Table.NewRow();
            TranBeginEdit();
            try { row.Table.Rows.Add(row); }
            finally { TransChangeData = false; }
            CurrentView = view;
            view.Notify(new EpiNotifyArgs(this, view.dataView.Cast<DataRowView>().ToList().FindIndex(r => r.Row == row), NotifyType.Initialize));
        }

        public void Delete()
        {
            if (CurrentView != null && CurrentView.HasRow) CurrentView.dataView[CurrentView.Row].Delete();
        }

        public void undoChanges()
        {
            if (CurrentView != null && CurrentView.HasRow) CurrentView.dataView[CurrentView.Row].Row.RejectChanges();
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent) { CurrentEvent = transactionEvent; }

        public IDisposable PushDisposableStatusText(string text, bool b)
        {
            return new StatusText(StatusPanel, text);
        }

        public void Dispose() { Dispose(true); }
        public virtual void Dispose(bool disposing) { }

        private class StatusText : IDisposable
        {
            private readonly UltraStatusPanel panel;
            private readonly string previous;

            public StatusText(UltraStatusPanel panel, string text)
            {
                this.panel = panel;
                previous = panel.Text;
                panel.Text = text;
            }

            public void Dispose() { panel.Text = previous; }
        }
    }

    /// <summary>
    /// A process screen's transaction: the public calls go to the adapter methods the screen overrides;
    /// where a call brings a parameter row, that row becomes current and the view is notified.
    /// </summary>
    public class EpiProcessTrans : EpiTransaction
    {
        public EpiProcessTrans(object sender) : base(sender) { }
        public EpiDataView ReportParmsView { get; } = new EpiDataView();
        public DataTable Schedules { get; private set; }
        public int TaskNum { get; private set; }

        protected void PreTransactionLoad(EpiTransaction trans) { Schedules = Server.Data.Tables["Schedules"].Copy(); }

        public bool GetNewParameters() { bool ret = adapterGetNewParameters(); NotifyParams(); return ret; }
        public void RunDirect(string action) { adapterRunDirect(); }
        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum) { adapterSubmitToAgent(agentID, agentSchedNum, agentTaskNum); }
        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) { adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum); NotifyParams(); }
        public bool SaveDefaults() { return adapterSaveDefaults(); }
        public bool GetDefaults() { bool ret = adapterGetDefaults(); NotifyParams(); return ret; }
        public bool RemoveDefaults(string paramSetID) { return adapterRemoveDefaults(paramSetID); }
        public void SaveProcessTask() { adapterSaveProcessTask(); }

        public void GetParamTaskDef(string processID, int taskNum)
        {
            TaskNum = taskNum;
            adapterGetParamTaskDef();
            NotifyParams();
        }

        private void NotifyParams() { ReportParmsView.Notify(new EpiNotifyArgs(this, 0, NotifyType.Initialize)); }

        protected virtual bool adapterGetNewParameters() { return false; }
        protected virtual void adapterRunDirect() { }
        protected virtual void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum) { }
        protected virtual void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum) { }
        protected virtual bool adapterGetDefaults() { return false; }
        protected virtual bool adapterSaveDefaults() { return false; }
        protected virtual bool adapterRemoveDefaults(string paramSetID) { return false; }
        protected virtual void adapterGetParamTaskDef() { }
        protected virtual void adapterSaveProcessTask() { }
        protected virtual void adapterClearDataSets() { }
        protected virtual string adapterGetTokenList(string tokenDataType) { return ""; }
    }
}
