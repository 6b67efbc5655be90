/*
 * Builds a report-criteria panel made of two group boxes. The first holds the report style,
 * schedule and archive drop-down lists, a recurring check box and a note text box, each bound
 * through EpiBinding to a ReportParam column. The second holds a read-only books text box. Each
 * label's text and appearance comes from the panel's resource file.
 */
#region Using directives
using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;

using Erp.UI.Rpt.ARCashRcptEdit;

using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinGrid;

#endregion


namespace Erp.UI.Rpt.ARCashRcptEdit
{
	/// <summary>
	/// Detail panel for the report.  Allows the user to enter the criteria for running the report.
	/// </summary>
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
	{
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
		public DetailPanel()
		{
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
		}
        #endregion

        #region Dispose
        /// <summary>
        /// Cleanup routine, dispose of any resources not already disposed.
        /// </summary>
        /// <param name="disposing">true to dispose all resources.</param>
        protected override void Dispose(bool disposing)
        {
			// Owned components are released only on an explicit dispose, not when called from a
			// finalizer.
			if(disposing)
			{
				if (components != null)
				{
                    components.Dispose();
				}
			}
            // The base class always runs, so its own cleanup happens even when disposing is false.
            base.Dispose(disposing);
        }
        #endregion		

		#region Component Designer generated code
		
        private Ice.Lib.Framework.EpiGroupBox grpRptStyle;
        public Ice.Lib.Framework.EpiUltraCombo cboStyle;
        private Ice.Lib.Framework.EpiLabel lblReportStyle;
        private Ice.Lib.Framework.EpiTextBox txtUser;
        private Ice.Lib.Framework.EpiLabel lblUser;
        private Ice.Lib.Framework.EpiLabel lblArchive;
        public Ice.Lib.Framework.EpiUltraCombo cboArchive;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        private Ice.Lib.Framework.EpiLabel lblShedule;
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;
        private Ice.Lib.Framework.EpiGroupBox grpFilter;
        public Ice.Lib.Framework.EpiTextBox txtBooks;
        private Ice.Lib.Framework.EpiLabel lblBooks;
        
        /// <summary>
        /// Created first in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		#region InitializeComponent

		/// <summary>
		/// Layout is suspended and each control's BeginInit is called before any property is set,
		/// then EndInit and ResumeLayout run at the end so layout happens once. The two
		/// SetChildIndex(…, 0) calls leave grpFilter at index 0, the front of the z-order.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.grpRptStyle = new Ice.Lib.Framework.EpiGroupBox();
            this.cboStyle = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblReportStyle = new Ice.Lib.Framework.EpiLabel();
            this.txtUser = new Ice.Lib.Framework.EpiTextBox();
            this.lblUser = new Ice.Lib.Framework.EpiLabel();
            this.lblArchive = new Ice.Lib.Framework.EpiLabel();
            this.cboArchive = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.lblShedule = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.txtBooks = new Ice.Lib.Framework.EpiTextBox();
            this.lblBooks = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpRptStyle)).BeginInit();
            this.grpRptStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBooks)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRptStyle
            // 
            this.grpRptStyle.Controls.Add(this.cboStyle);
            this.grpRptStyle.Controls.Add(this.lblReportStyle);
            this.grpRptStyle.Controls.Add(this.txtUser);
            this.grpRptStyle.Controls.Add(this.lblUser);
            this.grpRptStyle.Controls.Add(this.lblArchive);
            this.grpRptStyle.Controls.Add(this.cboArchive);
            this.grpRptStyle.Controls.Add(this.lblRecurring);
            this.grpRptStyle.Controls.Add(this.lblShedule);
            this.grpRptStyle.Controls.Add(this.cboSchedule);
            this.grpRptStyle.Controls.Add(this.chkRecurring);
            this.grpRptStyle.EpiGuid = "ee438bd5-6670-4411-8900-1ebab2199b9e";
            this.grpRptStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.grpRptStyle.Location = new System.Drawing.Point(6, 6);
            this.grpRptStyle.Name = "grpRptStyle";
            this.grpRptStyle.Size = new System.Drawing.Size(456, 114);
            this.grpRptStyle.TabIndex = 0;
            // 
            // cboStyle
            // 
            this.cboStyle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboStyle.DBColumn = "ReportStyleNum";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboStyle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboStyle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboStyle.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboStyle.EpiBinding = "ReportParam.ReportStyleNum";
            this.cboStyle.EpiGuid = "135850df-39e3-4022-93a3-edeff913a646";
            this.cboStyle.EpiLabel = "lblReportStyle";
            this.cboStyle.Location = new System.Drawing.Point(138, 12);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.RetrieveOnActivate = false;
            this.cboStyle.Size = new System.Drawing.Size(208, 22);
            this.cboStyle.TabIndex = 1;
            // 
            // lblReportStyle
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblReportStyle.Appearance = appearance9;
            this.lblReportStyle.EpiGuid = "84d3965b-3e41-4ca1-aef0-c86f6e8b3d79";
            this.lblReportStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReportStyle.Location = new System.Drawing.Point(40, 12);
            this.lblReportStyle.Name = "lblReportStyle";
            this.lblReportStyle.Size = new System.Drawing.Size(98, 20);
            this.lblReportStyle.TabIndex = 0;
            resources.ApplyResources(this.lblReportStyle, "lblReportStyle");
            // 
            // txtUser
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtUser.Appearance = appearance2;
            this.txtUser.AutoSize = false;
            this.txtUser.DBColumn = "TaskNote";
            this.txtUser.EpiBinding = "ReportParam.TaskNote";
            this.txtUser.EpiGuid = "72987597-a117-4d25-ad22-c6f3de85d49b";
            this.txtUser.EpiLabel = "lblUser";
            this.txtUser.Location = new System.Drawing.Point(138, 84);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(306, 21);
            this.txtUser.TabIndex = 9;
            // 
            // lblUser
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblUser.Appearance = appearance10;
            this.lblUser.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblUser.Location = new System.Drawing.Point(6, 84);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(132, 20);
            this.lblUser.TabIndex = 8;
            resources.ApplyResources(this.lblUser, "lblUser");
            // 
            // lblArchive
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblArchive.Appearance = appearance11;
            this.lblArchive.EpiGuid = "405281af-f2b9-467a-b205-5472b0d6c80e";
            this.lblArchive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblArchive.Location = new System.Drawing.Point(23, 60);
            this.lblArchive.Name = "lblArchive";
            this.lblArchive.Size = new System.Drawing.Size(115, 20);
            this.lblArchive.TabIndex = 6;
            resources.ApplyResources(this.lblArchive, "lblArchive");
            // 
            // cboArchive
            // 
            this.cboArchive.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboArchive.DBColumn = "ArchiveCode";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboArchive.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboArchive.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboArchive.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboArchive.EpiBinding = "ReportParam.ArchiveCode";
            this.cboArchive.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
            this.cboArchive.EpiLabel = "lblArchive";
            this.cboArchive.Location = new System.Drawing.Point(138, 60);
            this.cboArchive.Name = "cboArchive";
            this.cboArchive.RetrieveOnActivate = false;
            this.cboArchive.Size = new System.Drawing.Size(208, 22);
            this.cboArchive.TabIndex = 7;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblRecurring.Appearance = appearance12;
            this.lblRecurring.EpiGuid = "983e44b1-30f9-4977-94e0-aba8991fb86e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(372, 38);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(78, 16);
            this.lblRecurring.TabIndex = 5;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // lblShedule
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblShedule.Appearance = appearance13;
            this.lblShedule.EpiGuid = "1a8c539c-c73b-4e44-b879-ffc38a826644";
            this.lblShedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShedule.Location = new System.Drawing.Point(48, 36);
            this.lblShedule.Name = "lblShedule";
            this.lblShedule.Size = new System.Drawing.Size(90, 20);
            this.lblShedule.TabIndex = 2;
            resources.ApplyResources(this.lblShedule, "lblShedule");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "d7b14e6e-761c-4c56-a548-63b6c67a79ac";
            this.cboSchedule.EpiLabel = "lblShedule";
            this.cboSchedule.Location = new System.Drawing.Point(138, 36);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(208, 22);
            this.cboSchedule.TabIndex = 3;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(354, 38);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 4;
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.txtBooks);
            this.grpFilter.Controls.Add(this.lblBooks);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 126);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(456, 48);
            this.grpFilter.TabIndex = 1;
            // 
            // txtBooks
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.txtBooks.Appearance = appearance7;
            this.txtBooks.AutoSize = false;
            this.txtBooks.EpiGuid = "968fbf82-075e-4309-a0c5-4135f97f3223";
            this.txtBooks.EpiLabel = "lblBooks";
            this.txtBooks.Location = new System.Drawing.Point(138, 19);
            this.txtBooks.Name = "txtBooks";
            this.txtBooks.ReadOnly = true;
            this.txtBooks.Size = new System.Drawing.Size(208, 20);
            this.txtBooks.TabIndex = 1;
            // 
            // lblBooks
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblBooks.Appearance = appearance14;
            this.lblBooks.EpiGuid = "52e8b4d4-5b7c-486f-b55f-10f01675bbce";
            this.lblBooks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBooks.Location = new System.Drawing.Point(6, 19);
            this.lblBooks.Name = "lblBooks";
            this.lblBooks.Size = new System.Drawing.Size(132, 20);
            this.lblBooks.TabIndex = 0;
            resources.ApplyResources(this.lblBooks, "lblBooks");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.grpRptStyle);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(468, 213);
            this.Controls.SetChildIndex(this.grpRptStyle, 0);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpRptStyle)).EndInit();
            this.grpRptStyle.ResumeLayout(false);
            this.grpRptStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBooks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

    }
}
