/*
 * Declares the general ledger book list as a dataset with one table whose columns all carry
 * defaults: empty strings for the text columns, false for the two flags and Guid.Empty for
 * SysRowID.
 */
using System;
using System.Data;

namespace Erp.BO
{
    /// <summary>
    /// The list of general ledger books.
    /// </summary>
    public class GLBookListDataSet : DataSet
    {
        public GLBookListDataSet()
        {
            DataSetName = "GLBookListDataSet";
            // The GLBookList getter finds this table by the name its constructor passes to
            // DataTable, so the two names must stay the same or the getter returns null.
            Tables.Add(new GLBookListDataTable());
        }

        public GLBookListDataTable GLBookList
        {
            get { return (GLBookListDataTable)Tables["GLBookList"]; }
        }
    }

    public class GLBookListDataTable : DataTable
    {
        public GLBookListDataTable() : base("GLBookList")
        {
            foreach (string name in new[] { "Company", "BookID", "Description", "COACode", "CurrencyCode", "BookType", "COACodeDescription", "FiscalCalendarID", "RowMod" })
            {
                Columns.Add(name, typeof(string)).DefaultValue = "";
            }
            Columns.Add("MainBook", typeof(bool)).DefaultValue = false;
            Columns.Add("Inactive", typeof(bool)).DefaultValue = false;
            Columns.Add("SysRowID", typeof(Guid)).DefaultValue = Guid.Empty;
        }
    }
}
