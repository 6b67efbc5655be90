using Ice.Lib.Framework;

namespace Erp.UI.Rpt.ARCashRcptEdit
{
	public partial class FilterPanel
	{
    }
}
