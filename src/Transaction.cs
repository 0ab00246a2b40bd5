/*
 * Sets up a customer credit hold process: one parameter row (ProcParam) plus three filter grids of
 * customers, customer groups and terms codes. TransactionLoad must run first. It binds the three
 * lookup tables and the adapter's parameter table to views, connects the adapter, hooks column
 * events and fetches a fresh parameter row. The Lookup methods fill the grids, either from a
 * search dialog or from a tilde-separated list stored on the parameter row. loadParams rebuilds
 * the grids from that row, and preSubmit writes them back before a run, agent submit, task save or
 * defaults save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ice;
using Ice.Lib;
using Ice.Lib.ExtendedProps;
using Erp.Adapters; 
using Ice.Lib.Framework; 
using Ice.Lib.Report;
using Ice.Lib.Searches;
using Ice.UI.FormFunctions;
using Erp.BO;
using Infragistics.Win;



namespace Erp.UI.Proc.CustCreditHoldProcess{
	/// <summary>
	/// The base class drives the process through the adapter* overrides. Each of them delegates to
	/// the CustomerCreditHoldAdapter created in TransactionLoad, so none of them can be used before
	/// TransactionLoad has run.
	/// </summary>
	public class Transaction:Ice.Lib.Framework.EpiProcessTrans{
		//Adapters
		private Erp.Adapters.CustomerCreditHoldAdapter adapter;

		//Shared References
    private Infragistics.Win.UltraWinToolbars.RootToolsCollection tc;
    /// <summary>
    /// Toolbar tools collection assigned from outside. SetManualExtendedProperties reads DeleteTool
    /// from it, so it must be set before that method is called.
    /// </summary>
    public Infragistics.Win.UltraWinToolbars.RootToolsCollection TC
    {
            get{return tc;}
            set{tc=value;}
    }

		//EpiDataView
		Ice.Lib.Framework.EpiDataView customerListView = new Ice.Lib.Framework.EpiDataView();
		/// <summary>
		/// TransactionLoad binds each view to the matching table in the datasets below. The Lookup
		/// methods read and write these views through their dataView and current Row.
		/// </summary>
		Ice.Lib.Framework.EpiDataView custGroupListView = new Ice.Lib.Framework.EpiDataView();
		Ice.Lib.Framework.EpiDataView termListView = new Ice.Lib.Framework.EpiDataView();
	
		//DataSets 
		Erp.BO.CustGrupListDataSet dsCustGroupList = new Erp.BO.CustGrupListDataSet();
		/// <summary>
		/// These datasets hold only the user's filter picks. clearFilters empties them, the Lookup
		/// methods refill them, and preSubmit turns them into list strings on the parameter row.
		/// </summary>
		Erp.BO.CustomerListDataSet dsCustomerList = new Erp.BO.CustomerListDataSet();
		Erp.BO.TermsListDataSet dsTermList = new Erp.BO.TermsListDataSet();

        public Transaction(object Sender) : base(Sender)
        {
        }

        public override void TransactionLoad(){
			// The adapter has to exist before ProcParam is bound further down, because that
			// binding reads adapter.ReportData.
			adapter = new Erp.Adapters.CustomerCreditHoldAdapter(this);
			base.PreTransactionLoad(this);

			//KeyFields
			base.setTableKey(this.dsCustGroupList.CustGrupList, "GroupCode");
			base.loadEpiDataView(this.custGroupListView,"custGroupList",this.dsCustGroupList.CustGrupList, false);

			// Customers are keyed and checked by CustID, but preSubmit and loadParams exchange
			// them through the CustNum column. Each table's key column is also the one
			// LookupTable_ColumnChanging watches.
			base.setTableKey(this.dsCustomerList.CustomerList, "CustID");
			base.loadEpiDataView(this.customerListView,"customerList",this.dsCustomerList.CustomerList, false);

      base.setTableKey(this.dsTermList.TermsList, "TermsCode");
      base.loadEpiDataView(this.termListView, "termsList", this.dsTermList.TermsList, false);

			// Binds the inherited ReportParmsView to the adapter's parameter table under the name
			// ProcParam. Binding strings such as ProcParam.Submit refer to this name.
			base.loadEpiDataView(this.ReportParmsView, "ProcParam", this.adapter.ReportData.CustomerCreditHoldParam, false);

			adapter.BOConnect();
			//BOConnect

			this.dsCustomerList.CustomerList.ColumnChanging += new DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
			// One ColumnChanging handler serves all three filter tables and tells them apart by
			// table name. Dispose detaches these same handlers.
			this.dsCustGroupList.CustGrupList.ColumnChanging += new DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
			this.dsTermList.TermsList.ColumnChanging += new DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);

			this.adapter.ReportData.CustomerCreditHoldParam.ColumnChanged += new DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);

			// A fresh parameter row is requested only once the views and handlers are in place,
			// and the row rules are added after it.
			base.GetNewParameters();

			setupRowRules();
		}

		/// <summary>
		/// Adds two rules to the parameter view. When AgentSchedNum equals 0, the RecurringTask
		/// control is disabled. When AgentTaskNum is above 0, the AgentSchedNum control is
		/// disabled.
		/// </summary>
		private void setupRowRules() 
		{
			RowRule enableSched = new RowRule("AgentSchedNum", RuleCondition.Equals, 0);
			enableSched.AddAction(RuleAction.AddControlSettings(this, "ProcParam.RecurringTask", SettingStyle.Disabled));
			ReportParmsView.AddRowRule(enableSched);

			RowRule disableSched = new RowRule("AgentTaskNum", RuleCondition.GreaterThan, 0);
			disableSched.AddAction(RuleAction.AddControlSettings(this, "ProcParam.AgentSchedNum", SettingStyle.Disabled));
			ReportParmsView.AddRowRule(disableSched);
		}

		/// <summary>
		/// The three list buttons call their lookup with showSearch true, so the search dialog's
		/// picks replace the matching grid. Submit runs the process directly, and any other binding
		/// does nothing here.
		/// </summary>
		protected override void OnButtonClick(string EpiBinding) 
		{
			switch (EpiBinding) 
			{
				case "ProcParam.CustNumList": LookupCustomer(true, string.Empty, string.Empty); break;
				case "ProcParam.CustGroupList": LookupCustGroup(true, string.Empty, string.Empty); break;
				case "ProcParam.TermsCodeList": LookupTerms(true, string.Empty, string.Empty); break;
				case "ProcParam.Submit": RunDirect("Submit"); break;
			}
		}

		protected override string adapterGetTokenList(string tokenDataType)
		{
		    return adapter.GetTokenList(tokenDataType);
		}

		protected override void adapterRunDirect() 
		{
			preSubmit();
			adapter.RunDirect();
		}

    protected override void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
    {
        preSubmit();
        adapter.SubmitToAgent(agentID, angetSchedNum, agentTaskNum);
    }

    /// <summary>
    /// Once the agent's stored parameters arrive, the grids are rebuilt from the row's list fields.
    /// With no parameter row there is nothing to read, so loadParams is skipped.
    /// </summary>
    protected override void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
    {
        adapter.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
        if (this.ReportParmsView.dataView.Count > 0)
		{
        loadParams();
		}
    }

        /// <summary>
        /// Detaches the four handlers added in TransactionLoad. If that fails, a message naming
        /// this transaction is shown instead of throwing, and base disposal still runs.
        /// </summary>
        public override void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				try 
				{
	
          this.adapter.ReportData.CustomerCreditHoldParam.ColumnChanged -= new DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);

					this.dsCustomerList.CustomerList.ColumnChanging -= new DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
					this.dsCustGroupList.CustGrupList.ColumnChanging -= new DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
					this.dsTermList.TermsList.ColumnChanging -= new DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
				}
				catch
				{
					EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
				}
			}
			base.Dispose(disposing);
		}

    protected override void adapterClearDataSets() 
		{
			try 
			{
					// Errors from clearing the adapter's data are shown in an exception box and
					// not rethrown.
					adapter.clearData();
			}
			catch (Exception ex) 
			{
					ExceptionBox.Show(ex);
			}
		}

	  protected override bool adapterGetDefaults()
		{
		  bool success = false;
		  // The adapter's result is returned as is. If a row is present, the grids are rebuilt and
		  // the view is notified even when GetDefaults returned false.
		  success = adapter.GetDefaults();
          if (this.ReportParmsView.dataView.Count > 0)
			{
                loadParams();
                ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
			}
		return success;
		}
	
		protected override bool adapterSaveDefaults()
		{
		 preSubmit();
		 return adapter.SaveDefaults();
		}
		protected override bool adapterRemoveDefaults(string paramSetID)
		{
			return adapter.RemoveDefaults(paramSetID);
		}

		/// <summary>
		/// Copies the three filter tables into the parameter row's list fields. Run, agent submit,
		/// task save and saving defaults all call this first, or the process would see whatever
		/// lists were last loaded rather than the grids' current contents.
		/// </summary>
		private void preSubmit() 
		{
			// loadParams reads these strings back later, and its Lookup calls treat '~' as the
			// separator between values.
			string custGroupList = EpiReportFunctions.CreateList(this.dsCustGroupList.CustGrupList, "GroupCode");
			string custNumList =  EpiReportFunctions.CreateList(this.dsCustomerList.CustomerList, "CustNum");
			string termsCodeList = EpiReportFunctions.CreateList(this.dsTermList.TermsList, "TermsCode");

			// The three writes to the current parameter row are wrapped in one
			// TranBeginEdit/TranEndEdit pair.
			base.TranBeginEdit();
			this.ReportParmsView.dataView[this.ReportParmsView.Row]["CustList"] = custNumList;
			this.ReportParmsView.dataView[this.ReportParmsView.Row]["CustGroupList"] = custGroupList;
			this.ReportParmsView.dataView[this.ReportParmsView.Row]["TermsCodeList"] = termsCodeList;
			base.TranEndEdit(this.ReportParmsView.dataView[this.ReportParmsView.Row]);

		}
		
		/// <summary>
		/// Works in three modes. With showSearch true, a search dialog runs and its picks replace
		/// the whole grid. With showSearch false and a tableID, one typed CustID is checked and the
		/// found row's other columns are copied into the current grid row. With showSearch false
		/// and a loadString, the grid is replaced by the customers whose CustNum is in the list.
		/// Returns the ret that listLookup sets.
		/// </summary>
		private bool LookupCustomer(bool showSearch, string tableID, string loadString) 
		{
			bool ret = false;
            bool filterByList = false;
            string customFilter = "";
            
            try
			{
			// Having nothing to look up counts as success, so an empty saved list leaves the grid
			// empty rather than failing.
			if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
			{
					return true;
			}

			if (!showSearch) 
			{
					if (tableID.Length > 0)
					{
						// Single quotes are doubled so that a value containing an apostrophe stays
						// inside the filter's string literal.
						customFilter = "CustID = '" + tableID.Replace("'", "''") + " '";
				}
					else 
					{
						// Example: loadString 12~15 becomes 12','15, which gives the filter
						// CustNum in ('12','15').
						loadString = loadString.Replace("'", "''").Replace("~", "','");
						customFilter = "CustNum in ('" + loadString + "')";
						filterByList = true;
					}
			}

            // listLookup sets ret through the ref argument, and only a true ret lets the grid be
            // changed below.
            DataSet dsLookup = SearchFunctions.listLookup(this, "CustomerAdapter", ref ret, showSearch, customFilter, true);
			
			if (ret) 
			{
                // Search or list mode replaces the grid. It clears it, merges the lookup rows
                // while ignoring columns the list table lacks, closes the edit on the last row and
                // reinitializes the view there.
                if (showSearch || filterByList)
                {
				base.TranBeginEdit();
					dsCustomerList.Clear();
					dsCustomerList.Merge(dsLookup, true, MissingSchemaAction.Ignore);
					base.TranEndEdit(customerListView.dataView[customerListView.dataView.Count - 1]);
					customerListView.Notify(new EpiNotifyArgs(this, customerListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
					this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
				}

                else if (customerListView.HasRow)
                {
                base.TranBeginEdit();
                    // Single-key mode keeps the row being typed in. It copies every shared column
                    // except the primary key from the first lookup row, because the key is the
                    // column whose change is still pending.
                    foreach (DataColumn dc in dsLookup.Tables[0].Columns)
                    {
                        if (dsCustomerList.CustomerList.Columns.Contains(dc.ColumnName) && dc.ColumnName != dsCustomerList.CustomerList.PrimaryKey[0].ColumnName)
                        {
                            customerListView.dataView[customerListView.Row][dc.ColumnName] = dsLookup.Tables[0].Rows[0][dc.ColumnName];
                        }
                    }
                    base.TranEndEdit(customerListView.dataView[customerListView.Row]);
                }
			}
			}
			catch (Exception ex) 
			{
					// Errors are shown and swallowed, and ret keeps whatever value it had at that
					// point.
					ExceptionBox.Show(ex);
			}
			return ret;
		}

		/// <summary>
		/// Same three modes as LookupCustomer, using GroupCode as both the key and the list column,
		/// and the customer group search.
		/// </summary>
		private bool LookupCustGroup(bool showSearch, string tableID, string loadString) 
		{
			bool ret = false;
            bool filterByList = false;
            string customFilter = "";
            
            try
			{
			if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
			{
					return true;
			}

			if (!showSearch) 
			{
					if (tableID.Length > 0)
					{
						customFilter = "GroupCode = '" + tableID.Replace("'", "''") + "'";
				}
					else 
					{
						loadString = loadString.Replace("'", "''").Replace("~", "','");
						customFilter = "GroupCode in ('" + loadString + "')";
						filterByList = true;
					}
			}

            DataSet dsLookup = SearchFunctions.listLookup(this, "CustGrupAdapter", ref ret, showSearch, customFilter, true);
			
			if (ret) 
			{
                if (showSearch || filterByList)
                {
				base.TranBeginEdit();
					dsCustGroupList.Clear();
					dsCustGroupList.Merge(dsLookup, true, MissingSchemaAction.Ignore);
					base.TranEndEdit(custGroupListView.dataView[custGroupListView.dataView.Count - 1]);
					custGroupListView.Notify(new EpiNotifyArgs(this, custGroupListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
					this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
				}

                else if (custGroupListView.HasRow)
                {
                base.TranBeginEdit();
                    foreach (DataColumn dc in dsLookup.Tables[0].Columns)
                    {
                        if (dsCustGroupList.CustGrupList.Columns.Contains(dc.ColumnName) && dc.ColumnName != dsCustGroupList.CustGrupList.PrimaryKey[0].ColumnName)
                        {
                            custGroupListView.dataView[custGroupListView.Row][dc.ColumnName] = dsLookup.Tables[0].Rows[0][dc.ColumnName];
                        }
                    }
                    base.TranEndEdit(custGroupListView.dataView[custGroupListView.Row]);
                }
			}
			}
			catch (Exception ex) 
			{
					ExceptionBox.Show(ex);
			}
			return ret;
		}

		/// <summary>
		/// Same three modes as LookupCustomer, using TermsCode as both the key and the list column,
		/// and the terms search.
		/// </summary>
		private bool LookupTerms(bool showSearch, string tableID, string loadString) 
		{
			bool ret = false;
            bool filterByList = false;
            string customFilter = "";
            
            try
			{
			if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
			{
					return true;
			}

			if (!showSearch) 
			{
					if (tableID.Length > 0)
					{
						customFilter = "TermsCode = '" + tableID.Replace("'", "''") + "'";
				}
					else 
					{
						loadString = loadString.Replace("'", "''").Replace("~", "','");
						// Example: a saved list NET30~NET60 becomes TermsCode in
						// ('NET30','NET60').
						customFilter = "TermsCode in ('" + loadString + "')";
						filterByList = true;
					}
			}

            DataSet dsLookup = SearchFunctions.listLookup(this, "TermsAdapter", ref ret, showSearch, customFilter, true);
			
			if (ret) 
			{
                if (showSearch || filterByList)
                {
				base.TranBeginEdit();
					dsTermList.Clear();
					dsTermList.Merge(dsLookup, true, MissingSchemaAction.Ignore);
					base.TranEndEdit(termListView.dataView[termListView.dataView.Count - 1]);
					termListView.Notify(new EpiNotifyArgs(this, termListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
					this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
				}

                else if (termListView.HasRow)
                {
                base.TranBeginEdit();
                    foreach (DataColumn dc in dsLookup.Tables[0].Columns)
                    {
                        if (dsTermList.TermsList.Columns.Contains(dc.ColumnName) && dc.ColumnName != dsTermList.TermsList.PrimaryKey[0].ColumnName)
                        {
                            termListView.dataView[termListView.Row][dc.ColumnName] = dsLookup.Tables[0].Rows[0][dc.ColumnName];
                        }
                    }
                    base.TranEndEdit(termListView.dataView[termListView.Row]);
                }
			}
			}
			catch (Exception ex) 
			{
					ExceptionBox.Show(ex);
			}
			return ret;
		}

		protected override bool adapterGetNewParameters() 
		{
			bool ret = true;
			// The grids are cleared first so that no filters carry over to the fresh row. The
			// initial true in ret is always overwritten by the adapter's result.
			clearFilters();
			ret = adapter.GetNewParameters();
			return ret;
		}
		/// <summary>
		/// Checks a key typed into a filter grid by running a lookup without a dialog. An unknown
		/// key makes the lookup return false, and the UIException thrown here rejects the change.
		/// No check is made while TransChangeData is set.
		/// </summary>
		private void LookupTable_ColumnChanging(object sender, DataColumnChangeEventArgs ea)
		{
			string tableId = ea.Column.Table.TableName;
		  switch (tableId) 
			{
				case "CustGrupList":
					// Only the key column is checked, and ProposedValue is the new value before it
					// is stored.
					if (!this.TransChangeData && ea.Column.ColumnName == "GroupCode" && !LookupCustGroup(false, ea.ProposedValue.ToString(), string.Empty)) 
					{
						throw new UIException();
					}
					break;
				case "CustomerList":
					if (!this.TransChangeData && ea.Column.ColumnName == "CustID" && !LookupCustomer(false, ea.ProposedValue.ToString(), string.Empty)) 
					{
						throw new UIException();
					}
					break;
				case "TermsList":
					if (!this.TransChangeData && ea.Column.ColumnName == "TermsCode" && !LookupTerms(false, ea.ProposedValue.ToString(), string.Empty)) 
					{
						throw new UIException();
					}
					break;

			}
		}


		private void ReportParms_ColumnChanged(object sender, DataColumnChangeEventArgs ea)
		{
			// The row's edit is ended first. Then, when AgentSchedNum is set to 0, RecurringTask
			// is cleared and the view is notified so the bound controls show the change.
			ea.Row.EndEdit();
			string col = ea.Column.ColumnName;
            switch (col)
            {
                case "AgentSchedNum":
				{
					if (Convert.ToInt32(ea.ProposedValue) == 0)
					{
						ea.Row["RecurringTask"] = false;
					}
					ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                    break;
				}
			}
		}
		/// <summary>
		/// Empties all three filter grids and reinitializes the parameter view. It is used before a
		/// new row is fetched or a saved one is loaded.
		/// </summary>
		private void clearFilters() 
		{
			this.dsCustomerList.Clear();
			this.dsCustGroupList.Clear();
			this.dsTermList.Clear();
			ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
		}
      /// <summary>
      /// Rebuilds the grids from the current parameter row: it clears them, then runs each lookup
      /// in list mode on CustList, CustGroupList and TermsCodeList. An empty field returns early
      /// and leaves its grid empty. It reads ReportParmsView.Row, and the callers here check that a
      /// row exists before calling it.
      /// </summary>
      public void loadParams()
        {
          clearFilters();
          LookupCustomer(false, string.Empty, ReportParmsView.dataView[ReportParmsView.Row]["CustList"].ToString());
          LookupCustGroup(false, string.Empty, ReportParmsView.dataView[ReportParmsView.Row]["CustGroupList"].ToString());
				LookupTerms(false, string.Empty, ReportParmsView.dataView[ReportParmsView.Row]["TermsCodeList"].ToString());
        }

		protected override void adapterGetParamTaskDef()
		{
			// Same pattern as getting parameters from an agent: fetch the task's parameters, then
			// rebuild the grids only if a row came back.
			adapter.GetParamTaskDef();
            if (this.ReportParmsView.dataView.Count > 0)
			{
                loadParams();
			}
		}

    protected override void adapterSaveProcessTask()
		{
			// The grids are written into the row first so that the saved task holds the current
			// filters.
			preSubmit();
			adapter.SaveProcessTask();
		}

		public void SetManualExtendedProperties()
		{
			Infragistics.Win.UltraWinToolbars.SharedProps props = TC["DeleteTool"].SharedProps;
			// DeleteTool is enabled only when a parameter row exists and at least one filter grid
			// has a current row.
			props.Enabled = ReportParmsView.HasRow && (customerListView.HasRow || custGroupListView.HasRow || termListView.HasRow) ? true : false;
		}
	}
}
