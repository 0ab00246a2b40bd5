using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Proc.CustCreditHoldProcess;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CustCreditHoldProcess.Tests
{
    /// <summary>
    /// The screen as Main starts it, shown on this thread's message loop, with the host's launch
    /// arguments set before Show; the methods act as a user on the controls.
    /// </summary>
    internal sealed class Screen : IDisposable
    {
        private static readonly MethodInfo processCmdKey = typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
        private static readonly MethodInfo processDialogKey = typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
        private static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
        private readonly Timer watch = new Timer { Interval = 20 };
        private Action<Form> onDialog;

        public readonly Transaction Trans = new Transaction(null);
        public readonly CustCreditHoldForm Form;
        /// <summary>Captions of the message boxes shown, each closed at once.</summary>
        public readonly List<string> Messages = new List<string>();

        public Screen(object launchFormOpts = null)
        {
            Form = new CustCreditHoldForm(Trans) { LaunchFormOpts = launchFormOpts };
            watch.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                Action<Form> act = onDialog ?? (d => { Messages.Add(d.Text); d.Close(); });
                onDialog = null;
                act(dialog);
            };
            watch.Start();
            Form.Show();
            Application.DoEvents();
        }

        public DataRowView Param { get { return Trans.ReportParmsView.dataView[Trans.ReportParmsView.Row]; } }

        public T Find<T>(string name) where T : Control { return (T)Form.Controls.Find(name, true).Single(); }

        public DataGridView Grid(string name) { return Find<Control>(name).Controls.OfType<DataGridView>().Single(); }

        public string[] Column(string view, string column)
        {
            return Trans.EpiDataViews[view].dataView.Cast<DataRowView>().Select(r => r[column].ToString()).ToArray();
        }

        /// <summary>Clicks each tab in turn, as "Filter", then "Customer".</summary>
        public void ShowTab(params string[] path)
        {
            foreach (string text in path)
                foreach (TabControl tabs in All(Form).OfType<TabControl>())
                    foreach (TabPage page in tabs.TabPages)
                        if (page.Text == text) tabs.SelectedTab = page;
            Application.DoEvents();
        }

        public ToolStripItem Tool(string key)
        {
            IEnumerable<ToolStripItem> items = All(Form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>());
            for (List<ToolStripItem> level = items.ToList(); level.Count > 0; level = level.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).ToList())
                if (level.Any(i => i.Name == key)) return level.First(i => i.Name == key);
            throw new ArgumentException(key);
        }

        public void Click(string tool) { Tool(tool).PerformClick(); Application.DoEvents(); }

        /// <summary>Clicks a lookup button on its filter tab and picks these rows in the search dialog; none picked is Cancel.</summary>
        public void Search(string tab, string button, params int[] rows)
        {
            ShowTab("Filter", tab);
            onDialog = dialog =>
            {
                ListView list = All(dialog).OfType<ListView>().Single();
                foreach (int row in rows) list.Items[row].Selected = true;
                All(dialog).OfType<Button>().Single(b => b.Text == (rows.Length > 0 ? "OK" : "Cancel")).PerformClick();
            };
            Find<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks a cell of a filter grid, or without a column the row's selector, as the mouse does.</summary>
        public void Click(string grid, int row, string column = null)
        {
            DataGridView view = Grid(grid);
            Rectangle cell = view.GetCellDisplayRectangle(column == null ? -1 : view.Columns[column].Index, row, false);
            IntPtr at = (IntPtr)((cell.Y + 2) << 16 | (cell.X + 2));
            wndProc.Invoke(view, new object[] { Message.Create(view.Handle, 0x201, (IntPtr)1, at) });
            wndProc.Invoke(view, new object[] { Message.Create(view.Handle, 0x202, IntPtr.Zero, at) });
            Application.DoEvents();
        }

        /// <summary>A key pressed and released, handed to the control that has the keyboard as WinForms hands it on.</summary>
        public void Press(Keys keys)
        {
            Func<Control> keyboard = () => All(Form).SingleOrDefault(c => c.Focused);
            Control focused = keyboard();
            if (focused == null) return;
            Message message = Message.Create(focused.Handle, 0x100, (IntPtr)(keys & Keys.KeyCode), IntPtr.Zero);
            if (!(bool)processCmdKey.Invoke(focused, new object[] { message, keys })) processDialogKey.Invoke(focused, new object[] { keys });
            Control released = keyboard();
            if (released != null) wndProc.Invoke(released, new object[] { Message.Create(released.Handle, 0x101, message.WParam, IntPtr.Zero) });
            Application.DoEvents();
        }

        /// <summary>Types a value into a cell of the grid's last row and leaves the cell.</summary>
        public void Type(string grid, string column, string text)
        {
            DataGridView view = Grid(grid);
            view.CurrentCell = view.Rows[view.Rows.Count - 1].Cells[column];
            view.BeginEdit(true);
            view.EditingControl.Text = text;
            view.EndEdit();
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Application.DoEvents();
            watch.Dispose();
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
