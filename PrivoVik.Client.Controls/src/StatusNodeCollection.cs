/*
 * Keeps each StatusNode tied to the tracer that shows it. Insert and set stamp the node with its
 * position and the owning tracer, while remove and clear reset both to -1 and null. Every change
 * then asks the tracer to refresh, so the control redraws whenever the list changes.
 */
using System;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// 状态节点集合
    /// </summary>
    public class StatusNodeCollection : System.Collections.ObjectModel.Collection<StatusNode>
    {
        /// <summary>
        /// The owning control. It may be null, which is why each Refresh call below is guarded.
        /// </summary>
        private StatusTracer tracer;
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="tracer"></param>
        public StatusNodeCollection(StatusTracer tracer)
        {
            this.tracer = tracer;
        }
        protected override void InsertItem(int index, StatusNode item)
        {
            base.InsertItem(index, item);
            item.Index = index;
            item.Tracer = tracer;
            if (tracer != null)
            {
                tracer.Refresh();
            }
        }
        protected override void RemoveItem(int index)
        {
            // The node is read before base removal because afterwards this index holds the next
            // item, or is out of range.
            StatusNode node = this[index];
            if (node != null)
            {
                node.Tracer = null;
                node.Index = -1;
            }
            base.RemoveItem(index);
            if (tracer != null)
            {
                tracer.Refresh();
            }
        }
        protected override void ClearItems()
        {
            // Nodes are detached while the list still holds them, since base.ClearItems empties
            // it.
            foreach (StatusNode node in this)
            {
                node.Tracer = null;
                node.Index = -1;
            }
            base.ClearItems();
            if (tracer != null)
            {
                tracer.Refresh();
            }
        }
        protected override void SetItem(int index, StatusNode item)
        {
            base.SetItem(index, item);
            item.Index = index;
            item.Tracer = tracer;
            if (tracer != null)
            {
                tracer.Refresh();
            }
        }
    }
}
