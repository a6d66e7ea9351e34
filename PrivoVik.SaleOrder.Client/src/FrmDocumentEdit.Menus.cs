// Written for this project: the refresh-from-business menu of FrmDocumentEdit, whose three handlers (ConfirmPrintAndSku, EventHandlers) no
// item of the first commit reached: a drop-down after the refresh button, enabled while the document can be saved.
using System;
using System.Windows.Forms;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmDocumentEdit
    {
        private ToolStripDropDownButton btnRefreshFromBiz;
        private ToolStripMenuItem mnuRefreshFromBizAll, mnuRefreshFromBizOrder, mnuRefreshFromBizSku;

        private void AddRefreshFromBizMenu()
        {
            mnuRefreshFromBizAll = new ToolStripMenuItem("全部", null, new EventHandler(mnuRefreshFromBizAll_Click), "mnuRefreshFromBizAll");
            mnuRefreshFromBizOrder = new ToolStripMenuItem("单据表头", null, new EventHandler(mnuRefreshFromBizOrder_Click), "mnuRefreshFromBizOrder");
            mnuRefreshFromBizSku = new ToolStripMenuItem("产品明细", null, new EventHandler(mnuRefreshFromBizSku_Click), "mnuRefreshFromBizSku");
            btnRefreshFromBiz = new ToolStripDropDownButton("从业务刷新");
            btnRefreshFromBiz.DropDownItems.AddRange(new ToolStripItem[] { mnuRefreshFromBizAll, mnuRefreshFromBizOrder, mnuRefreshFromBizSku });
            btnRefreshFromBiz.Name = "btnRefreshFromBiz";
            btnRefreshFromBiz.TextImageRelation = TextImageRelation.ImageAboveText;
            btnRefreshFromBiz.Enabled = btnSave.Enabled;
            btnSave.EnabledChanged += delegate { btnRefreshFromBiz.Enabled = btnSave.Enabled; };
            tlpDocument.Items.Insert(tlpDocument.Items.IndexOf(btnRefresh) + 1, btnRefreshFromBiz);
        }
    }
}
