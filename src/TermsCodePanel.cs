/*
 * Builds a panel with a button bound to the process parameter TermsCodeList and a grid fed by the
 * TermsList table of a terms list data set the panel creates. Only the TermsCode column (84 wide)
 * and the Description column (261 wide) are visible. The remaining columns are kept in the band
 * but hidden. Setup happens once, in the constructor.
 */
namespace Erp.UI.Proc.CustCreditHoldProcess {
   using System.Windows.Forms;
   using System.ComponentModel;
   using System.Drawing;

   using Infragistics.Win;
   using Infragistics.Win.UltraWinToolbars;
   using Infragistics.Win.UltraWinEditors;
   using Infragistics.Win.UltraWinTabs;
   using Infragistics.Win.UltraWinDock;
   using Infragistics.Win.UltraWinGrid;

   using Ice.Lib.Framework;
   
   using Ice.UI.FormFunctions;
   /// <summary>
   /// Auto Generated Class (Do not modify)
   /// </summary>
   public class TermsCodePanel : Ice.Lib.Framework.EpiBasePanel {

      public TermsCodePanel() : 
            base() {
         // Creates every child control and the grid's data source, so the panel cannot be used
         // before this call.
         InitializeComponent();
      }
      // Visual Control Definition
      #region VCD
      public Ice.Lib.Framework.EpiUltraGrid grdTermsCodeList;
      private Erp.BO.TermsListDataSet termsListDataSet1;
      private Ice.Lib.Framework.EpiButton btnTermsCodeList;
      private System.ComponentModel.IContainer components;
      
      #endregion
      #region Constructor
      #region Dispose
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         // Owned components are released only when disposing is true, not during finalization.
         if (disposing) {
            if ((components != null)) {
               components.Dispose();
            }
         }
         // Runs in both cases, so the base panel always gets to clean up.
         base.Dispose(disposing);
      }
      #endregion

      #region InitializeComponent
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(TermsCodePanel));
         Infragistics.Win.UltraWinGrid.UltraGridBand grdTermsCodeList_DesignTimeLayout_Band_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TermsList", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TermsCode");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysDefault");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TermsType");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberOfPayments");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberOfDays");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumDays");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DueOnDay");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberOfMonths");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DiscountType");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartPayment");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReqLOC");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalTerms");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalLock");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SystemDefault");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthlyDueDay");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthlyOffset");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonMonthlyDueDay");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mtlLangId");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mtlLangDesc");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mtlDescription");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdTermsCodeList_DesignTimeLayout_Band_0_Column_27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
         this.btnTermsCodeList = new Ice.Lib.Framework.EpiButton();
         this.grdTermsCodeList = new Ice.Lib.Framework.EpiUltraGrid();
         this.termsListDataSet1 = new Erp.BO.TermsListDataSet();
         ((System.ComponentModel.ISupportInitialize)(this.grdTermsCodeList)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.termsListDataSet1)).BeginInit();
         this.SuspendLayout();
         // 
         // btnTermsCodeList
         // 
         this.btnTermsCodeList.DBColumn = "TermsCodeList";
         this.btnTermsCodeList.EpiBinding = "ProcParam.TermsCodeList";
         this.btnTermsCodeList.EpiGuid = "6ad92934-2014-44dd-bbbc-4bbac7cfe379";
         this.btnTermsCodeList.Location = new System.Drawing.Point(8, 7);
         this.btnTermsCodeList.Name = "btnTermsCodeList";
         this.btnTermsCodeList.Size = new System.Drawing.Size(113, 22);
         this.btnTermsCodeList.TabIndex = 0;
         res.ApplyResources(this.btnTermsCodeList, "btnTermsCodeList");
         this.btnTermsCodeList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
         // 
         // grdTermsCodeList
         // 
         this.grdTermsCodeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
               | System.Windows.Forms.AnchorStyles.Left) 
               | System.Windows.Forms.AnchorStyles.Right)));
         this.grdTermsCodeList.BaseCurrencyCols = new string[0];
         this.grdTermsCodeList.Cursor = System.Windows.Forms.Cursors.Arrow;
         this.grdTermsCodeList.DataSource = this.termsListDataSet1.TermsList;
         this.grdTermsCodeList.DisabledColumns = new string[0];
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_2.Header.VisiblePosition = 0;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_2.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_3.Header.VisiblePosition = 1;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_3.Width = 84;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_4.Header.VisiblePosition = 2;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_4.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_5.Header.VisiblePosition = 3;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_5.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_6.Header.VisiblePosition = 4;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_6.Width = 261;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_7.Header.VisiblePosition = 5;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_7.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_8.Header.VisiblePosition = 6;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_8.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_9.Header.VisiblePosition = 7;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_9.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_10.Header.VisiblePosition = 8;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_10.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_11.Header.VisiblePosition = 9;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_11.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_12.Header.VisiblePosition = 10;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_12.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_13.Header.VisiblePosition = 11;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_13.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_14.Header.VisiblePosition = 12;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_14.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_15.Header.VisiblePosition = 13;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_15.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_16.Header.VisiblePosition = 14;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_16.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_17.Header.VisiblePosition = 15;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_17.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_18.Header.VisiblePosition = 16;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_18.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_19.Header.VisiblePosition = 17;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_19.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_20.Header.VisiblePosition = 18;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_20.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_21.Header.VisiblePosition = 19;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_21.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_22.Header.VisiblePosition = 20;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_22.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_23.Header.VisiblePosition = 21;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_23.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_24.Header.VisiblePosition = 22;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_24.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_25.Header.VisiblePosition = 23;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_25.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_26.Header.VisiblePosition = 24;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_26.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_27.Header.VisiblePosition = 25;
         grdTermsCodeList_DesignTimeLayout_Band_0_Column_27.Hidden = true;
         grdTermsCodeList_DesignTimeLayout_Band_0.Columns.AddRange(new object[] {
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_2,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_3,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_4,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_5,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_6,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_7,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_8,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_9,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_10,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_11,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_12,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_13,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_14,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_15,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_16,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_17,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_18,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_19,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_20,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_21,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_22,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_23,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_24,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_25,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_26,
            grdTermsCodeList_DesignTimeLayout_Band_0_Column_27});
         this.grdTermsCodeList.DisplayLayout.BandsSerializer.Add(grdTermsCodeList_DesignTimeLayout_Band_0);
         this.grdTermsCodeList.DisplayLayout.MaxBandDepth = 1;
         this.grdTermsCodeList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
         this.grdTermsCodeList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.grdTermsCodeList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
         this.grdTermsCodeList.DocCurrencyCols = new string[0];
         this.grdTermsCodeList.EpiBinding = "termsList";
         this.grdTermsCodeList.EpiGuid = "92420296-50f7-4d90-9a37-fcf8567f4155";
         this.grdTermsCodeList.Location = new System.Drawing.Point(8, 32);
         this.grdTermsCodeList.Name = "grdTermsCodeList";
         this.grdTermsCodeList.PreserveColSettings = new string[0];
         this.grdTermsCodeList.Size = new System.Drawing.Size(528, 256);
         this.grdTermsCodeList.TabIndex = 1;
         res.ApplyResources(this.grdTermsCodeList, "grdTermsCodeList");
         // 
         // termsListDataSet1
         // 
         this.termsListDataSet1.DataSetName = "TermsListDataSet";
         this.termsListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
         this.termsListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
         // 
         // TermsCodePanel
         // 
         this.Controls.Add(this.btnTermsCodeList);
         this.Controls.Add(this.grdTermsCodeList);
         this.Name = "TermsCodePanel";
         this.Size = new System.Drawing.Size(546, 296);
         this.Controls.SetChildIndex(this.grdTermsCodeList, 0);
         this.Controls.SetChildIndex(this.btnTermsCodeList, 0);
         ((System.ComponentModel.ISupportInitialize)(this.grdTermsCodeList)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.termsListDataSet1)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
      #endregion
   }
}
