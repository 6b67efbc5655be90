/*
 * Launcher that builds a Transaction, then the form that uses it.
 */
namespace Ice.Lib.App {
    using Ice.Lib;
    using Ice.Lib.Framework;

    public class Launch : EpiBaseLaunch {

        protected override void InitializeLaunch() {
            lTrans = new Erp.UI.Rpt.ARCashRcptEdit.Transaction(this);
            lForm = new Erp.UI.Rpt.ARCashRcptEdit.ARCashRcptEditForm(lTrans);
        }
    }
}
