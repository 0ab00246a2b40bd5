/*
 * Runs a process form that gathers credit-hold filter lists and schedule choices, then submits the
 * process through one shared transaction object. The constructor ties the transaction to the
 * status bar and toolbar tools, hooks events on the customer, customer group and terms code grids,
 * and listens to the report-parameter view. Grid inserts and deletes are cancelled at the grid and
 * done through the transaction instead. After a delete, or when the combos are set up, the
 * parameter view is notified, so the detail panel's summary text boxes are recounted. Dispose
 * removes the handlers that the constructor and InitializeComponent added.
 */
namespace Erp.UI.Proc.CustCreditHoldProcess
{
	using Ice.Lib.Framework;
    using Ice.Lib.Report;
	
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class CustCreditHoldForm : EpiBaseForm
    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        private MainPanel mainPanel1;
        private Erp.UI.Proc.CustCreditHoldProcess.Transaction trans;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplateReportForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplateReportForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplateReportForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplateReportForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TemplateReportFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TemplateReportFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TemplateReportFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TemplateReportFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _TemplateReportFormAutoHideControl;
		
		/// <summary>
		/// Builds the controls only. It does not assign trans or hook the grid and view events, so
		/// the handlers below that use trans are never wired by this path.
		/// </summary>
		public CustCreditHoldForm(Win2WebArgs args)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}
		
        /// <summary>
        /// InitializeComponent must run before the status bar lookup and the event hooks, because
        /// those controls are created there.
        /// </summary>
        public CustCreditHoldForm(EpiTransaction iTrans)
            : base(iTrans)
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // Assign Transaction and Status Bar Panel
            trans = (Erp.UI.Proc.CustCreditHoldProcess.Transaction)iTrans;
            // The key "sbpStatus" must match the spring-sized panel that InitializeComponent adds
            // to the status bar.
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
            trans.TC = this.baseToolbarsManager.Tools;      // for toolbar security
            this.SetupToolbarImages(baseToolbarsManager);
            //GridPasting events
            mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
            mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.KeyDown += new KeyEventHandler(grid_KeyDown);
            mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.AfterRowsDeleted += new EventHandler(grid_AfterRowsDeleted);
            mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
            mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.GridPasting += new GridPastingHandler(grid_PastingRecord);
            mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
            mainPanel1.filterPanel1.customerPanel1.grdCustomer.KeyDown += new KeyEventHandler(grid_KeyDown);
            mainPanel1.filterPanel1.customerPanel1.grdCustomer.AfterRowsDeleted += new EventHandler(grid_AfterRowsDeleted);
            mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
            mainPanel1.filterPanel1.termsCodePanel1.grdTermsCodeList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
            mainPanel1.filterPanel1.termsCodePanel1.grdTermsCodeList.KeyDown += new KeyEventHandler(grid_KeyDown);
            mainPanel1.filterPanel1.termsCodePanel1.grdTermsCodeList.AfterRowsDeleted += new EventHandler(grid_AfterRowsDeleted);
            mainPanel1.filterPanel1.termsCodePanel1.grdTermsCodeList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
            // Built from the same transaction the form uses.
            retrieverSet = new EpiRetrievalSequencer(trans);
            // Keeps the detail panel's three summary boxes in step with the filter lists whenever
            // the parameter view raises a notification.
            this.trans.ReportParmsView.EpiViewNotification += new EpiViewNotification(ReportParmsView_EpiViewNotification);
        }
        /// <summary>
        /// Launch options are tested as two independent types. Report arguments load saved agent
        /// parameters, process arguments load a task definition, and anything else leaves
        /// parameters as they are. Both run before the base load.
        /// </summary>
        protected override void OnFormLoaded()
        {
            //Process Arguments for the report.
            if (this.LaunchFormOpts != null)
            {
                if (this.LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs)
                {
                    Ice.UI.FormFunctions.ReportArgs r = (Ice.UI.FormFunctions.ReportArgs)LaunchFormOpts;
                    this.trans.GetParamsFromAgent(r.agentID, r.angetSchedNum, r.agentTaskNum);
                }
                if (this.LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs)
                {
                    Ice.UI.FormFunctions.ProcessArgs e = (Ice.UI.FormFunctions.ProcessArgs)LaunchFormOpts;
                    this.trans.GetParamTaskDef(e.processID, e.taskNum);
                }
            }
            base.OnFormLoaded();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Any failure while unhooking is caught and shown with the form name, so the
                // component container is still disposed afterwards.
                try
                {
                    mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.KeyDown -= new KeyEventHandler(grid_KeyDown);
                    mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.AfterRowsDeleted -= new EventHandler(grid_AfterRowsDeleted);
                    mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.GridPasting -= new GridPastingHandler(grid_PastingRecord);
                    mainPanel1.filterPanel1.customerPanel1.grdCustomer.KeyDown -= new KeyEventHandler(grid_KeyDown);
                    mainPanel1.filterPanel1.customerPanel1.grdCustomer.AfterRowsDeleted -= new EventHandler(grid_AfterRowsDeleted);
                    mainPanel1.filterPanel1.termsCodePanel1.grdTermsCodeList.KeyDown -= new KeyEventHandler(grid_KeyDown);
                    mainPanel1.filterPanel1.termsCodePanel1.grdTermsCodeList.AfterRowsDeleted -= new EventHandler(grid_AfterRowsDeleted);
                    mainPanel1.filterPanel1.customerPanel1.grdCustomer.AfterRowsDeleted -= new EventHandler(grid_AfterRowsDeleted);
                    mainPanel1.filterPanel1.customerPanel1.grdCustomer.KeyDown -= new KeyEventHandler(grid_KeyDown);
                    mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
                    mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
                    mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
                    mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.AfterRowsDeleted -= new EventHandler(grid_AfterRowsDeleted);
                    mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.KeyDown -= new KeyEventHandler(grid_KeyDown);
                    mainPanel1.filterPanel1.custGroupPanel1.grdCustGroup.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
                    mainPanel1.filterPanel1.termsCodePanel1.grdTermsCodeList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
                    mainPanel1.filterPanel1.termsCodePanel1.grdTermsCodeList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
                    mainPanel1.filterPanel1.termsCodePanel1.grdTermsCodeList.KeyDown -= new KeyEventHandler(grid_KeyDown);
                    mainPanel1.filterPanel1.termsCodePanel1.grdTermsCodeList.AfterRowsDeleted -= new EventHandler(grid_AfterRowsDeleted);
                    this.trans.ReportParmsView.EpiViewNotification -= new EpiViewNotification(ReportParmsView_EpiViewNotification);
                    // Removes the Load handler added at the end of InitializeComponent.
                    this.Load -= new EventHandler(ReportForm_Load);
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the four keyed status panels, three toolbars and the shared tool set. It docks
        /// mainPanel1 in a single pane that fills the form, and applies text and layout from the
        /// form's resources. Layout is suspended until all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustCreditHoldForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            this.mainPanel1 = new Erp.UI.Proc.CustCreditHoldProcess.MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._TemplateReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TemplateReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TemplateReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TemplateReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._TemplateReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TemplateReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TemplateReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TemplateReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TemplateReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            // mainPanel1
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(537, 339);
            this.mainPanel1.TabIndex = 41;
            // baseStatusBar
            this.baseStatusBar.Location = new System.Drawing.Point(0, 405);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(537, 20);
            this.baseStatusBar.TabIndex = 0;
            // baseToolbarsManager
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            buttonTool26.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22,
            buttonTool23,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar4.DockedColumn = 1;
            ultraToolbar4.DockedRow = 1;
            ultraToolbar4.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar4, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar4});
            resources.ApplyResources(popupMenuTool4.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            popupMenuTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            buttonTool1,
            buttonTool6,
            buttonTool7});
            popupMenuTool4.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool5.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            buttonTool9.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool3,
            buttonTool2});
            popupMenuTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool5.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10});
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance10.Image = 0;
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool19.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            buttonTool19.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool20.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            buttonTool20.ForceApplyResources = "SharedPropsInternal";
            appearance8.Image = 3;
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance8;
            appearance7.Image = 3;
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            resources.ApplyResources(buttonTool21.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            buttonTool21.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool21.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool22_.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool22_.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 4;
            buttonTool23_.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance11.Image = 4;
            buttonTool23_.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            resources.ApplyResources(buttonTool23_.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23_.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool23_.ForceApplyResources = "SharedPropsInternal";
            appearance12.Image = 5;
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance12;
            appearance13.Image = 5;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool24.ForceApplyResources = "SharedPropsInternal";
            appearance14.Image = 6;
            buttonTool25_.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
            appearance15.Image = 6;
            buttonTool25_.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            resources.ApplyResources(buttonTool25_.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool25_.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool25_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool26_.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool26_.ForceApplyResources = "SharedPropsInternal";
            appearance16.Image = 8;
            buttonTool27_.SharedPropsInternal.AppearancesLarge.Appearance = appearance16;
            appearance17.Image = 8;
            buttonTool27_.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            resources.ApplyResources(buttonTool27_.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool27_.ForceApplyResources = "SharedPropsInternal";
            appearance18.Image = 7;
            buttonTool28_.SharedPropsInternal.AppearancesLarge.Appearance = appearance18;
            appearance19.Image = 7;
            buttonTool28_.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            resources.ApplyResources(buttonTool28_.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool28_.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool28_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33});
            popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool34.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            buttonTool34.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool35.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
            buttonTool35.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool36.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            buttonTool36.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool37.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool37.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool38.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool38.ForceApplyResources = "SharedPropsInternal";
            appearance20.Image = resources.GetObject("appearance17.Image");
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool39.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            resources.ApplyResources(buttonTool40.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool40.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            resources.ApplyResources(controlContainerTool1.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            controlContainerTool1.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool17.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            popupMenuTool17.SharedPropsInternal.Visible = false;
            popupMenuTool17.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool18.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            popupMenuTool18.SharedPropsInternal.Visible = false;
            popupMenuTool18.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool19.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool19.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool19.SharedPropsInternal.Visible = false;
            popupMenuTool19.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool20.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool20.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool41.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool41.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            buttonTool42.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool10,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22_,
            buttonTool23_,
            buttonTool24,
            buttonTool25_,
            buttonTool26_,
            buttonTool27_,
            buttonTool28_,
            popupMenuTool11,
            buttonTool34,
            stateButtonTool2,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            popupMenuTool16,
            controlContainerTool1,
            popupMenuTool17,
            popupMenuTool18,
            popupMenuTool19,
            popupMenuTool20,
            buttonTool41,
            buttonTool42});
            this._TemplateReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplateReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._TemplateReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TemplateReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplateReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
            this._TemplateReportForm_Toolbars_Dock_Area_Left.Name = "_TemplateReportForm_Toolbars_Dock_Area_Left";
            this._TemplateReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 357);
            this._TemplateReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            this._TemplateReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplateReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._TemplateReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TemplateReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplateReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(537, 48);
            this._TemplateReportForm_Toolbars_Dock_Area_Right.Name = "_TemplateReportForm_Toolbars_Dock_Area_Right";
            this._TemplateReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 357);
            this._TemplateReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            this._TemplateReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplateReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._TemplateReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TemplateReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplateReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TemplateReportForm_Toolbars_Dock_Area_Top.Name = "_TemplateReportForm_Toolbars_Dock_Area_Top";
            this._TemplateReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(537, 48);
            this._TemplateReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            this._TemplateReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplateReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._TemplateReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TemplateReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplateReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 405);
            this._TemplateReportForm_Toolbars_Dock_Area_Bottom.Name = "_TemplateReportForm_Toolbars_Dock_Area_Bottom";
            this._TemplateReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(537, 0);
            this._TemplateReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // baseDockManager
            this.baseDockManager.HostControl = this;
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane1.Size = new System.Drawing.Size(536, 364);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(537, 357);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(536, 429);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.baseDockManager.ShowCloseButton = false;
            this._TemplateReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._TemplateReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TemplateReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
            this._TemplateReportFormUnpinnedTabAreaLeft.Name = "_TemplateReportFormUnpinnedTabAreaLeft";
            this._TemplateReportFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._TemplateReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 357);
            this._TemplateReportFormUnpinnedTabAreaLeft.TabIndex = 6;
            this._TemplateReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._TemplateReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TemplateReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(537, 48);
            this._TemplateReportFormUnpinnedTabAreaRight.Name = "_TemplateReportFormUnpinnedTabAreaRight";
            this._TemplateReportFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._TemplateReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 357);
            this._TemplateReportFormUnpinnedTabAreaRight.TabIndex = 7;
            this._TemplateReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._TemplateReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TemplateReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
            this._TemplateReportFormUnpinnedTabAreaTop.Name = "_TemplateReportFormUnpinnedTabAreaTop";
            this._TemplateReportFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._TemplateReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(537, 0);
            this._TemplateReportFormUnpinnedTabAreaTop.TabIndex = 8;
            this._TemplateReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._TemplateReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TemplateReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 405);
            this._TemplateReportFormUnpinnedTabAreaBottom.Name = "_TemplateReportFormUnpinnedTabAreaBottom";
            this._TemplateReportFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._TemplateReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(537, 0);
            this._TemplateReportFormUnpinnedTabAreaBottom.TabIndex = 9;
            this._TemplateReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TemplateReportFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._TemplateReportFormAutoHideControl.Name = "_TemplateReportFormAutoHideControl";
            this._TemplateReportFormAutoHideControl.Owner = this.baseDockManager;
            this._TemplateReportFormAutoHideControl.TabIndex = 10;
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(537, 357);
            this.windowDockingArea1.TabIndex = 31;
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(537, 357);
            this.dockableWindow3.TabIndex = 36;
            // CustCreditHoldForm
            this.ClientSize = new System.Drawing.Size(537, 425);
            this.Controls.Add(this._TemplateReportFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._TemplateReportFormUnpinnedTabAreaTop);
            this.Controls.Add(this._TemplateReportFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._TemplateReportFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._TemplateReportFormUnpinnedTabAreaRight);
            this.Controls.Add(this._TemplateReportForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TemplateReportForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TemplateReportForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._TemplateReportForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "CustCreditHoldForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        [STAThread]
        public static void Main()
        {
            // Starts the form on its own message loop with a transaction built from a null
            // argument.
            Application.Run(new CustCreditHoldForm(new Transaction(null)));
        }

		/// <summary>
		/// Adds a row to whichever filter list matches the active sheet of the main panel.
		/// </summary>
		protected override void OnClickNew()
		{
			try
			{
				// The sheet key picks which filter list gets the new row. Any other sheet adds
				// nothing, and errors from the transaction are shown.
				switch (FormFunctions.GetActiveSheetKey(this.mainPanel1))
				{
					case "customer":
						this.trans.GetNewRecord("customerList");
						break;
					case "custGroup":
						this.trans.GetNewRecord("custGroupList");
						break;
					case "termsCode":
						this.trans.GetNewRecord("termsList");
						break;
				}
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}
		}
		
		//GridPasting Code Handler
		private void grid_PastingRecord(object Sender, GridPastingEventArgs args)
		{
			// A paste that would update existing rows is cancelled. A paste that only adds rows
			// goes ahead.
			if (args.IsPasteUpdate)
			{
				args.Cancel = true;
			}
		}
		
        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
		{
			// The grid's own row insert is always cancelled. The row is instead created through
			// the transaction in the data view named by the grid's binding.
			e.Cancel = true;
			string binding = "";
			// Marks the transaction's current event as a grid insert before the new record is
			// requested.
			this.trans.SetCurrentEvent(TransactionEvent.EpiUIGridRowInsert);
			binding = ((EpiUltraGrid)sender).EpiBinding;
			// A grid with an empty binding adds nothing. Errors from the transaction are shown
			// rather than raised.
			if (binding.Length > 0)
			{
				try
				{
					this.trans.GetNewRecord(binding);
				}
				catch (Exception ex)
				{
					Ice.Lib.ExceptionBox.Show(ex);
				}
			}
		}
		private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			// The grid never deletes rows itself. The transaction's Delete does it, and unlike
			// OnClickDelete, an exception here is not caught.
			e.Cancel = true;
			this.trans.Delete();
		}
		
		private void grid_AfterRowsDeleted(object sender, System.EventArgs e)
		{
			// Re-notifies the parameter view with its current row and column, so
			// ReportParmsView_EpiViewNotification recounts the three lists after a delete.
			this.trans.ReportParmsView.Notify(new EpiNotifyArgs(this,this.trans.ReportParmsView.Row,this.trans.ReportParmsView.Column));
		}
		
		private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape in any of the three filter grids undoes pending transaction changes.
			if (e.KeyCode == Keys.Escape)
			{
				this.Undo();
			}
		}
		
		private void Undo()
		{
			// Any error from undoChanges is swallowed, so a failed undo gives no message.
			try
			{
				this.trans.undoChanges();
			}
			catch
			{
			}
		}

		protected override void OnClickDelete()
		{
			try
			{
				// Errors are shown to the user instead of propagating out of the toolbar click.
				this.trans.Delete();
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}
		}

		protected override void OnClickClear()
		{
			try
			{
				// Resets the parameters through the transaction. Any exception is swallowed.
				this.trans.GetNewParameters();
			}
			catch
			{
			}
		}

		private void SetupCombos()
		{
			// The schedule combo lists SchedDesc text and stores AgentSchedNum as the value. The
			// column filter shows only the SchedDesc column.
			this.mainPanel1.detailPanel1.cboSchedule.DataSource = this.trans.Schedules;
			this.mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
			this.mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
			this.mainPanel1.detailPanel1.cboSchedule.SetColumnFilter(new string[]{"SchedDesc"});
			// Notifies after binding so the summary boxes reflect the lists as soon as the display
			// is set.
			this.trans.ReportParmsView.Notify(new EpiNotifyArgs(this,this.trans.ReportParmsView.Row,this.trans.ReportParmsView.Column));				
		}
		
		protected override void SetDisplay()
		{
			// The base display is set first, then the combos are bound and the summaries
			// refreshed.
			base.SetDisplay();
			this.SetupCombos();
		}

		private void ReportParmsView_EpiViewNotification(EpiDataView view, EpiNotifyArgs args)
		{
			// Each list is checked the same way. With two customer rows, the box shows the
			// SomeSelected text; with zero rows, it shows AllSelected. Customer group and terms
			// code follow the same rule.
			if (this.trans.EpiDataViews["customerList"].dataView.Count > 0)
			{
				this.mainPanel1.detailPanel1.txtCustomer.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
			}
			else
			{
				this.mainPanel1.detailPanel1.txtCustomer.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
			}
			
			if (this.trans.EpiDataViews["custGroupList"].dataView.Count > 0)
			{
				this.mainPanel1.detailPanel1.txtCustGroup.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
			}
			else
			{
				this.mainPanel1.detailPanel1.txtCustGroup.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
			}
			
			if (this.trans.EpiDataViews["termsList"].dataView.Count > 0)
			{
				this.mainPanel1.detailPanel1.txtTermsCode.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
			}
			else
			{
				this.mainPanel1.detailPanel1.txtTermsCode.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
			}
			// Runs after every notification, once the three summary texts are set.
			this.trans.SetManualExtendedProperties();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// The closing event is set on the transaction before the base closing logic runs.
			this.trans.SetCurrentEvent(TransactionEvent.EpiUIFormClosing);
			try
			{
				base.OnClosing(e);
			}
			catch (Ice.Common.BusinessObjectException)
			{
				// A business object error during closing cancels the close and keeps the form
				// open. Other exceptions still propagate.
				e.Cancel = true;
			}
		}
		
		private void ReportForm_Load(object sender, System.EventArgs e)
		{
			// Adjusts the report toolbar once the form has loaded.
			EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager);
		}

		protected override void OnClickMiscTool(string ToolKey)
		{
			// Only these tool keys get handling here. Every key, handled or not, is then passed on
			// to the base method.
			switch (ToolKey)
			{
				case "GenerateTool":
					// The pushed status text is disposed when the using block ends, so it is
					// removed even if the run throws.
					using (this.trans.PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetString("Submitting"), true))
					{
						trans.RunDirect("Generate");
					}
					break;
				// UI-Handled Toolbar Events --------------------------------------------------------------------
				case "DefSaveTool":
					{
						trans.SaveDefaults();
					}
					break;
				case "DefGetTool":
					{
						trans.GetDefaults();
					}
					break;
				case "DefRemoveTool":
					{
						trans.RemoveDefaults("");
					}
					break;
				case "ProcessTool":
					{
						// Saving the process task also shows its own status text while the call
						// runs, removed by the using block.
						using (this.trans.PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetString("SubmitProcess"), true))
						{
							this.trans.SaveProcessTask();
						}
					}
					break;
			}
			base.OnClickMiscTool(ToolKey);
		}
    }
}
