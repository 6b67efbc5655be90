// Stand-in for the application server's GL book list and its client adapter: the books of the seed data.
using System.Data;
using Erp.BO;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Proxy.Lib;
using Erp.Proxy.BO;

namespace Erp.Proxy.BO
{
    public class GLBookImpl
    {
        public GLBookImpl(Session session) { }

        /// <summary>The books that fit the where clause, an expression on the list's columns, in BookID order.</summary>
        public GLBookListDataSet GetList(string whereClause)
        {
            var list = new GLBookListDataSet();
            DataTable books = Seed.Table("GLBook");
            foreach (DataRow book in books.Select(whereClause, "BookID"))
            {
                DataRow row = list.GLBookList.NewRow();
                foreach (DataColumn column in books.Columns) row[column.ColumnName] = book[column];
                list.GLBookList.Rows.Add(row);
            }
            list.AcceptChanges();
            return list;
        }
    }
}

namespace Erp.Adapters
{
    public class GLBookAdapter : Ice.UI.FormFunctions.ISearchAdapter
    {
        private readonly object sender;
        private GLBookImpl bo;

        public GLBookAdapter(object sender) { this.sender = sender; }

        public bool BOConnect()
        {
            bo = new GLBookImpl(FormFunctions.getILaunchSession(sender));
            return true;
        }

        public DataSet GetList(string whereClause) { return bo.GetList(whereClause); }
    }
}
