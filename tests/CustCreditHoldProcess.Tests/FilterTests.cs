/*
 * Drives the credit hold screen through its Selection and Filter tabs and checks the parameter row
 * and the three filter data views it fills, for customers, customer groups and terms codes. Each
 * test opens its own Screen in a using block, so nothing it picks carries into the next test.
 * Lookups, typed keys, New, Delete, paste, Escape and Clear are each tried, and the assertions
 * read back the data views, the grids, the summary text boxes and whether DeleteTool is enabled.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CustCreditHoldProcess.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// Views and Summaries list the same three filters in the same order: the data view names
        /// and the text boxes that summarise them.
        /// </summary>
        private static readonly string[] Views = { "customerList", "custGroupList", "termsList" };
        private static readonly string[] Summaries = { "txtCustomer", "txtCustGroup", "txtTermsCode" };

        [Fact]
        public void Options_and_log_file_land_in_the_parameter_row()
        {
            using (Screen s = new Screen())
            {
                s.Find<CheckBox>("chkIncludeCreditHold").Checked = true;
                s.Find<CheckBox>("chkInlcudeAgingHold").Checked = true;
                s.Find<TextBox>("txtFileName").Text = "hold.log";
                // Setting the controls is all it takes for the values to appear in the parameter
                // row; the misspelt chkInlcudeAgingHold feeds IncludeAgingCreditHold.
                Assert.Equal(true, s.Param["IncludeCreditHold"]);
                Assert.Equal(true, s.Param["IncludeAgingCreditHold"]);
                Assert.Equal("hold.log", s.Param["LogFile"]);
            }
        }

        /// <summary>
        /// Each row gives a filter tab, its lookup button, its grid, its data view, the key column,
        /// the summary box, and the keys that lookup rows 0 and 2 are expected to give.
        /// </summary>
        [Theory]
        [InlineData("Customer", "btnCustomerList", "grdCustomer", "customerList", "CustID", "txtCustomer", "ADDISON,CORNER")]
        [InlineData("Customer Group", "btnCustGroupList", "grdCustGroup", "custGroupList", "GroupCode", "txtCustGroup", "RET,DST")]
        [InlineData("Terms Code", "btnTermsCodeList", "grdTermsCodeList", "termsList", "TermsCode", "txtTermsCode", "N30,COD")]
        public void Lookup_fills_the_filter_grid_with_the_picked_rows(string tab, string button, string grid, string view, string key, string summary, string picked)
        {
            using (Screen s = new Screen())
            {
                // A search that picks nothing must leave the view empty and DeleteTool disabled;
                // picking rows 0 and 2 then adds exactly those two keys in that order.
                s.Search(tab, button);
                Assert.Empty(s.Column(view, key));
                Assert.False(s.Tool("DeleteTool").Enabled);
                s.Search(tab, button, 0, 2);
                Assert.Equal(picked.Split(','), s.Column(view, key));
                Assert.Equal(2, s.Grid(grid).Rows.Count);
                Assert.Equal("SomeSelected", s.Find<TextBox>(summary).Text);
                Assert.True(s.Tool("DeleteTool").Enabled);
            }
        }

        /// <summary>
        /// Each row gives a tab, its grid and view, the key column, a key the server knows, a
        /// column that key fills, and the value it must fill in.
        /// </summary>
        [Theory]
        [InlineData("Customer", "grdCustomer", "customerList", "CustID", "BAYSIDE", "Name", "Bayside Marine Supply")]
        [InlineData("Customer Group", "grdCustGroup", "custGroupList", "GroupCode", "WHL", "GroupDesc", "Wholesale")]
        [InlineData("Terms Code", "grdTermsCodeList", "termsList", "TermsCode", "N60", "Description", "Net 60 days")]
        public void A_typed_key_fills_its_row_from_the_server_and_an_unknown_key_is_refused(string tab, string grid, string view, string key, string known, string filled, string value)
        {
            using (Screen s = new Screen())
            {
                s.ShowTab("Filter", tab);
                // The add-row button is the only Button in the UltraGrid panel; a click raises
                // BeforeRowInsert and, unless that is cancelled, calls AddNew on the bound list.
                Button addRow = s.Find<Control>(grid).Controls.OfType<Button>().Single();
                addRow.PerformClick();
                s.Type(grid, key, known);
                Assert.Equal(new[] { value }, s.Column(view, filled));
                addRow.PerformClick();
                // The refused key is not kept: UltraGrid's DataError handler cancels the edit, so
                // the new row's key stays empty and no message is shown yet.
                s.Type(grid, key, "NOPE");
                Assert.Equal(new[] { known, "" }, s.Column(view, key));
                Assert.Empty(s.Messages);
                // With a row's key still empty, another add-row click must add nothing and show
                // exactly one message.
                addRow.PerformClick();
                Assert.Equal(new[] { known, "" }, s.Column(view, key));
                Assert.Single(s.Messages);
            }
        }

        /// <summary>
        /// Each row gives the view New should add to and the tabs to show; the empty view with the
        /// Selection tab means New adds to none of the three.
        /// </summary>
        [Theory]
        [InlineData("customerList", "Filter,Customer")]
        [InlineData("custGroupList", "Filter,Customer Group")]
        [InlineData("termsList", "Filter,Terms Code")]
        [InlineData("", "Selection")]
        public void New_adds_a_row_to_the_shown_filter_only(string view, string tabs)
        {
            using (Screen s = new Screen())
            {
                s.ShowTab(tabs.Split(','));
                s.Click("NewTool");
                // Only the shown filter's view gets one row; in the Selection case v == "" never
                // matches, so every view must stay at 0.
                Assert.All(Views, v => Assert.Equal(v == view ? 1 : 0, s.Trans.EpiDataViews[v].dataView.Count));
            }
        }

        [Fact]
        public void Delete_removes_the_row_picked_by_its_selector_and_an_emptied_grid_shows_all_selected()
        {
            using (Screen s = new Screen())
            {
                // Rows 0, 1 and 2 give ADDISON, BAYSIDE and CORNER; a click on a cell and then on
                // row 2's selector makes row 2 the selected row, and because no cell is in edit
                // mode, Delete reaches UltraGrid.ProcessKey and removes CORNER.
                s.Search("Customer", "btnCustomerList", 0, 1, 2);
                s.Click("grdCustomer", 0, "CustID");
                s.Click("grdCustomer", 2);
                s.Press(Keys.Delete);
                Assert.Equal(new[] { "ADDISON", "BAYSIDE" }, s.Column("customerList", "CustID"));
                s.Click("grdCustomer", 0, "CustID");
                s.Click("grdCustomer", 1);
                // DeleteTool must remove the selected row just as the Delete key does.
                s.Click("DeleteTool");
                Assert.Equal(new[] { "ADDISON" }, s.Column("customerList", "CustID"));
                s.Click("grdCustomer", 0);
                s.Press(Keys.Delete);
                // Once the grid is empty, the summary must go back to AllSelected and DeleteTool
                // must be disabled.
                Assert.Empty(s.Column("customerList", "CustID"));
                Assert.Equal("AllSelected", s.Find<TextBox>("txtCustomer").Text);
                Assert.False(s.Tool("DeleteTool").Enabled);
            }
        }

        [Fact]
        public void Escape_after_a_cancelled_cell_edit_rolls_back_a_new_filter_row()
        {
            using (Screen s = new Screen())
            {
                s.ShowTab("Filter", "Customer Group");
                s.Click("NewTool");
                // New on the Customer Group tab adds one blank row to the view.
                Assert.Equal(new[] { "" }, s.Column("custGroupList", "GroupCode"));
                s.Click("grdCustGroup", 0, "GroupDesc");
                s.Grid("grdCustGroup").BeginEdit(true);
                s.Press(Keys.Escape);
                // The first Escape only cancels the open cell edit, so the blank row stays; the
                // second Escape, with no edit open, takes the new row back out.
                Assert.Equal(new[] { "" }, s.Column("custGroupList", "GroupCode"));
                s.Press(Keys.Escape);
                Assert.Empty(s.Column("custGroupList", "GroupCode"));
            }
        }

        [Fact]
        public void Pasted_group_codes_add_rows_unless_pasted_over_selected_rows()
        {
            using (Screen s = new Screen())
            {
                // RET is picked first.
                s.Search("Customer Group", "btnCustGroupList", 0);
                s.Click("grdCustGroup", 0, "GroupDesc");
                s.Grid("grdCustGroup").BeginEdit(true);
                // Escape ends the edit so that the later Ctrl+V reaches UltraGrid.ProcessKey,
                // which GridView only calls when the current cell is not in edit mode.
                s.Press(Keys.Escape);
                s.Click("grdCustGroup", 0, "GroupCode");
                Clipboard.SetText("WHL");
                s.Press(Keys.Control | Keys.V);
                // Pasting WHL with a cell current adds a row whose description is filled in from
                // the key.
                Assert.Equal(new[] { "Retail", "Wholesale" }, s.Column("custGroupList", "GroupDesc"));
                s.Click("grdCustGroup", 0);
                Clipboard.SetText("DST");
                s.Press(Keys.Control | Keys.V);
                // Pasting over the selected row adds no row, and because GridView ignores key-up
                // messages, releasing Ctrl+V does not open the cell either.
                Assert.False(s.Grid("grdCustGroup").IsCurrentCellInEditMode);
                Assert.Equal(new[] { "RET", "WHL" }, s.Column("custGroupList", "GroupCode"));
            }
        }

        [Fact]
        public void Clear_gives_a_fresh_row_and_empty_filters()
        {
            using (Screen s = new Screen())
            {
                // One pick per filter plus a checked option, so that Clear has something to reset
                // in each place.
                s.Search("Customer", "btnCustomerList", 0);
                s.Search("Customer Group", "btnCustGroupList", 0);
                s.Search("Terms Code", "btnTermsCodeList", 0);
                s.ShowTab("Selection");
                s.Find<CheckBox>("chkIncludeCreditHold").Checked = true;
                s.Click("ClearTool");
                // Clear must set the option back to false, empty every view and set every summary
                // to AllSelected.
                Assert.Equal(false, s.Param["IncludeCreditHold"]);
                Assert.All(Views, v => Assert.Empty(s.Trans.EpiDataViews[v].dataView));
                Assert.All(Summaries, box => Assert.Equal("AllSelected", s.Find<TextBox>(box).Text));
            }
        }
    }
}
