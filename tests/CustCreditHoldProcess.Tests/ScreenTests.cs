/*
 * These tests drive the credit-hold screen through Screen, which shows the form and closes each
 * modal dialog it finds, recording the dialog's caption. One test checks the opening state: one
 * parameter row, the active sheet, tab and button captions, visible group columns, tool texts,
 * filter box texts, a disabled delete tool and the schedule choices. The other adds a customer
 * row, closes the form and checks that it is disposed with no dialog shown.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Proc.CustCreditHoldProcess;
using Ice.Lib.Framework;
using Xunit;

namespace CustCreditHoldProcess.Tests
{
    public class ScreenTests
    {
        [Fact]
        public void Opens_on_the_selection_tab_with_captions_summaries_and_schedules()
        {
            using (Screen s = new Screen())
            {
                // The parameter view holds exactly one row as soon as the screen is shown.
                Assert.Single(s.Trans.ReportParmsView.dataView);
                Assert.Equal("selection", FormFunctions.GetActiveSheetKey(s.Find<MainPanel>("mainPanel1")));
                Assert.Equal(new[] { "Selection", "Filter" }, Tabs(s.Find<MainPanel>("mainPanel1")));
                Assert.Equal(new[] { "Customer", "Customer Group", "Terms Code" }, Tabs(s.Find<FilterPanel>("filterPanel1")));
                Assert.Equal("Customer...", s.Find<Button>("btnCustomerList").Text);
                Assert.Equal("Cust. Group...", s.Find<Button>("btnCustGroupList").Text);
                Assert.Equal("Terms Code...", s.Find<Button>("btnTermsCodeList").Text);
                DataGridView groups = s.Grid("grdCustGroup");
                Assert.Equal(new[] { "GroupCode", "GroupDesc" }, groups.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                Assert.Equal("Add Customer Group", s.Find<Control>("grdCustGroup").Controls.OfType<Button>().Single().Text);
                Assert.Equal("&File", s.Tool("FileMenu").Text);
                Assert.Equal("&Generate", s.Tool("GenerateTool").Text);
                // Each of the three filter boxes starts with the text "AllSelected".
                Assert.All(new[] { "txtCustomer", "txtCustGroup", "txtTermsCode" }, box => Assert.Equal("AllSelected", s.Find<TextBox>(box).Text));
                Assert.False(s.Tool("DeleteTool").Enabled);
                ComboBox schedule = s.Find<ComboBox>("cboSchedule");
                Assert.Equal(new[] { "Now", "Daily", "Weekly" }, schedule.Items.Cast<object>().Select(schedule.GetItemText));
            }
        }

        [Fact]
        public void Closing_disposes_form_and_transaction_without_a_message()
        {
            using (Screen s = new Screen())
            {
                // Rows.Add fills only the first column, and the row is kept so its CustID can be
                // changed after the close.
                DataRow customer = s.Trans.EpiDataViews["customerList"].dataView.Table.Rows.Add("ADDISON");
                s.Form.Close();
                Application.DoEvents();
                Assert.True(s.Form.IsDisposed);
                // Messages stays empty only if no modal dialog opened while closing.
                Assert.Empty(s.Messages);
                // The disposed transaction no longer checks typed keys against the server.
                customer["CustID"] = "NOPE";
            }
        }

        private static string[] Tabs(Control panel)
        {
            // Single throws unless the panel has exactly one direct TabControl; captions come back
            // in page order.
            return panel.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }
    }
}
