// Stand-in for the host client framework's helper functions, launch arguments and message boxes
// (Ice.Lib, Ice.Lib.Framework, Ice.Lib.Report, Ice.Lib.Searches, Ice.UI.FormFunctions, Ice.Common);
// it is not that framework.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Common
{
    public class BusinessObjectException : Exception { }
}

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }

    public static class ExceptionBox
    {
        public static DialogResult Show(Exception ex) { return MessageBox.Show(ex.Message); }
    }
}

namespace Ice.UI.FormFunctions
{
    /// <summary>Launch arguments for an agent task.</summary>
    public class ReportArgs
    {
        public ReportArgs(string agentID, long angetSchedNum, int agentTaskNum)
        {
            this.agentID = agentID;
            this.angetSchedNum = angetSchedNum;
            this.agentTaskNum = agentTaskNum;
        }

        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    /// <summary>Launch arguments for a saved process task.</summary>
    public class ProcessArgs
    {
        public ProcessArgs(string processID, int taskNum)
        {
            this.processID = processID;
            this.taskNum = taskNum;
        }

        public string processID;
        public int taskNum;
    }
}

namespace Ice.Lib.Framework
{
    public class UIException : Exception { }

    public static class EpiString
    {
        public static string GetString(string key) { return key; }
    }

    public static class FormFunctions
    {
        /// <summary>The Key of the shown pane, looking into a shown pane that is itself a docking panel.</summary>
        public static string GetActiveSheetKey(EpiDockManagerPanel panel)
        {
            Infragistics.Win.UltraWinDock.DockableControlPane pane = panel.baseDockManager.ShownPane;
            if (pane == null) return "";
            EpiDockManagerPanel inner = pane.Control as EpiDockManagerPanel;
            return inner != null ? GetActiveSheetKey(inner) : pane.Key;
        }
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>The column's values of the rows not deleted, joined by "~".</summary>
        public static string CreateList(DataTable table, string column)
        {
            return string.Join("~", table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r[column].ToString()));
        }

        /// <summary>Adds the process tools the form handles, on a toolbar of their own.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager)
        {
            string[] tools = { "ClearTool", "&Clear", "SubmitTool", "S&ubmit", "ProcessTool", "P&rocess",
                "DefSaveTool", "Save Defaults", "DefGetTool", "Get Defaults", "DefRemoveTool", "Remove Defaults" };
            UltraToolbar toolbar = new UltraToolbar("Process Tools");
            for (int i = 0; i < tools.Length; i += 2)
            {
                ButtonTool tool = new ButtonTool(tools[i]);
                tool.SharedProps.Caption = tools[i + 1];
                manager.Tools.Add(tool);
                toolbar.NonInheritedTools.Add(tool);
            }
            manager.Toolbars.Add(toolbar);
            manager.Build();
        }
    }
}

namespace Ice.Lib.Searches
{
    public static class SearchFunctions
    {
        /// <summary>
        /// Returns the named server adapter's list DataSet holding only the rows picked in a search
        /// dialog (showSearch) or selected by whereClause; ret tells whether any row is returned.
        /// </summary>
        public static DataSet listLookup(EpiTransaction trans, string adapterName, ref bool ret, bool showSearch, string whereClause, bool multiSelect)
        {
            ListAdapter adapter = (ListAdapter)Activator.CreateInstance(Type.GetType("Erp.Adapters." + adapterName), trans);
            DataTable table = adapter.ListData.Tables[0];
            DataRow[] picked = showSearch ? Pick(table, multiSelect) : table.Select(whereClause);
            foreach (DataRow row in table.Select().Except(picked)) table.Rows.Remove(row);
            ret = picked.Length > 0;
            return adapter.ListData;
        }

        private static DataRow[] Pick(DataTable table, bool multiSelect)
        {
            using (Form dialog = new Form { Text = "Search: " + table.TableName, StartPosition = FormStartPosition.CenterParent, Width = 500 })
            {
                ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = multiSelect };
                foreach (DataColumn column in table.Columns) list.Columns.Add(column.Caption, 100);
                foreach (DataRow row in table.Rows) list.Items.Add(new ListViewItem(row.ItemArray.Select(v => v.ToString()).ToArray()) { Tag = row });
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                dialog.Controls.AddRange(new Control[] { list, buttons });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog() != DialogResult.OK) return new DataRow[0];
                return list.SelectedItems.Cast<ListViewItem>().Select(i => (DataRow)i.Tag).ToArray();
            }
        }
    }
}
