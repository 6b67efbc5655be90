using Ice.Lib.Framework;
using Erp.UI.Rpt.ARCashRcptEdit;
using Erp.Adapters;

namespace Erp.UI.Rpt.ARCashRcptEdit
{
    public partial class FilterPanel : EpiDockManagerPanel
    {
    }
}
