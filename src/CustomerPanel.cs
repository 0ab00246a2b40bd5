/*
 * Builds a panel with a button bound to the process parameter CustNumList and a grid whose rows
 * come from the CustomerList table of a customer list data set the panel creates itself. Of the
 * grid's columns, only CustID, Name, GroupCode and TermsCode are shown, in that order of visible
 * position. The rest are hidden. All controls are created and laid out once, from the constructor.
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
   public class CustomerPanel : Ice.Lib.Framework.EpiBasePanel {

      public CustomerPanel() : 
            base() {
         // Must run before the panel is used, because it creates the button, the grid and the data
         // set the grid reads from.
         InitializeComponent();
      }
      // Visual Control Definition
      #region VCD
      private Erp.BO.CustomerListDataSet customerListDataSet1;
      private Ice.Lib.Framework.EpiButton btnCustomerList;
      public Ice.Lib.Framework.EpiUltraGrid grdCustomer;
      /// <summary>
      /// Created in InitializeComponent, and released by Dispose when disposing is true and it is
      /// not null.
      /// </summary>
      private System.ComponentModel.IContainer components;
      
      #endregion
      #region Constructor
      #region Dispose
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing) {
            if ((components != null)) {
               components.Dispose();
            }
         }
         // The base panel's cleanup runs whether or not disposing is true.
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
         System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(CustomerPanel));
         Infragistics.Win.UltraWinGrid.UltraGridBand grdCustomer_DesignTimeLayout_Band_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustomerList", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustID");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustNum");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("City");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Zip");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Country");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerritoryID");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipToNum");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TermsCode");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerritoryTerritoryDesc");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustGrupGroupDesc");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditHold");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupCode");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PhoneNum");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryNum");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerType");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NoContact");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllowShipTo3");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustPartOpts");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasBank");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
         Infragistics.Win.UltraWinGrid.UltraGridColumn grdCustomer_DesignTimeLayout_Band_0_Column_25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
         this.customerListDataSet1 = new Erp.BO.CustomerListDataSet();
         this.btnCustomerList = new Ice.Lib.Framework.EpiButton();
         this.grdCustomer = new Ice.Lib.Framework.EpiUltraGrid();
         ((System.ComponentModel.ISupportInitialize)(this.customerListDataSet1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).BeginInit();
         this.SuspendLayout();
         // 
         // customerListDataSet1
         // 
         this.customerListDataSet1.DataSetName = "CustomerListDataSet";
         this.customerListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
         this.customerListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
         // 
         // btnCustomerList
         // 
         this.btnCustomerList.DBColumn = "CustNumList";
         this.btnCustomerList.EpiBinding = "ProcParam.CustNumList";
         this.btnCustomerList.EpiGuid = "5c738455-f83a-46ad-918e-8144cf8d1f5c";
         this.btnCustomerList.Location = new System.Drawing.Point(8, 7);
         this.btnCustomerList.Name = "btnCustomerList";
         this.btnCustomerList.Size = new System.Drawing.Size(112, 22);
         this.btnCustomerList.TabIndex = 0;
         res.ApplyResources(this.btnCustomerList, "btnCustomerList");
         this.btnCustomerList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
         // 
         // grdCustomer
         // 
         this.grdCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
               | System.Windows.Forms.AnchorStyles.Left) 
               | System.Windows.Forms.AnchorStyles.Right)));
         this.grdCustomer.BaseCurrencyCols = new string[0];
         this.grdCustomer.Cursor = System.Windows.Forms.Cursors.Arrow;
         this.grdCustomer.DataSource = this.customerListDataSet1.CustomerList;
         this.grdCustomer.DisabledColumns = new string[0];
         this.grdCustomer.DisplayLayout.AddNewBox.Prompt = res.GetString("grdCustomer.DisplayLayout.AddNewBox.Prompt");
         grdCustomer_DesignTimeLayout_Band_0_Column_2.Header.VisiblePosition = 0;
         grdCustomer_DesignTimeLayout_Band_0_Column_2.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_3.Header.VisiblePosition = 1;
         grdCustomer_DesignTimeLayout_Band_0_Column_3.Width = 73;
         grdCustomer_DesignTimeLayout_Band_0_Column_4.Header.VisiblePosition = 2;
         grdCustomer_DesignTimeLayout_Band_0_Column_4.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_5.Header.VisiblePosition = 3;
         grdCustomer_DesignTimeLayout_Band_0_Column_5.Width = 200;
         grdCustomer_DesignTimeLayout_Band_0_Column_6.Header.VisiblePosition = 4;
         grdCustomer_DesignTimeLayout_Band_0_Column_6.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_7.Header.VisiblePosition = 5;
         grdCustomer_DesignTimeLayout_Band_0_Column_7.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_8.Header.VisiblePosition = 6;
         grdCustomer_DesignTimeLayout_Band_0_Column_8.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_9.Header.VisiblePosition = 7;
         grdCustomer_DesignTimeLayout_Band_0_Column_9.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_10.Header.VisiblePosition = 8;
         grdCustomer_DesignTimeLayout_Band_0_Column_10.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_11.Header.VisiblePosition = 9;
         grdCustomer_DesignTimeLayout_Band_0_Column_11.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_12.Header.VisiblePosition = 13;
         grdCustomer_DesignTimeLayout_Band_0_Column_12.Width = 87;
         grdCustomer_DesignTimeLayout_Band_0_Column_13.Header.VisiblePosition = 11;
         grdCustomer_DesignTimeLayout_Band_0_Column_13.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_14.Header.VisiblePosition = 12;
         grdCustomer_DesignTimeLayout_Band_0_Column_14.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_15.Header.VisiblePosition = 14;
         grdCustomer_DesignTimeLayout_Band_0_Column_15.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_16.Header.VisiblePosition = 10;
         grdCustomer_DesignTimeLayout_Band_0_Column_16.Width = 82;
         grdCustomer_DesignTimeLayout_Band_0_Column_17.Header.VisiblePosition = 15;
         grdCustomer_DesignTimeLayout_Band_0_Column_17.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_18.Header.VisiblePosition = 16;
         grdCustomer_DesignTimeLayout_Band_0_Column_18.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_19.Header.VisiblePosition = 17;
         grdCustomer_DesignTimeLayout_Band_0_Column_19.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_20.Header.VisiblePosition = 18;
         grdCustomer_DesignTimeLayout_Band_0_Column_20.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_21.Header.VisiblePosition = 19;
         grdCustomer_DesignTimeLayout_Band_0_Column_21.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_22.Header.VisiblePosition = 20;
         grdCustomer_DesignTimeLayout_Band_0_Column_22.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_23.Header.VisiblePosition = 21;
         grdCustomer_DesignTimeLayout_Band_0_Column_23.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_24.Header.VisiblePosition = 22;
         grdCustomer_DesignTimeLayout_Band_0_Column_24.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0_Column_25.Header.VisiblePosition = 23;
         grdCustomer_DesignTimeLayout_Band_0_Column_25.Hidden = true;
         grdCustomer_DesignTimeLayout_Band_0.Columns.AddRange(new object[] {
            grdCustomer_DesignTimeLayout_Band_0_Column_2,
            grdCustomer_DesignTimeLayout_Band_0_Column_3,
            grdCustomer_DesignTimeLayout_Band_0_Column_4,
            grdCustomer_DesignTimeLayout_Band_0_Column_5,
            grdCustomer_DesignTimeLayout_Band_0_Column_6,
            grdCustomer_DesignTimeLayout_Band_0_Column_7,
            grdCustomer_DesignTimeLayout_Band_0_Column_8,
            grdCustomer_DesignTimeLayout_Band_0_Column_9,
            grdCustomer_DesignTimeLayout_Band_0_Column_10,
            grdCustomer_DesignTimeLayout_Band_0_Column_11,
            grdCustomer_DesignTimeLayout_Band_0_Column_12,
            grdCustomer_DesignTimeLayout_Band_0_Column_13,
            grdCustomer_DesignTimeLayout_Band_0_Column_14,
            grdCustomer_DesignTimeLayout_Band_0_Column_15,
            grdCustomer_DesignTimeLayout_Band_0_Column_16,
            grdCustomer_DesignTimeLayout_Band_0_Column_17,
            grdCustomer_DesignTimeLayout_Band_0_Column_18,
            grdCustomer_DesignTimeLayout_Band_0_Column_19,
            grdCustomer_DesignTimeLayout_Band_0_Column_20,
            grdCustomer_DesignTimeLayout_Band_0_Column_21,
            grdCustomer_DesignTimeLayout_Band_0_Column_22,
            grdCustomer_DesignTimeLayout_Band_0_Column_23,
            grdCustomer_DesignTimeLayout_Band_0_Column_24,
            grdCustomer_DesignTimeLayout_Band_0_Column_25});
         this.grdCustomer.DisplayLayout.BandsSerializer.Add(grdCustomer_DesignTimeLayout_Band_0);
         this.grdCustomer.DisplayLayout.MaxBandDepth = 1;
         this.grdCustomer.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
         this.grdCustomer.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.grdCustomer.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
         this.grdCustomer.DocCurrencyCols = new string[0];
         this.grdCustomer.EpiBinding = "customerList";
         this.grdCustomer.EpiGuid = "95690a4d-34cd-4af3-a06b-f756361fd9f6";
         this.grdCustomer.Location = new System.Drawing.Point(8, 32);
         this.grdCustomer.Name = "grdCustomer";
         this.grdCustomer.PreserveColSettings = new string[0];
         this.grdCustomer.Size = new System.Drawing.Size(528, 256);
         this.grdCustomer.TabIndex = 1;
         res.ApplyResources(this.grdCustomer, "grdCustomer");
         // 
         // CustomerPanel
         // 
         this.Controls.Add(this.btnCustomerList);
         this.Controls.Add(this.grdCustomer);
         this.Name = "CustomerPanel";
         this.Size = new System.Drawing.Size(546, 296);
         this.Controls.SetChildIndex(this.grdCustomer, 0);
         this.Controls.SetChildIndex(this.btnCustomerList, 0);
         ((System.ComponentModel.ISupportInitialize)(this.customerListDataSet1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
      #endregion
   }
}
