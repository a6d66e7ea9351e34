using System;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// The node of a StatusTracer that was clicked.
    /// </summary>
    public class StatusNodeEventArgs : EventArgs
    {
        private StatusNode m_Node;

        public StatusNodeEventArgs(StatusNode node)
        {
            m_Node = node;
        }

        public StatusNode Node
        {
            get { return m_Node; }
        }
    }
}
