/*
 * Creates the AllocEdit report transaction for this launch, then the report form built on that
 * transaction.
 */
using System.Windows.Forms;

namespace Ice.Lib.App
{
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            lTrans = new Erp.UI.Rpt.AllocEdit.Transaction(this);
            lForm = new Erp.UI.Rpt.AllocEdit.AllocEditReportForm(lTrans);
        }
    }
}
