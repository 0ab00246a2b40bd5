using Ice.Lib.Framework;

namespace Erp.UI.Proc.CustCreditHoldProcess
{
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox grpFilter;
        public Ice.Lib.Framework.EpiTextBox txtCustGroup;
        public Ice.Lib.Framework.EpiTextBox txtCustomer;
        private Ice.Lib.Framework.EpiLabel lblCustGroup;
        private Ice.Lib.Framework.EpiLabel lblCustomer;
        private EpiGroupBox grbSched;
        private EpiLabel lblRecurring;
        private EpiLabel lblShedule;
        public EpiUltraCombo cboSchedule;
        private EpiCheckBox chkRecurring;
        private EpiLabel lblTermsCode;
        public EpiTextBox txtTermsCode;
        public EpiTextBox txtFileName;
        private EpiLabel lblFileName;
        private EpiGroupBox grpLogFile;
        private EpiGroupBox grpOptions;
        private EpiCheckBox chkInlcudeAgingHold;
        private EpiCheckBox chkIncludeCreditHold;
        private EpiLabel lblIncludeAgingHold;
        private EpiLabel lblIncludeCreditHold;
        private System.ComponentModel.IContainer components;


        public DetailPanel()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.txtTermsCode = new Ice.Lib.Framework.EpiTextBox();
            this.lblTermsCode = new Ice.Lib.Framework.EpiLabel();
            this.lblCustGroup = new Ice.Lib.Framework.EpiLabel();
            this.txtCustGroup = new Ice.Lib.Framework.EpiTextBox();
            this.txtCustomer = new Ice.Lib.Framework.EpiTextBox();
            this.lblCustomer = new Ice.Lib.Framework.EpiLabel();
            this.grbSched = new EpiGroupBox();
            this.lblRecurring = new EpiLabel();
            this.lblShedule = new EpiLabel();
            this.cboSchedule = new EpiUltraCombo();
            this.chkRecurring = new EpiCheckBox();
            this.txtFileName = new EpiTextBox();
            this.lblFileName = new EpiLabel();
            this.grpLogFile = new EpiGroupBox();
            this.grpOptions = new EpiGroupBox();
            this.chkInlcudeAgingHold = new EpiCheckBox();
            this.chkIncludeCreditHold = new EpiCheckBox();
            this.lblIncludeAgingHold = new EpiLabel();
            this.lblIncludeCreditHold = new EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).BeginInit();
            this.grbSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLogFile)).BeginInit();
            this.grpLogFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
            this.grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInlcudeAgingHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeCreditHold)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.txtTermsCode);
            this.grpFilter.Controls.Add(this.lblTermsCode);
            this.grpFilter.Controls.Add(this.lblCustGroup);
            this.grpFilter.Controls.Add(this.txtCustGroup);
            this.grpFilter.Controls.Add(this.txtCustomer);
            this.grpFilter.Controls.Add(this.lblCustomer);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 85);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(522, 99);
            this.grpFilter.TabIndex = 1;
            resources.ApplyResources(this.grpFilter, "grpFilter");
            // 
            // txtTermsCode
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtTermsCode.Appearance = appearance1;
            this.txtTermsCode.AutoSize = false;
            this.txtTermsCode.EpiGuid = "8c608e7d-6363-4413-80ca-af1736e818bb";
            this.txtTermsCode.EpiLabel = "lblTermsCode";
            this.txtTermsCode.Location = new System.Drawing.Point(174, 70);
            this.txtTermsCode.Name = "txtTermsCode";
            this.txtTermsCode.ReadOnly = true;
            this.txtTermsCode.Size = new System.Drawing.Size(136, 20);
            this.txtTermsCode.TabIndex = 5;
            resources.ApplyResources(this.txtTermsCode, "txtTermsCode");
            // 
            // lblTermsCode
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblTermsCode.Appearance = appearance2;
            this.lblTermsCode.EpiGuid = "bf3521f6-251d-43ad-ac22-232766a7b7e3";
            this.lblTermsCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTermsCode.Location = new System.Drawing.Point(70, 70);
            this.lblTermsCode.Name = "lblTermsCode";
            this.lblTermsCode.Size = new System.Drawing.Size(98, 20);
            this.lblTermsCode.TabIndex = 4;
            resources.ApplyResources(this.lblTermsCode, "lblTermsCode");
            // 
            // lblCustGroup
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblCustGroup.Appearance = appearance3;
            this.lblCustGroup.EpiGuid = "d7f96527-b3c4-45d4-a918-91efdf82f531";
            this.lblCustGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCustGroup.Location = new System.Drawing.Point(76, 45);
            this.lblCustGroup.Name = "lblCustGroup";
            this.lblCustGroup.Size = new System.Drawing.Size(92, 20);
            this.lblCustGroup.TabIndex = 2;
            resources.ApplyResources(this.lblCustGroup, "lblCustGroup");
            // 
            // txtCustGroup
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtCustGroup.Appearance = appearance4;
            this.txtCustGroup.AutoSize = false;
            this.txtCustGroup.EpiGuid = "aac182d5-82bb-473a-a0d4-02c2d1d005f3";
            this.txtCustGroup.EpiLabel = "lblCustGroup";
            this.txtCustGroup.Location = new System.Drawing.Point(174, 45);
            this.txtCustGroup.Name = "txtCustGroup";
            this.txtCustGroup.ReadOnly = true;
            this.txtCustGroup.Size = new System.Drawing.Size(136, 20);
            this.txtCustGroup.TabIndex = 3;
            resources.ApplyResources(this.txtCustGroup, "txtCustGroup");
            // 
            // txtCustomer
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.txtCustomer.Appearance = appearance5;
            this.txtCustomer.AutoSize = false;
            this.txtCustomer.EpiGuid = "968fbf82-075e-4309-a0c5-4135f97f3223";
            this.txtCustomer.EpiLabel = "lblCustomer";
            this.txtCustomer.Location = new System.Drawing.Point(174, 20);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(136, 20);
            this.txtCustomer.TabIndex = 1;
            resources.ApplyResources(this.txtCustomer, "txtCustomer");
            // 
            // lblCustomer
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblCustomer.Appearance = appearance6;
            this.lblCustomer.EpiGuid = "52e8b4d4-5b7c-486f-b55f-10f01675bbce";
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCustomer.Location = new System.Drawing.Point(80, 20);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(88, 20);
            this.lblCustomer.TabIndex = 0;
            resources.ApplyResources(this.lblCustomer, "lblCustomer");
            // 
            // grbSched
            // 
            this.grbSched.Controls.Add(this.lblRecurring);
            this.grbSched.Controls.Add(this.lblShedule);
            this.grbSched.Controls.Add(this.cboSchedule);
            this.grbSched.Controls.Add(this.chkRecurring);
            this.grbSched.EpiGuid = "e8da209d-fcf0-4d8b-8735-8ecdf56c7cfe";
            this.grbSched.Location = new System.Drawing.Point(6, 245);
            this.grbSched.Name = "grbSched";
            this.grbSched.Size = new System.Drawing.Size(522, 56);
            this.grbSched.TabIndex = 3;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblRecurring.Appearance = appearance7;
            this.lblRecurring.EpiGuid = "983e44b1-30f9-4977-94e0-aba8991fb86e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(408, 14);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(80, 16);
            this.lblRecurring.TabIndex = 3;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // lblShedule
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblShedule.Appearance = appearance8;
            this.lblShedule.EpiGuid = "12b81853-3295-4654-ae39-e1904a034b44";
            this.lblShedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShedule.Location = new System.Drawing.Point(80, 14);
            this.lblShedule.Name = "lblShedule";
            this.lblShedule.Size = new System.Drawing.Size(88, 20);
            this.lblShedule.TabIndex = 0;
            resources.ApplyResources(this.lblShedule, "lblShedule");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ProcParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "a2447d43-9fd1-44ac-b8a5-784d7c478738";
            this.cboSchedule.EpiLabel = "lblShedule";
            this.cboSchedule.Location = new System.Drawing.Point(174, 14);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(208, 22);
            this.cboSchedule.TabIndex = 1;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ProcParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(390, 14);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 2;
            // 
            // txtFileName
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.txtFileName.Appearance = appearance9;
            this.txtFileName.AutoSize = false;
            this.txtFileName.DBColumn = "LogFile";
            this.txtFileName.EpiBinding = "ProcParam.LogFile";
            this.txtFileName.EpiGuid = "a6c8292d-3959-4e3c-ac37-f9cddacc06e1";
            this.txtFileName.EpiLabel = "lblFileName";
            this.txtFileName.Location = new System.Drawing.Point(174, 19);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(208, 20);
            this.txtFileName.TabIndex = 1;
            // 
            // lblFileName
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblFileName.Appearance = appearance10;
            this.lblFileName.EpiGuid = "dff22545-bf34-4b6a-97de-47e7620312e0";
            this.lblFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFileName.Location = new System.Drawing.Point(42, 19);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(126, 20);
            this.lblFileName.TabIndex = 0;
            resources.ApplyResources(this.lblFileName, "lblFileName");
            // 
            // grpLogFile
            // 
            this.grpLogFile.Controls.Add(this.txtFileName);
            this.grpLogFile.Controls.Add(this.lblFileName);
            this.grpLogFile.EpiGuid = "a9b88a46-be37-4f41-b377-a929ae01005f";
            this.grpLogFile.Location = new System.Drawing.Point(6, 190);
            this.grpLogFile.Name = "grpLogFile";
            this.grpLogFile.Size = new System.Drawing.Size(522, 49);
            this.grpLogFile.TabIndex = 2;
            resources.ApplyResources(this.grpLogFile, "grpLogFile");
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.chkInlcudeAgingHold);
            this.grpOptions.Controls.Add(this.chkIncludeCreditHold);
            this.grpOptions.Controls.Add(this.lblIncludeAgingHold);
            this.grpOptions.Controls.Add(this.lblIncludeCreditHold);
            this.grpOptions.EpiGuid = "8507f7fc-ef3b-44e8-930a-c1c7ce6116e6";
            this.grpOptions.Location = new System.Drawing.Point(6, 3);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(522, 76);
            this.grpOptions.TabIndex = 0;
            resources.ApplyResources(this.grpOptions, "grpOptions");
            // 
            // chkInlcudeAgingHold
            // 
            this.chkInlcudeAgingHold.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkInlcudeAgingHold.DBColumn = "IncludeAgingCreditHold";
            this.chkInlcudeAgingHold.EpiBinding = "ProcParam.IncludeAgingCreditHold";
            this.chkInlcudeAgingHold.EpiGuid = "f678ce04-b446-4d3e-8ca8-84dd41ba4a4a";
            this.chkInlcudeAgingHold.EpiLabel = "lblIncludeAgingHold";
            this.chkInlcudeAgingHold.Location = new System.Drawing.Point(231, 43);
            this.chkInlcudeAgingHold.Name = "chkInlcudeAgingHold";
            this.chkInlcudeAgingHold.Size = new System.Drawing.Size(16, 17);
            this.chkInlcudeAgingHold.TabIndex = 3;
            // 
            // chkIncludeCreditHold
            // 
            this.chkIncludeCreditHold.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIncludeCreditHold.DBColumn = "IncludeCreditHold";
            this.chkIncludeCreditHold.EpiBinding = "ProcParam.IncludeCreditHold";
            this.chkIncludeCreditHold.EpiGuid = "6efa5607-d688-4cd1-a785-d0bd5e5c6f97";
            this.chkIncludeCreditHold.EpiLabel = "lblIncludeCreditHold";
            this.chkIncludeCreditHold.Location = new System.Drawing.Point(231, 19);
            this.chkIncludeCreditHold.Name = "chkIncludeCreditHold";
            this.chkIncludeCreditHold.Size = new System.Drawing.Size(16, 17);
            this.chkIncludeCreditHold.TabIndex = 2;
            // 
            // lblIncludeAgingHold
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblIncludeAgingHold.Appearance = appearance11;
            this.lblIncludeAgingHold.EpiGuid = "1eff8a76-0fa0-43ad-8b98-ce06d2f5922f";
            this.lblIncludeAgingHold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIncludeAgingHold.Location = new System.Drawing.Point(16, 43);
            this.lblIncludeAgingHold.Name = "lblIncludeAgingHold";
            this.lblIncludeAgingHold.Size = new System.Drawing.Size(209, 20);
            this.lblIncludeAgingHold.TabIndex = 1;
            resources.ApplyResources(this.lblIncludeAgingHold, "lblIncludeAgingHold");
            // 
            // lblIncludeCreditHold
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblIncludeCreditHold.Appearance = appearance12;
            this.lblIncludeCreditHold.EpiGuid = "b6e235a9-0683-4aae-aa41-674780f7af80";
            this.lblIncludeCreditHold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIncludeCreditHold.Location = new System.Drawing.Point(16, 19);
            this.lblIncludeCreditHold.Name = "lblIncludeCreditHold";
            this.lblIncludeCreditHold.Size = new System.Drawing.Size(209, 20);
            this.lblIncludeCreditHold.TabIndex = 0;
            resources.ApplyResources(this.lblIncludeCreditHold, "lblIncludeCreditHold");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpOptions);
            this.Controls.Add(this.grpLogFile);
            this.Controls.Add(this.grbSched);
            this.Controls.Add(this.grpFilter);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(534, 318);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            this.Controls.SetChildIndex(this.grbSched, 0);
            this.Controls.SetChildIndex(this.grpLogFile, 0);
            this.Controls.SetChildIndex(this.grpOptions, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTermsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).EndInit();
            this.grbSched.ResumeLayout(false);
            this.grbSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLogFile)).EndInit();
            this.grpLogFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
            this.grpOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkInlcudeAgingHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeCreditHold)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
