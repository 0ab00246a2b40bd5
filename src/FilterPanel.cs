/*
 * Hosts three filter panels, for customer, customer group and terms code, as tabs in one
 * left-docked tab group. A second, floating dock area is declared with no panes.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinStatusBar;

using System.Drawing;
using System.Windows.Forms;

using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;

namespace Erp.UI.Proc.CustCreditHoldProcess
{
    public class FilterPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {  
	/// <summary>
	/// Public so the hosting form can reach each filter panel.
	/// </summary>
	public CustGroupPanel custGroupPanel1;
	public CustomerPanel customerPanel1;
	       public TermsCodePanel termsCodePanel1;

	/// <summary>
	/// Fills the panel and holds the three dockable windows. Only the customer window sits on
	/// screen; the other two are parked at x = -10000 until their tab is selected.
	/// </summary>
	private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
	private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
	private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
	private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
	private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
        private System.ComponentModel.IContainer components = null;

        public FilterPanel()
        {            
            InitializeComponent();
        }

		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
             components.Dispose();
			}
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("424298bb-3b2b-4451-8bce-e75c25b3e0ce"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane5 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("4891cf78-5081-4c5b-885c-49b688a45ab0"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"), -1);            
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("5f6aed7c-80d4-420c-b54b-9545bd740f34"), new System.Guid("7755bd95-24e3-4a85-a56a-9c9fb2556ddb"), -1, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"), 0);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("7755bd95-24e3-4a85-a56a-9c9fb2556ddb"));
            this.customerPanel1 = new CustomerPanel();
			this.custGroupPanel1 = new CustGroupPanel();
			this.termsCodePanel1 = new TermsCodePanel();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();

			this.baseDockManager.DefaultGroupSettings.TabLocation = ((Infragistics.Win.UltraWinDock.Location)(Infragistics.Win.UltraWinDock.Location.Top));
			this.baseDockManager.DefaultGroupSettings.TabStyle = ((Infragistics.Win.UltraWinTabs.TabStyle)(Infragistics.Win.UltraWinTabs.TabStyle.Alternate));
			this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane2.DockedBefore = new System.Guid("7755bd95-24e3-4a85-a56a-9c9fb2556ddb");
            dockableControlPane4.Control = this.customerPanel1;
            dockableControlPane4.Key = "customer";
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(48, 160, 96, 64);
            dockableControlPane4.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Size = new System.Drawing.Size(624, 304);
            resources.ApplyResources(dockableControlPane4, "dockableControlPane1");
            dockableControlPane5.Control = this.custGroupPanel1;
            dockableControlPane5.Key = "custGroup";
            dockableControlPane5.OriginalControlBounds = new System.Drawing.Rectangle(216, 48, 72, 72);
            dockableControlPane5.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane5.Size = new System.Drawing.Size(624, 304);
            resources.ApplyResources(dockableControlPane5, "dockableControlPane2");
            dockableControlPane1.Control = this.termsCodePanel1;
            dockableControlPane1.Key = "termsCode";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 546, 296);
            dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane3");
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane4,
            dockableControlPane5,
            dockableControlPane1});
            dockAreaPane2.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane2.Size = new System.Drawing.Size(490, 328);
            resources.ApplyResources(dockAreaPane2, "dockAreaPane1");
            dockAreaPane2.UnfilledSize = new System.Drawing.Size(624, 328);
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.FloatingLocation = new System.Drawing.Point(160, 148);
            dockAreaPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Size = new System.Drawing.Size(624, 228);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane2,
            dockAreaPane1});

			this.customerPanel1.EpiGuid = "576aaa6e-f7c8-480a-847b-3931bd152367";
			this.customerPanel1.Location = new System.Drawing.Point(0, 2);
			this.customerPanel1.Name = "customerPanel1";
			this.customerPanel1.Size = new System.Drawing.Size(490, 302);
			this.customerPanel1.TabDockManager = this.baseDockManager;
			this.customerPanel1.TabIndex = 16;

			this.custGroupPanel1.EpiGuid = "1c630a2f-2323-41b3-8836-b2f0bebd4bf2";
			this.custGroupPanel1.Location = new System.Drawing.Point(0, 2);
			this.custGroupPanel1.Name = "custGroupPanel1";
			this.custGroupPanel1.Size = new System.Drawing.Size(490, 302);
			this.custGroupPanel1.TabDockManager = this.baseDockManager;
			this.custGroupPanel1.TabIndex = 17;
            this.termsCodePanel1.EpiGuid = "ce4d5933-d542-4aa3-9cd2-3fef46e6937f";
            this.termsCodePanel1.Location = new System.Drawing.Point(0, 2);
            this.termsCodePanel1.Name = "termsCodePanel1";
            this.termsCodePanel1.Size = new System.Drawing.Size(490, 302);
            this.termsCodePanel1.TabIndex = 60;

			this.windowDockingArea1.Controls.Add(this.dockableWindow4);
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(490, 328);
			this.windowDockingArea1.TabIndex = 59;

            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.customerPanel1);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.baseDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(490, 304);
            this.dockableWindow4.TabIndex = 60;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.custGroupPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(490, 304);
			this.dockableWindow3.TabIndex = 61;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.termsCodePanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(490, 304);
            this.dockableWindow1.TabIndex = 62;

			this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea3.Location = new System.Drawing.Point(4, 4);
			this.windowDockingArea3.Name = "windowDockingArea3";
			this.windowDockingArea3.Owner = this.baseDockManager;
			this.windowDockingArea3.Size = new System.Drawing.Size(624, 228);
			this.windowDockingArea3.TabIndex = 0;

			this.Controls.Add(this.windowDockingArea1);
			this.Name = "FilterPanel";
			this.Size = new System.Drawing.Size(490, 328);
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

    }
}
