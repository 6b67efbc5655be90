/*
 * Hosts a report-parameter panel in a docking window with toolbars and a status bar, and routes
 * user actions to a shared Transaction. The EpiTransaction constructor builds the layout, hands
 * the status panel to the Transaction and hooks the books grid and the ReportParmsView. Grid
 * inserts and deletes are cancelled at the grid and redone through the Transaction. Parameter
 * changes then refresh a text box that says whether some or all books are selected. Combos are
 * filled in SetDisplay. OnFormLoaded takes agent, group or process parameters from the launch
 * options, and the toolbar keys map to print, preview, generate, defaults and process-task calls.
 */
#pragma warning disable 1591
#pragma warning disable 1587
namespace Erp.UI.Rpt.ARCashRcptEdit
{
    using System;
    using System.ComponentModel;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinStatusBar;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.UI.FormFunctions;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;

    /// <summary>
    /// Summary description for ARCashRcptEditForm.
    /// </summary>
    public class ARCashRcptEditForm : Ice.Lib.Framework.EpiBaseForm
    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private System.ComponentModel.IContainer components;
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet; //static dependent data retrieves
        /// <summary>
        /// Set only by the EpiTransaction constructor, as a cast of its argument; every handler
        /// below reads it.
        /// </summary>
        private Transaction trans;
        /// <summary>
        /// Created in the constructor and filled by ComboFillDescrp in SetupCombos as the data
        /// behind the archive combo.
        /// </summary>
        private System.Data.DataTable dtArchiveList;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ReportFormAutoHideControl;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Erp.UI.Rpt.ARCashRcptEdit.MainPanel mainPanel1;
        /// <summary>
        /// Empty until OnFormLoaded copies the launch value into it; OnClickClear reapplies it
        /// after resetting parameters.
        /// </summary>
        private string _groupID = "";

        /// <summary>
        /// The default constructor.
        /// </summary>
        public ARCashRcptEditForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            // This call is required by the designer.
            InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent must run first, because the lines after it reach baseStatusBar, the
        /// toolbars manager and the books grid, which are all created there.
        /// </summary>
        public ARCashRcptEditForm(Ice.Lib.Framework.EpiTransaction iTrans)	:	base(iTrans)
        {    
            // This call is required by the designer.
            InitializeComponent();
            // Add any initialization after the InitializeComponent() call.

            trans = (Transaction)iTrans;

            // The "sbpStatus" key is the one given to ultraStatusPanel1 in InitializeComponent, so
            // the lookup depends on that key staying the same.
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"]; 

            //creates any report related images for the toolbar
            this.SetupToolbarImages(this.baseToolbarsManager);
            retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(trans);
            this.dtArchiveList = new System.Data.DataTable();

            //When any row is added or deleted through the grid..
            this.mainPanel1.filterPanel1.booksPanel1.grdGLBooks.BeforeRowInsert += new BeforeRowInsertEventHandler(this.beforeRowInsert);
            // Escape in the books grid undoes through the Transaction; see grid_KeyDown.
            this.mainPanel1.filterPanel1.booksPanel1.grdGLBooks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            this.mainPanel1.filterPanel1.booksPanel1.grdGLBooks.AfterRowsDeleted += new System.EventHandler(this.grid_AfterRowsDeleted);
            this.mainPanel1.filterPanel1.booksPanel1.grdGLBooks.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);

            // Notification event that gets triggered when the Report Parms record changes.
            trans.ReportParmsView.EpiViewNotification += new Ice.Lib.Framework.EpiViewNotification(ReportParmsView_EpiViewNotification);

        }

        /// <summary>
        /// Runs on each ReportParmsView notification, including the ones SetupCombos and
        /// grid_AfterRowsDeleted raise. The text reflects the BookList view's row count: with 3
        /// rows it shows the "SomeSelected" string, and with 0 rows it shows "AllSelected".
        /// </summary>
        private void ReportParmsView_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
        {
            if (trans.EpiDataViews["BookList"].dataView.Count > 0) {
                this.mainPanel1.detailPanel1.txtBooks.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
            }
            else {
                this.mainPanel1.detailPanel1.txtBooks.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Deregister event handler.
                try
                {
                    // The Load handler is attached in InitializeComponent and the grid handlers in
                    // the constructor, so all of them are detached here. If any removal throws,
                    // the rest of the block is skipped, a message naming the form is shown, and
                    // disposal still goes on.
                    this.Load -= new System.EventHandler(this.ReportForm_Load);
                    this.mainPanel1.filterPanel1.booksPanel1.grdGLBooks.BeforeRowInsert -= new BeforeRowInsertEventHandler(this.beforeRowInsert);
                    this.mainPanel1.filterPanel1.booksPanel1.grdGLBooks.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
                    this.mainPanel1.filterPanel1.booksPanel1.grdGLBooks.AfterRowsDeleted -= new System.EventHandler(this.grid_AfterRowsDeleted);
                    this.mainPanel1.filterPanel1.booksPanel1.grdGLBooks.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                    
                    trans.ReportParmsView.EpiViewNotification -= new Ice.Lib.Framework.EpiViewNotification(ReportParmsView_EpiViewNotification);
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + Name);
                }
				
                // components holds the toolbars and dock managers that were created with it as
                // their container.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. mainPanel1 sits in dockableWindow1 inside windowDockingArea1, which
        /// is docked at the top. Status panels are keyed sbpStatus, sbpCompany, sbpDate and
        /// sbpTime, and the tool keys set here are the strings OnClickMiscTool switches on. The
        /// Load event is subscribed near the end, and the BeginInit and SuspendLayout calls are
        /// paired with EndInit and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ARCashRcptEditForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("f4699b07-74fe-48a6-9fa9-b89bc62b342b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("e7a35d22-bcf0-4001-80f3-4c9ed8849f12"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f4699b07-74fe-48a6-9fa9-b89bc62b342b"), -1);
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar Standard_Tools = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar Navigation_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool logoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool NavigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool UndoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            this.mainPanel1 = new Erp.UI.Rpt.ARCashRcptEdit.MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._ReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this._ReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "866229bb-81a3-4ba6-828e-d454a0d43865";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(480, 392);
            this.mainPanel1.TabIndex = 47;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 274);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.AutoSize;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.AutoSize;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.AutoSize;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(480, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseDockManager
            // 
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(352, -220, 558, 258);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(480, 410);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _ReportFormUnpinnedTabAreaLeft
            // 
            this._ReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 46);
            this._ReportFormUnpinnedTabAreaLeft.Name = "_ReportFormUnpinnedTabAreaLeft";
            this._ReportFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 228);
            this._ReportFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _ReportFormUnpinnedTabAreaRight
            // 
            this._ReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(480, 46);
            this._ReportFormUnpinnedTabAreaRight.Name = "_ReportFormUnpinnedTabAreaRight";
            this._ReportFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 228);
            this._ReportFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _ReportFormUnpinnedTabAreaTop
            // 
            this._ReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 46);
            this._ReportFormUnpinnedTabAreaTop.Name = "_ReportFormUnpinnedTabAreaTop";
            this._ReportFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(480, 0);
            this._ReportFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _ReportFormUnpinnedTabAreaBottom
            // 
            this._ReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 274);
            this._ReportFormUnpinnedTabAreaBottom.Name = "_ReportFormUnpinnedTabAreaBottom";
            this._ReportFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(480, 0);
            this._ReportFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _ReportFormAutoHideControl
            // 
            this._ReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._ReportFormAutoHideControl.Name = "_ReportFormAutoHideControl";
            this._ReportFormAutoHideControl.Owner = this.baseDockManager;
            this._ReportFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 46);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(480, 415);
            this.windowDockingArea1.TabIndex = 42;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.mainPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(480, 410);
            this.dockableWindow1.TabIndex = 47;
            // 
            // _ReportForm_Toolbars_Dock_Area_Left
            // 
            this._ReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 46);
            this._ReportForm_Toolbars_Dock_Area_Left.Name = "_ReportForm_Toolbars_Dock_Area_Left";
            this._ReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 228);
            this._ReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            MainMenu.DockedColumn = 0;
            MainMenu.DockedRow = 0;
            MainMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu,
            EditMenu,
            ViewMenu,
            FavoritesMenu,
            ToolsMenu,
            ActionsMenu,
            HelpMenu});
            MainMenu.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(MainMenu, "ultraToolbar1");
            Standard_Tools.DockedColumn = 0;
            Standard_Tools.DockedRow = 1;
            Standard_Tools.FloatingSize = new System.Drawing.Size(210, 22);
            PrintTool.InstanceProps.IsFirstInGroup = true;
            CutTool.InstanceProps.IsFirstInGroup = true;
            Standard_Tools.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool,
            DeleteTool,
            PrintTool,
            PrintPreviewTool,
            GenerateTool,
            CutTool,
            CopyTool,
            PasteTool});
            Standard_Tools.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(Standard_Tools, "ultraToolbar2");
            Navigation_Toolbar.DockedColumn = 1;
            Navigation_Toolbar.DockedRow = 1;
            Navigation_Toolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(Navigation_Toolbar, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            MainMenu,
            Standard_Tools,
            Navigation_Toolbar});
            FileMenu2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(FileMenu2.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            FileMenu2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool2,
            DeleteTool2,
            PrintTool2,
            PrintPreviewTool2,
            GenerateTool2,
            ExitTool});
            FileMenu2.ForceApplyResources = "SharedPropsInternal";
            EditMenu2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(EditMenu2.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            CutTool2.InstanceProps.IsFirstInGroup = true;
            EditMenu2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CutTool2,
            CopyTool2,
            PasteTool2});
            EditMenu2.ForceApplyResources = "SharedPropsInternal";
            HelpMenu2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(HelpMenu2.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            HelpMenu2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AboutTool});
            HelpMenu2.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            NewTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            NewTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(NewTool3.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            NewTool3.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            SaveTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            SaveTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(SaveTool2.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            SaveTool2.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            DeleteTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            DeleteTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(DeleteTool3.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            DeleteTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            DeleteTool3.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ExitTool2.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            ExitTool2.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            CutTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            CutTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(CutTool3.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            CutTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            CutTool3.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            CopyTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            CopyTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(CopyTool3.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            CopyTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            CopyTool3.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            PasteTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            PasteTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(PasteTool3.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            PasteTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            PasteTool3.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(AboutTool2.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            AboutTool2.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            PrintTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            PrintTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(PrintTool3.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            PrintTool3.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            PrintPreviewTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            PrintPreviewTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(PrintPreviewTool3.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            PrintPreviewTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            PrintPreviewTool3.ForceApplyResources = "SharedPropsInternal";
            ToolsMenu2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(ToolsMenu2.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            CustomizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            ToolsMenu2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CustomizeTool,
            SaveCustomTool,
            TransUIUtilTool,
            RefreshTranslationTool,
            OptionsTool,
            ResetLayoutsTool});
            ToolsMenu2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SaveCustomTool2.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            SaveCustomTool2.ForceApplyResources = "SharedPropsInternal";
            CustomizeTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(CustomizeTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            CustomizeTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(logoTool.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
            logoTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(TransUIUtilTool2.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            TransUIUtilTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(RefreshTranslationTool2.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            RefreshTranslationTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(OptionsTool2.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            OptionsTool2.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            PrimarySearchTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            PrimarySearchTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            PrimarySearchTool.SharedPropsInternal.Enabled = false;
            resources.ApplyResources(ResetLayoutsTool2.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            ResetLayoutsTool2.ForceApplyResources = "SharedPropsInternal";
            NewMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            resources.ApplyResources(NavigationTool.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            NavigationTool.ForceApplyResources = "SharedPropsInternal";
            ViewMenu2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(ViewMenu2.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            ViewMenu2.SharedPropsInternal.Visible = false;
            ViewMenu2.ForceApplyResources = "SharedPropsInternal";
            FavoritesMenu2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(FavoritesMenu2.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            FavoritesMenu2.SharedPropsInternal.Visible = false;
            FavoritesMenu2.ForceApplyResources = "SharedPropsInternal";
            ActionsMenu2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(ActionsMenu2.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            ActionsMenu2.ForceApplyResources = "SharedPropsInternal";
            SaveMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            SaveMenuTool.SharedPropsInternal.Visible = false;
            resources.ApplyResources(UndoTool.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            UndoTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            UndoTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(GenerateTool3.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            GenerateTool3.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu2,
            EditMenu2,
            HelpMenu2,
            NewTool3,
            SaveTool2,
            DeleteTool3,
            ExitTool2,
            CutTool3,
            CopyTool3,
            PasteTool3,
            AboutTool2,
            PrintTool3,
            PrintPreviewTool3,
            ToolsMenu2,
            SaveCustomTool2,
            CustomizeTool2,
            logoTool,
            TransUIUtilTool2,
            RefreshTranslationTool2,
            OptionsTool2,
            PrimarySearchTool,
            ResetLayoutsTool2,
            NewMenuTool,
            NavigationTool,
            ViewMenu2,
            FavoritesMenu2,
            ActionsMenu2,
            SaveMenuTool,
            UndoTool,
            GenerateTool3});
            // 
            // _ReportForm_Toolbars_Dock_Area_Right
            // 
            this._ReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(480, 46);
            this._ReportForm_Toolbars_Dock_Area_Right.Name = "_ReportForm_Toolbars_Dock_Area_Right";
            this._ReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 228);
            this._ReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ReportForm_Toolbars_Dock_Area_Top
            // 
            this._ReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ReportForm_Toolbars_Dock_Area_Top.Name = "_ReportForm_Toolbars_Dock_Area_Top";
            this._ReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(480, 46);
            this._ReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ReportForm_Toolbars_Dock_Area_Bottom
            // 
            this._ReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 274);
            this._ReportForm_Toolbars_Dock_Area_Bottom.Name = "_ReportForm_Toolbars_Dock_Area_Bottom";
            this._ReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(480, 0);
            this._ReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // ARCashRcptEditForm
            // 
            this.ClientSize = new System.Drawing.Size(480, 294);
            this.Controls.Add(this._ReportFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaTop);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaRight);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "ARCashRcptEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
        
        //Added to support VS2005 Windows Form Designer
        [System.STAThread()]
        public static void Main()
        {            
        }

        /// <summary>
        /// Mapped to ToolStrip.NewButton.Click
        /// </summary>
        protected override void OnClickNew(string newButtonText)
        {
            
        }

        /// <summary>
        /// Mapped to ToolStrip.NewButton.Click with no index specified, or a specified index of 0, where Detail pages do not apply.
        /// This is in addition to OnClickNew(string newButtonText).
        /// </summary>
        protected override void OnClickNew()
        {
			// Any exception from the sheet lookup or the new record is swallowed, so a failed New
			// does nothing visible.
			try
			{

                string sheetKey = Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(this.mainPanel1);
                // A new BookList record is added only when the active sheet is "BooksPanel"; on
                // any other sheet New does nothing.
                if (sheetKey == "BooksPanel")
                {
                    trans.GetNewRecord("BookList");
                }
            }
			catch
			{
            }
        }
        /// <summary>
        /// Mapped to ToolStrip.UndoButton.Click
        /// </summary>
        protected override void OnClickUndo()
        {

        }
        /// <summary>
        /// Mapped to ToolStrip.SaveButton.Click
        /// </summary>
        protected override void OnClickSave()
        {

        }
        /// <summary>
        /// Mapped to ToolStrip.DeleteButton.Click
        /// </summary>
        protected override void OnClickDelete()
        {
			try
			{
                // Exceptions from the delete are swallowed silently.
                trans.Delete();
            }
			catch
			{
            }
        }

        /// <summary>
        /// Mapped to ToolStrip.PrimarySearchButton.Click
        /// </summary>
        protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
        {
            
        }
        /// <summary>
        /// Mapped to ToolStrip.ClearButton.Click
        /// </summary>
        protected override void OnClickClear()
        {
			try
			{
                // Resets the parameters, then sets the group ID captured in OnFormLoaded again so
                // the fresh parameters carry it. With no launch options, the ID is the empty
                // string.
                trans.GetNewParameters();
                trans.setGroupID(_groupID);
            }
			catch
			{
            }
        }

        /// <summary>
        /// Binds the style and schedule combos to Transaction lists, each with a display and value
        /// column and filtered on the display column. It then fills the archive combo from the
        /// string that GetRptArchiveList returns. The final Notify refreshes the bound controls and
        /// also fires ReportParmsView_EpiViewNotification, which sets the books text.
        /// </summary>
        private void SetupCombos()
        {
            this.mainPanel1.detailPanel1.cboStyle.DataSource = trans.StyleList;
            this.mainPanel1.detailPanel1.cboStyle.DisplayMember = "StyleDescription";
            this.mainPanel1.detailPanel1.cboStyle.ValueMember = "StyleNum";
            this.mainPanel1.detailPanel1.cboStyle.SetColumnFilter("StyleDescription");

            this.mainPanel1.detailPanel1.cboSchedule.DataSource = trans.Schedules;
            this.mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
            this.mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
            this.mainPanel1.detailPanel1.cboSchedule.SetColumnFilter("SchedDesc");

            string arcvList = trans.GetRptArchiveList();
            Ice.Lib.Framework.FormFunctions.ComboFillDescrp(arcvList, dtArchiveList, this.mainPanel1.detailPanel1.cboArchive, true);

            //notify any textboxes to update their place in the format list.
            trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
        }


        protected override void SetDisplay()
        {
            base.SetDisplay();

            // Populate dropdown lists here, after the user context has been updated.  This way the 
            // dropdown lists will have only appropriate data in them based on user context.
            
            this.SetupCombos();
        }

        /// <summary>
        /// This will be called to give the Transaction's error handler a chance to act before
        /// the ReportForm closes itself.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.NewDetail); // this puts us in an unmodifiable state

            // A BusinessObjectException raised while closing cancels the close, so the form stays
            // open; other exceptions propagate.
            try
            {
                base.OnClosing(e);
            }
            catch (Ice.Common.BusinessObjectException)
            {
                e.Cancel = true;
            }
        }

        private void ReportForm_Load(object sender, System.EventArgs e)
        {
            // Adjusts the report toolbar to the Transaction's SsrsPrintOpt once the form loads.
            Ice.Lib.Report.EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager, trans.SsrsPrintOpt);
        }
        
        protected override void OnClickMiscTool(string ToolKey)
        {
            switch (ToolKey)
            {
                // Only the exact value "Client" prints on the client; any other SsrsPrintOpt
                // value, empty included, runs the one-argument server print.
                case "PrintTool":
                    //Since Direct Print is hidden, call the BO based on report server print option.
                    if (trans.SsrsPrintOpt == "Client")
                    {
                        trans.RunDirect("Print", "Client");
                    }
                    else
                    {
                        trans.RunDirect("Print");
                    }
                    break;

                // The explicit server and client print tools ignore SsrsPrintOpt and always use
                // their own target.
                case "PrintServerTool":
                    trans.RunDirect("Print");
                    break;

                case "PrintClientTool":
                    trans.RunDirect("Print", "Client");
                    break;

                case "PrintPreviewTool":
                    trans.RunDirect("Preview");
                    break;

                case "GenerateTool":
                    trans.RunDirect("Generate");
                    break;

                case "DefSaveTool":
                    trans.SaveDefaults();
                    break;

                case "DefGetTool":
                    trans.GetDefaults();
                    break;

                case "DefRemoveTool":
                    // Passes an empty string as the argument to RemoveDefaults.
                    trans.RemoveDefaults(string.Empty);
                    break;

                case "ProcessTool":
                    trans.SaveProcessTask();
                    break;
            }

            // Runs after the switch for every key, handled or not, so the base form also sees each
            // tool click.
            base.OnClickMiscTool(ToolKey);
        }

        protected override void OnFormLoaded()
        {
            base.OnFormLoaded();
            // A ReportArgs launch loads parameters from the agent schedule. Any other non-null
            // launch value sets the group ID from ValueIn.ToString().
            if (LaunchFormOpts != null && LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs)
            {
                Ice.UI.FormFunctions.ReportArgs ops = (Ice.UI.FormFunctions.ReportArgs)this.LaunchFormOpts;
                trans.GetParamsFromAgent(ops.agentID, ops.angetSchedNum, ops.agentTaskNum);
            }
            else if (LaunchFormOpts != null)
            {
                _groupID = LaunchFormOpts.ValueIn.ToString();
                trans.setGroupID(_groupID);
            }
            // Checked on its own after the block above. A ProcessArgs that is not a ReportArgs has
            // already gone through the else-if, so its ValueIn is applied as the group ID before
            // the task definition loads.
            if (LaunchFormOpts != null && LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs)
            {
                Ice.UI.FormFunctions.ProcessArgs processArgs = (Ice.UI.FormFunctions.ProcessArgs)this.LaunchFormOpts;
                trans.GetParamTaskDef(processArgs.processCompany, processArgs.processSystemCode, processArgs.processID, processArgs.taskNum);
            }
        }

        private void beforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            // Cancels the grid's own row insert; the new row comes from the Transaction instead.
            // The cast below expects the sender to be an EpiUltraGrid.
            e.Cancel = true;
            string epiBinding;
            trans.SetCurrentEvent(TransactionEvent.NewRow);

            epiBinding = ((Ice.Lib.Framework.EpiUltraGrid)sender).EpiBinding;

            // A grid with an empty EpiBinding gets no new record, though the NewRow event has
            // already been set.
            if (epiBinding.Length > 0)
            {
                trans.GetNewRecord(epiBinding);
            }
        }
        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // Cancels the grid's own deletion and deletes through the Transaction instead.
            e.Cancel = true;
            trans.Delete();
        }
        private void grid_AfterRowsDeleted(object sender, System.EventArgs e)
        {
            // Re-raises the parameter notification so bound controls and the books text refresh
            // after a deletion.
            trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
        }

        private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape is the only key handled here; all other keys pass through unchanged.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Escape:
                    trans.Undo();
                    break;
            }
        }

    }
}
#pragma warning restore 1587
#pragma warning restore 1591
