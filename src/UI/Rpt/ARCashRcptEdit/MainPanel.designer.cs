using System;
using Ice.Lib.Framework;

namespace Erp.UI.Rpt.ARCashRcptEdit
{
	public class MainPanel : EpiDockManagerPanel
	{
		private System.ComponentModel.Container components = null;
		
		public DetailPanel detailPanel1;
        public FilterPanel filterPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;



		public MainPanel()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("775604e6-06ee-4aaf-a662-4e180f5886ec"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6ff33f46-5ce6-4643-8ac4-1faa935f4baa"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("775604e6-06ee-4aaf-a662-4e180f5886ec"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("da70741a-8faf-4beb-bfd0-1b1191b413af"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("775604e6-06ee-4aaf-a662-4e180f5886ec"), -1);

            this.detailPanel1 = new DetailPanel();
            this.filterPanel1 = new FilterPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.baseDockManager.BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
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
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.Key = "selection";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(84, 114, 546, 222);
            dockableControlPane1.Size = new System.Drawing.Size(558, 234);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.filterPanel1;
            dockableControlPane2.Key = "filter";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(198, 60, 552, 246);
            dockableControlPane2.Size = new System.Drawing.Size(558, 234);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(558, 258);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(558, 258);
            baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.EpiGuid = "5516ee31-ff17-410a-a086-d41ebdc7a8b9";
            this.detailPanel1.Location = new System.Drawing.Point(0, 2);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(558, 232);
            this.detailPanel1.TabDockManager = this.baseDockManager;
            this.detailPanel1.TabIndex = 15;
            // 
            // filterPanel1
            // 
            this.filterPanel1.AutoScroll = true;
            this.filterPanel1.EpiGuid = "b5aa5163-e98f-45fa-a6dc-2dc6b7d1c4fb";
            this.filterPanel1.EpiSelectedSheet = null;
            this.filterPanel1.Location = new System.Drawing.Point(0, 2);
            this.filterPanel1.Name = "filterPanel1";
            this.filterPanel1.Size = new System.Drawing.Size(558, 232);
            this.filterPanel1.TabDockManager = baseDockManager;
            this.filterPanel1.TabIndex = 16;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(558, 258);
            this.windowDockingArea1.TabIndex = 47;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.detailPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(558, 234);
            this.dockableWindow2.TabIndex = 48;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.filterPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(558, 234);
            this.dockableWindow1.TabIndex = 49;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(558, 258);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            this.baseDockManager.EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
