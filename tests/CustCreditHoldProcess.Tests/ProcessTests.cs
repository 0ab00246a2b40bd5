/*
 * Checks the schedule and recurring options, Submit, Generate, saved defaults and the reopening of
 * stored tasks. Submit and Process store rows in CustomerCreditHoldAdapter.AgentTasks and
 * ProcessTasks. The reopening tests take a task number from the size of those stores once the
 * first screen is closed, then pass it to a second Screen built with ProcessArgs or ReportArgs.
 * Generate writes a log file to the temp folder, and the test reads that file back after the
 * screen is gone.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.UI.FormFunctions;
using Xunit;

namespace CustCreditHoldProcess.Tests
{
    public class ProcessTests
    {
        [Fact]
        public void Recurring_follows_the_schedule()
        {
            using (Screen s = new Screen())
            {
                ComboBox schedule = s.Find<ComboBox>("cboSchedule");
                CheckBox recurring = s.Find<CheckBox>("chkRecurring");
                // Recurring stays disabled until a schedule other than 0 is chosen; schedule 2
                // enables it.
                Assert.False(recurring.Enabled);
                schedule.SelectedValue = 2;
                Assert.True(recurring.Enabled);
                recurring.Checked = true;
                Assert.Equal(true, s.Param["RecurringTask"]);
                // Going back to schedule 0 must disable Recurring, clear its check and write false
                // to RecurringTask.
                schedule.SelectedValue = 0;
                Assert.False(recurring.Enabled);
                Assert.False(recurring.Checked);
                Assert.Equal(false, s.Param["RecurringTask"]);
            }
        }

        [Fact]
        public void Submit_stores_an_agent_task_with_the_parameters_lists_and_schedule()
        {
            using (Screen s = new Screen())
            {
                s.Search("Customer", "btnCustomerList", 1, 3);
                s.Search("Terms Code", "btnTermsCodeList", 2);
                s.ShowTab("Selection");
                s.Find<CheckBox>("chkInlcudeAgingHold").Checked = true;
                s.Find<ComboBox>("cboSchedule").SelectedValue = 1;
                // The expected task number is the store count plus one: with 3 tasks already
                // stored, this submit must store task 4 and give it AgentTaskNum 4.
                int task = CustomerCreditHoldAdapter.AgentTasks.Count + 1;
                s.Click("SubmitTool");
                DataRow stored = CustomerCreditHoldAdapter.AgentTasks[task];
                Assert.Equal(task, stored["AgentTaskNum"]);
                Assert.Equal(1, stored["AgentSchedNum"]);
                Assert.Equal(true, stored["IncludeAgingCreditHold"]);
                // Lists join the picked values with "~", and an unused filter stores "". Customer
                // rows 1 and 3 store 2~4 here, while rows 0 and 2 give 1~3 in the Generate test.
                Assert.Equal("2~4", stored["CustList"]);
                Assert.Equal("", stored["CustGroupList"]);
                Assert.Equal("COD", stored["TermsCodeList"]);
            }
        }

        [Fact]
        public void Generate_runs_with_the_picked_lists_and_options_and_logs_them()
        {
            // A random file name in the temp folder keeps separate runs from sharing a log; the
            // file is deleted once it has been read.
            string log = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (Screen s = new Screen())
            {
                s.Search("Customer", "btnCustomerList", 0, 2);
                s.Search("Customer Group", "btnCustGroupList", 1);
                s.Search("Terms Code", "btnTermsCodeList", 0, 1);
                s.ShowTab("Selection");
                s.Find<CheckBox>("chkIncludeCreditHold").Checked = true;
                s.Find<TextBox>("txtFileName").Text = log;
                string before = s.Trans.StatusPanel.Text, during = null;
                // during keeps the status text seen at the last change to the parameter row. That
                // text must be Submitting while Generate runs, and the text must return to its
                // earlier value afterwards.
                s.Trans.ReportParmsView.dataView.Table.ColumnChanged += (o, e) => during = s.Trans.StatusPanel.Text;
                s.Click("GenerateTool");
                Assert.Equal("Submitting", during);
                Assert.Equal(before, s.Trans.StatusPanel.Text);
            }
            // The log is read only after the using block ends, once the screen has been disposed.
            string[] lines = File.ReadAllLines(log);
            File.Delete(log);
            // Each line is Name=Value for one parameter, in this fixed order; options that were
            // never touched are written with their defaults, such as False and 0.
            Assert.Equal(new[] { "LogFile=" + log, "IncludeCreditHold=True", "IncludeAgingCreditHold=False", "CustList=1~3",
                "CustGroupList=WHL", "TermsCodeList=N30~N60", "AgentSchedNum=0", "AgentTaskNum=0", "RecurringTask=False" }, lines);
        }

        [Fact]
        public void Defaults_bring_back_saved_options_and_filters_until_removed()
        {
            using (Screen s = new Screen())
            {
                s.Search("Customer", "btnCustomerList", 3);
                s.Search("Customer Group", "btnCustGroupList", 0, 3);
                s.Search("Terms Code", "btnTermsCodeList", 1);
                s.ShowTab("Selection");
                s.Find<CheckBox>("chkIncludeCreditHold").Checked = true;
                // DefSaveTool saves the options and filters; Clear then empties them, which shows
                // that DefGetTool below really does bring them back.
                s.Click("DefSaveTool");
                s.Click("ClearTool");
                Assert.Empty(s.Column("custGroupList", "GroupCode"));
                s.Click("DefGetTool");
                Assert.Equal(true, s.Param["IncludeCreditHold"]);
                Assert.Equal(new[] { "DALTON" }, s.Column("customerList", "CustID"));
                // The group code O'NEIL, apostrophe included, must come back unchanged from the
                // saved defaults.
                Assert.Equal(new[] { "RET", "O'NEIL" }, s.Column("custGroupList", "GroupCode"));
                Assert.Equal(new[] { "N60" }, s.Column("termsList", "TermsCode"));
                // After DefRemoveTool, DefGetTool must give the defaults: the option false and all
                // three lists empty.
                s.Click("DefRemoveTool");
                s.Click("DefGetTool");
                Assert.Equal(false, s.Param["IncludeCreditHold"]);
                Assert.Empty(s.Column("customerList", "CustID"));
                Assert.Empty(s.Column("custGroupList", "GroupCode"));
                Assert.Empty(s.Column("termsList", "TermsCode"));
            }
        }

        [Fact]
        public void A_saved_process_task_opens_with_its_options_and_filters()
        {
            int task;
            using (Screen s = new Screen())
            {
                s.Search("Customer Group", "btnCustGroupList", 2);
                s.Search("Terms Code", "btnTermsCodeList", 0);
                s.ShowTab("Selection");
                s.Find<CheckBox>("chkInlcudeAgingHold").Checked = true;
                s.Click("ProcessTool");
                // The new process task is the last one stored, so its number is the store count
                // after the click.
                task = CustomerCreditHoldAdapter.ProcessTasks.Count;
            }
            // Reopening with ProcessArgs and that task number must bring back the aging option and
            // the filters, with an empty customer list and the group summary at SomeSelected.
            using (Screen s = new Screen(new ProcessArgs("CustCreditHold", task)))
            {
                Assert.Equal(true, s.Param["IncludeAgingCreditHold"]);
                Assert.Empty(s.Column("customerList", "CustID"));
                Assert.Equal(new[] { "DST" }, s.Column("custGroupList", "GroupCode"));
                Assert.Equal(new[] { "N30" }, s.Column("termsList", "TermsCode"));
                Assert.Equal("SomeSelected", s.Find<TextBox>("txtCustGroup").Text);
            }
        }

        [Fact]
        public void An_agent_task_opens_with_its_options_and_filters_and_a_fixed_schedule()
        {
            int task;
            using (Screen s = new Screen())
            {
                s.Search("Customer", "btnCustomerList", 0);
                s.Search("Customer Group", "btnCustGroupList", 1);
                s.ShowTab("Selection");
                s.Find<CheckBox>("chkIncludeCreditHold").Checked = true;
                s.Find<ComboBox>("cboSchedule").SelectedValue = 2;
                s.Click("SubmitTool");
                task = CustomerCreditHoldAdapter.AgentTasks.Count;
            }
            // Opening with ReportArgs for schedule 2 and the stored agent task must bring back its
            // options and filters, show schedule 2 and keep the schedule combo disabled.
            using (Screen s = new Screen(new ReportArgs("", 2, task)))
            {
                Assert.Equal(true, s.Param["IncludeCreditHold"]);
                Assert.Equal(new[] { "ADDISON" }, s.Column("customerList", "CustID"));
                Assert.Equal(new[] { "WHL" }, s.Column("custGroupList", "GroupCode"));
                Assert.Equal(2, s.Find<ComboBox>("cboSchedule").SelectedValue);
                Assert.False(s.Find<ComboBox>("cboSchedule").Enabled);
            }
        }
    }
}
