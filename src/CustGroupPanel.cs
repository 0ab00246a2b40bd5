/*
 * Shows a grid of customer groups, with Company, GroupCode, GroupDesc, SysRowID and RowMod
 * columns, fed by a CustGrupListDataSet, next to a button bound to ProcParam.CustGroupList. Only
 * GroupCode and GroupDesc are visible in the grid. When the grid lays itself out, the handler
 * labels the band's add button.
 */
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using System.Drawing.Drawing2D;

namespace Erp.UI.Proc.CustCreditHoldProcess
{
	public class CustGroupPanel :  Ice.Lib.Framework.EpiBasePanel
    {
		#region Auto Generated UserControl Designer/Code

		/// <summary>
		/// Used as the grid's design-time DataSource, so the band and column layout built in
		/// InitializeComponent has a schema to match.
		/// </summary>
		private Erp.BO.CustGrupListDataSet custGrupListDataSet1;

		private Ice.Lib.Framework.EpiButton btnCustGroupList;
		/// <summary>
		/// Public so the hosting form can reach the grid directly.
		/// </summary>
		public Ice.Lib.Framework.EpiUltraGrid grdCustGroup;
		private System.ComponentModel.IContainer components = null;

		public CustGroupPanel()
		{
			// This call is required by the Windows.Forms Designer
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, but base.Dispose runs in
			// every case.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustGroupPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustGrupList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.custGrupListDataSet1 = new Erp.BO.CustGrupListDataSet();
            this.btnCustGroupList = new Ice.Lib.Framework.EpiButton();
            this.grdCustGroup = new Ice.Lib.Framework.EpiUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.custGrupListDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustGroup)).BeginInit();
            this.SuspendLayout();

			this.custGrupListDataSet1.DataSetName = "CustGrupListDataSet";
			this.custGrupListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.btnCustGroupList.DBColumn = "CustGroupList";
			this.btnCustGroupList.EpiBinding = "ProcParam.CustGroupList";
			this.btnCustGroupList.EpiGuid = "6bf6371f-c4f6-4574-8bd0-8b98fd6a50ca";
			this.btnCustGroupList.Location = new System.Drawing.Point(8, 7);
			this.btnCustGroupList.Name = "btnCustGroupList";
			this.btnCustGroupList.Size = new System.Drawing.Size(107, 22);
			this.btnCustGroupList.TabIndex = 0;
			resources.ApplyResources(this.btnCustGroupList, "btnCustGroupList");
			this.btnCustGroupList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;

			this.grdCustGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grdCustGroup.BaseCurrencyCols = new string[0];
			this.grdCustGroup.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.grdCustGroup.DataSource = this.custGrupListDataSet1;
			this.grdCustGroup.DisabledColumns = new string[0];
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 1;
			ultraGridColumn3.Width = 115;
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.Width = 206;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.Width = 102;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn3,
            ultraGridColumn2,
            ultraGridColumn4,
            ultraGridColumn5});
			this.grdCustGroup.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdCustGroup.DisplayLayout.MaxBandDepth = 1;
			this.grdCustGroup.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdCustGroup.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdCustGroup.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.grdCustGroup.DocCurrencyCols = new string[0];
			this.grdCustGroup.EpiBinding = "custGroupList";
			this.grdCustGroup.EpiGuid = "2730ba9f-7d45-43f2-88fd-10ef99c23697";
			this.grdCustGroup.Location = new System.Drawing.Point(8, 32);
			this.grdCustGroup.Name = "grdCustGroup";
			this.grdCustGroup.PreserveColSettings = new string[0];
			this.grdCustGroup.Size = new System.Drawing.Size(528, 256);
			this.grdCustGroup.TabIndex = 1;
			resources.ApplyResources(this.grdCustGroup, "grdCustGroup");
			this.grdCustGroup.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.epiUltraGrid1_InitializeLayout);

			this.Controls.Add(this.grdCustGroup);
			this.Controls.Add(this.btnCustGroupList);
			this.Name = "CustGroupPanel";
			this.Size = new System.Drawing.Size(546, 296);
			this.Controls.SetChildIndex(this.btnCustGroupList, 0);
			this.Controls.SetChildIndex(this.grdCustGroup, 0);
			((System.ComponentModel.ISupportInitialize)(this.custGrupListDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		#endregion

		/// <summary>
		/// Raised by the grid's InitializeLayout event, which is wired up in InitializeComponent.
		/// </summary>
		private void epiUltraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].AddButtonCaption = "Add Customer Group";
			e.Layout.Bands[0].Columns["RowIdent"].Hidden = true;
		}
	}
}
