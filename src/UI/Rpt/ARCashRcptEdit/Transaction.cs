/*
 * Drives the ARCashRcptEdit report screen by keeping two datasets in step: the adapter's report
 * parameter row and a local GL book list. TransactionLoad wires both into views, connects the
 * adapter, hooks change handlers and fetches fresh parameters. Before a run, agent submit,
 * defaults save or task save, preSubmit folds the book rows into the BookIDList parameter. After
 * defaults, agent parameters or a task definition are loaded, loadParms rebuilds the book list
 * from the "~"-separated BookIDList. LookupBooks serves three callers: the search button,
 * validating a typed BookID, and that batch reload.
 */
using System;
using System.Data;

using Erp.BO;
using Erp.Proxy.Rpt;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Report;
using Erp.Rpt;
using Erp.Adapters;

namespace Erp.UI.Rpt.ARCashRcptEdit
{
   /// <summary>
   /// Report settings transaction. It keeps the selected GL books in its own dataset and writes
   /// them into the report parameters as BookIDList before every run, agent submit, defaults save or task save.
   /// </summary>
   public class Transaction : EpiReportTransaction
    {
      /// <summary>
      /// Bound to dsBookList.GLBookList under the name "BookList" in TransactionLoad.
      /// </summary>
      private EpiDataView BookListView = new EpiDataView(true, "NewFilter");

      /// <summary>
      /// Local only; its rows reach the report solely through preSubmit writing BookIDList.
      /// </summary>
      private GLBookListDataSet dsBookList = new GLBookListDataSet();
        private ARCashRcptEditAdapter adapter;

        /// <summary>
        /// The adapter gets this transaction as its sender, so BOConnect takes the session from
        /// here; a connect failure throws before the adapter is added to AdapterList.
        /// </summary>
        public override void TransactionLoad()
        {

            base.PreTransactionLoad(this);
            adapter = new ARCashRcptEditAdapter(this);
            // LookupBooks reads PrimaryKey[0] of this table to skip the key column when copying a
            // found book, which relies on the key set here.
            setTableKey(dsBookList.GLBookList, "BookID");
            
            loadEpiDataView(BookListView, "BookList", dsBookList.GLBookList, false);
            loadEpiDataView(ReportParmsView, "ReportParam", adapter.ReportData.ARCashRcptEditParam, false);
            
            adapter.BOConnect();
            AdapterList.Add(adapter);
            SetupCallContext();
            adapter.ReportData.ARCashRcptEditParam.ColumnChanged += new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
            dsBookList.GLBookList.ColumnChanging += new DataColumnChangeEventHandler(GLBookList_ColumnChanging);
            StyleList = adapter.ReportData.ReportStyle;
            GetNewParameters();

            this.setupRowRules();


        }

      #region Methods
      /// <summary>
      /// Validates a BookID edited in the list. When TransChangeData is set, the change is skipped,
      /// because the transaction is writing the row itself. Otherwise the proposed ID is looked up,
      /// and a UIException rejects the change, so the old value stays.
      /// </summary>
      private void GLBookList_ColumnChanging(object sender, DataColumnChangeEventArgs e)
      {
         string columnName = e.Column.ColumnName;
         if (columnName == "BookID" && (!TransChangeData && !LookupBooks(false, e.ProposedValue.ToString(), "")))
         {
            throw new UIException();
         }
      }
      #endregion


      public Transaction(object Sender)
            : base(Sender)
        {

        }

        /// <summary>
        /// Dispose EpiView event handlers and anything else as required
        /// </summary>
        /// <param name="disposing"></param>
        public override void Dispose(bool disposing)
        {
            // A failed unsubscribe is reported with the transaction's Name instead of stopping
            // disposal; base.Dispose still runs.
            if (disposing)
            {
                try
                {

                    adapter.ReportData.ARCashRcptEditParam.ColumnChanged -= new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                    dsBookList.GLBookList.ColumnChanging -= new DataColumnChangeEventHandler(GLBookList_ColumnChanging);
               }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Example: with AgentSchedNum 0 the RecurringTask control is disabled; with AgentTaskNum 3
        /// the AgentSchedNum control is disabled.
        /// </summary>
        private void setupRowRules()
        {
           var rowRule = new RowRule("AgentSchedNum", RuleCondition.Equals, 0);
            rowRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", SettingStyle.Disabled));
            ReportParmsView.AddRowRule(rowRule);

            var rowRule2 = new RowRule("AgentTaskNum", RuleCondition.GreaterThan, 0);
            rowRule2.AddAction(RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", SettingStyle.Disabled));
            ReportParmsView.AddRowRule(rowRule2);

        }

      /// <summary>
      /// Clears the book filter and reloads the books listed in the report parameters.
      /// </summary>
      public void loadParms()
      {
         // Empties the list first; if BookIDList is empty, LookupBooks returns true without
         // searching and the list stays empty.
         clearFilters();
         //load books
         LookupBooks(false, "", ReportParmsView.dataView[ReportParmsView.Row]["BookIDList"].ToString());
      }

      #region External Service Calls to the Adapter
      protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }

        /// <summary>
        /// Set up for submit and then run the report
        /// </summary>
        /// <returns></returns>
        protected override bool adapterRunDirect()
        {
            // preSubmit runs first so BookIDList matches the book list shown at the moment of
            // running.
            preSubmit();
            return adapter.RunDirect();
        }
        /// <summary>
        /// Set up for submit and then submit the report to the agent
        /// </summary>
        /// <param name="agentID"></param>
        /// <param name="agentSchedNum"></param>
        /// <param name="agentTaskNum"></param>
        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            preSubmit();
            adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            // The task's BookIDList is loaded into the book list, as for defaults and process tasks.
            if (ReportParmsView.dataView.Count > 0)
            {
                this.loadParms();
            }
        }

        /// <summary>
        /// Calls the adapter clears the datasets
        /// </summary>
        protected override void adapterClearDataSets()
        {
            // Failures are shown to the user and not propagated.
            try
            {
                adapter.clearData();
            }
            catch (Exception e)
            {
                Ice.Lib.ExceptionBox.Show(e);
            }

        }

        protected override string adapterGetRptArchiveList()
        {
            return adapter.GetRptArchiveList();

        }

        /// <summary>
        /// After the defaults load, the book list is rebuilt and the parameter view is notified so
        /// its bound controls show the loaded values.
        /// </summary>
        protected override bool adapterGetDefaults()
        {
            bool ok = adapter.GetDefaults();
            if (ReportParmsView.dataView.Count > 0)
            {
                this.loadParms();
                ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
            }
            return ok;

        }
        /// <summary>
        /// Save the defaults
        /// </summary>
        /// <returns></returns>
        protected override bool adapterSaveDefaults()
        {
            // preSubmit first so the saved defaults carry the current books, which
            // adapterGetDefaults later reads back through loadParms.
            preSubmit();
            return adapter.SaveDefaults();
        }

        /// <summary>
        /// Removes a default param set
        /// </summary>
        /// <param name="paramSetID"></param>
        /// <returns></returns>
        protected override bool adapterRemoveDefaults(string paramSetID)
        {
            // No preSubmit here, since removal goes by paramSetID alone.
            return adapter.RemoveDefaults(paramSetID);
        }

        #endregion

        /// <summary>
        /// Stores the selected book IDs in the report parameters.
        /// </summary>
        private void preSubmit()
        {

            // Builds BookIDList from every BookID row; the write assumes ReportParmsView has a
            // current row and is wrapped in TranBeginEdit/TranEndEdit on that row.
            string strBookIDs = EpiReportFunctions.CreateList(dsBookList.GLBookList, "BookID");
            TranBeginEdit();
            ReportParmsView.dataView[ReportParmsView.Row]["BookIDList"] = strBookIDs;
            TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
        }


        protected override bool adapterGetNewParameters()
        {
            return adapter.GetNewParameters();
        }


        /// <summary>
        /// Commits the row edit first; then, when AgentSchedNum becomes 0, RecurringTask is forced
        /// to false, so an unscheduled task cannot stay recurring, and the view is notified.
        /// </summary>
        private void ReportParms_ColumnChanged(object sender, DataColumnChangeEventArgs ea)
        {
            ea.Row.EndEdit();
            string columnName = ea.Column.ColumnName;
            if (columnName == "AgentSchedNum")
            {
                if (Convert.ToInt64(ea.ProposedValue) == 0)
                {
                    ea.Row["RecurringTask"] = false;
                }
                ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));

            }
        }
      #region GroupAndTasks

      /// <summary>
      /// Writes CurrentGroupID into the current parameter row, commits it, and re-initializes every
      /// control bound to the view.
      /// </summary>
      internal void setGroupID(string groupID)
      {
         
        
         ReportParmsView.dataView[ReportParmsView.Row]["CurrentGroupID"] = groupID;
         ReportParmsView.dataView[ReportParmsView.Row].Row.EndEdit();
         NotifyAll(EpiTransaction.NotifyType.Initialize, ReportParmsView);
      }

      /// <summary>
      /// Loads the task definition, then rebuilds the book list from its BookIDList when a
      /// parameter row exists.
      /// </summary>
      protected override void adapterGetParamTaskDef()
      {
         adapter.GetParamTaskDef();

         if (ReportParmsView.dataView.Count > 0)
         {
            this.loadParms();
         }
      }

      /// <summary>
      /// preSubmit first so the saved task carries the current books.
      /// </summary>
      protected override void adapterSaveProcessTask()
      {
         preSubmit();
         adapter.SaveProcessTask();
      }
      #endregion

      /// <summary>
      /// Only the ReportParam.BookLookup button is handled; it opens the interactive search, whose
      /// selection replaces the whole list.
      /// </summary>
      protected override void OnButtonClick(EpiButtonClickArgs e)
      {
         string binding = e.Button.EpiBinding;
         if (binding == "ReportParam.BookLookup")
         {
            this.LookupBooks(true, "", "");
         }

      }

      public void clearFilters()
      {

         dsBookList.Clear();
         NotifyAll();
      }

      #region Look Up Books

      /// <summary>
      /// Looks up the GL books. Shows the search when requested, otherwise looks up
      /// a single book ID or a "~" separated list of book IDs.
      /// </summary>
      /// <param name="showSearch"></param>
      /// <param name="tableID"></param>
      /// <param name="loadString"></param>
      /// <returns></returns>

      bool LookupBooks(bool showSearch, string tableID, string loadString)
      {

         DataSet searchResults;
         bool ResultsFound = false;
         bool BatchSearch = false;
         string criteria = "";

         try
         {

            // Nothing to look up counts as valid, so an empty proposed BookID or empty BookIDList
            // passes.
            if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
            {
               return true;

            }
            else if (!showSearch)
            {
               if (tableID.Length > 0)
               {
                  criteria = "BookID = '" + tableID.Replace("'", "''") + " '";
               }
               else
               {
                  // Quotes are doubled before "~" becomes "','", so only the user's quotes are
                  // escaped; e.g. "A~B'C" becomes "A','B''C", giving BookID in ('A','B''C').
                  loadString = loadString.Replace("'", "''").Replace("~", "','");
                  criteria = "BookID in ('" + loadString + "')";
                  BatchSearch = true;
               }
            }

            // ResultsFound is set by reference; criteria stays empty when showSearch is true.
            searchResults = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "GLBookAdapter", ref ResultsFound, showSearch, criteria, true);
            if (ResultsFound)
            {

               // Search and batch results replace the whole list; single-ID validation takes the
               // other branch.
               if (showSearch || BatchSearch)
               {
                  TranBeginEdit();
                  dsBookList.Clear();
                  dsBookList.Merge(searchResults, true, MissingSchemaAction.Ignore);
                  TranEndEdit(BookListView.dataView[BookListView.dataView.Count - 1]);

                  BookListView.Notify(new EpiNotifyArgs(this, BookListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
                  ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));

               }
               else if (BookListView.HasRow)
               {
                  // Single-ID validation copies the first result's non-key columns into the
                  // current row; BookID itself is left to the pending change that triggered this
                  // lookup.
                  TranBeginEdit();

                  foreach (DataColumn dcSearchResult in searchResults.Tables[0].Columns)
                  {
                     if (dsBookList.GLBookList.Columns.Contains(dcSearchResult.ColumnName) && dcSearchResult.ColumnName != dsBookList.GLBookList.PrimaryKey[0].ColumnName)
                     {
                        BookListView.dataView[BookListView.Row][dcSearchResult.ColumnName] =
                           searchResults.Tables[0].Rows[0][dcSearchResult.ColumnName];
                     }
                  }
                  TranEndEdit(BookListView.dataView[BookListView.Row]);
               }
            }

         }
         catch (Exception ex)
         {
            // Errors are shown and swallowed; the current ResultsFound is returned, false if the
            // failure came before listLookup set it, so the ColumnChanging caller rejects the
            // edit.
            Ice.Lib.ExceptionBox.Show(ex);
         }

         return ResultsFound;
      }
      #endregion
   }
}
