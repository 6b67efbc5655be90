/*
 * Shows a button bound to ReportParam.BookLookup above a grid filled from the GLBookList table of
 * a GLBookListDataSet. Only BookID and Description are visible, and the other ten columns are
 * hidden.
 */
#region Using directives
using System.ComponentModel;

using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Erp.UI.Rpt.ARCashRcptEdit;

using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinGrid;

using Erp.BO;
using Erp.UI;

#endregion
namespace Erp.UI.Rpt.ARCashRcptEdit
{
    /// <summary>
    /// Front end for the List of General Ledger Books. Contains a button that allows to open the General Ledger Books selection and a list with the General Ledger Books.
    /// </summary>
    public class GLBooksPanel : Ice.Lib.Framework.EpiBasePanel
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
		public GLBooksPanel()
		{
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
		}
        #endregion

        #region Dispose
        /// <summary>
        /// The dispose method that is called to ensure all objects are destroyed.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // InitializeComponent here never assigns components, so this check keeps Dispose
                // from using a null reference.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Component Designer generated code
		
        private Ice.Lib.Framework.EpiButton btnGLBooksList;
        /// <summary>
        /// Supplies the table the grid displays.
        /// </summary>
        private Erp.BO.GLBookListDataSet GLBookListDataSet1;

        /// <summary>
        /// Anchored on all four sides, so it grows and shrinks with the panel.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraGrid grdGLBooks;

        private System.ComponentModel.Container components = null;

        #region InitializeComponent

        /// <summary>
        /// BookID (width 215) and Description (width 290) are the visible columns. ResizeAllColumns
        /// scales them to fit the grid's width, and clicking a header sorts by that one column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GLBooksPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("GLBookList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MainBook");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COACode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inactive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COACodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCalendarID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdGLBooks = new Ice.Lib.Framework.EpiUltraGrid();
            this.GLBookListDataSet1 = new Erp.BO.GLBookListDataSet();
            this.btnGLBooksList = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdGLBooks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GLBookListDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdGLBooks
            // 
            this.grdGLBooks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdGLBooks.BaseCurrencyCols = new string[0];
            this.grdGLBooks.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdGLBooks.DataSource = this.GLBookListDataSet1.GLBookList;
            this.grdGLBooks.DisabledColumns = new string[0];
            this.grdGLBooks.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdGLBooks.DisplayLayout.AddNewBox.Prompt");
            this.grdGLBooks.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            resources.ApplyResources(ultraGridBand1, "ultraGridBand1");
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 215;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 290;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 17;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 8;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 8;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 8;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 17;
            ultraGridColumn8.Header.VisiblePosition = 13;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 25;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 8;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 19;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.Hidden = true;
            this.grdGLBooks.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdGLBooks.DisplayLayout.MaxBandDepth = 1;
            this.grdGLBooks.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdGLBooks.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdGLBooks.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdGLBooks.DocCurrencyCols = new string[0];
            this.grdGLBooks.EpiBinding = "BookList";
            this.grdGLBooks.EpiGuid = "95690a4d-34cd-4af3-a06b-f756361fd9f6";
            this.grdGLBooks.Location = new System.Drawing.Point(8, 32);
            this.grdGLBooks.Name = "grdGLBooks";
            this.grdGLBooks.PreserveColSettings = new string[0];
            this.grdGLBooks.Size = new System.Drawing.Size(526, 182);
            this.grdGLBooks.TabIndex = 91;
            resources.ApplyResources(this.grdGLBooks, "grdGLBooks");
            // 
            // GLBookListDataSet1
            // 
            this.GLBookListDataSet1.DataSetName = "BankAcctListDataSet";
            this.GLBookListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.GLBookListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnGLBooksList
            // 
            this.btnGLBooksList.DBColumn = "BookLookup";
            this.btnGLBooksList.EpiBinding = "ReportParam.BookLookup";
            this.btnGLBooksList.EpiGuid = "5c738455-f83a-46ad-918e-8144cf8d1f5c";
            this.btnGLBooksList.Location = new System.Drawing.Point(8, 7);
            this.btnGLBooksList.Name = "btnGLBooksList";
            this.btnGLBooksList.Size = new System.Drawing.Size(124, 22);
            this.btnGLBooksList.TabIndex = 105;
            resources.ApplyResources(this.btnGLBooksList, "btnGLBooksList");
            this.btnGLBooksList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // GLBooksPanel
            // 
            this.Controls.Add(this.btnGLBooksList);
            this.Controls.Add(this.grdGLBooks);
            this.Name = "GLBooksPanel";
            this.Size = new System.Drawing.Size(544, 222);
            this.Controls.SetChildIndex(this.grdGLBooks, 0);
            this.Controls.SetChildIndex(this.btnGLBooksList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdGLBooks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GLBookListDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
