using System;
using Ice.Lib.Framework;

namespace Erp.UI.Rpt.ARCashRcptEdit
{
	public partial class FilterPanel
	{
        // Required designer variable.
        private System.ComponentModel.Container components = null;
        public GLBooksPanel booksPanel1;

        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;

        
        public FilterPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("e074aba2-958b-423b-b605-97cc178521bc"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("68a620e8-6ee8-42b9-acf9-29ebcf636b86"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e074aba2-958b-423b-b605-97cc178521bc"), -1);

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
            this.booksPanel1 = new GLBooksPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.baseDockManager.BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Below;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2005;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.booksPanel1;
            dockableControlPane1.Key = "BooksPanel";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(180, 120, 544, 222);
            dockableControlPane1.Size = new System.Drawing.Size(552, 246);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(552, 246);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // booksPanel1
            // 
            
            this.booksPanel1.EpiGuid = "f9e1b15d-4fd8-4d20-a3c7-7e5511bdea5b";
            this.booksPanel1.Location = new System.Drawing.Point(0, 0);
            this.booksPanel1.Name = "booksPanel1";
            this.booksPanel1.Size = new System.Drawing.Size(552, 246);
            this.booksPanel1.TabDockManager = this.baseDockManager;
            this.booksPanel1.TabIndex = 15;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(552, 246);
            this.windowDockingArea1.TabIndex = 46;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.booksPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(552, 246);
            this.dockableWindow1.TabIndex = 47;
            // 
            // FilterPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "FilterPanel";
            this.Size = new System.Drawing.Size(552, 246);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            this.baseDockManager.EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
