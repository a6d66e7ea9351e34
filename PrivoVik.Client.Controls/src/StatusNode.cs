/*
 * A node drawn by a StatusTracer, holding text, style, visibility, completion state and a comments
 * collection that is created on demand. Setters that change a value ask the attached tracer to
 * repaint only the affected area. Text, Enabled and Style repaint the text rectangle, Completed
 * repaints the node line rectangle, and Visible repaints the whole tracer. The three rectangles
 * are filled through internal setters and stay empty until those are called. With no tracer
 * attached, setters only store the new value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using PrivoVik.Client.Controls;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// 状态节点
    /// </summary>
    public class StatusNode
    {
        private string text;
        /// <summary>
        /// Null until Comments is first read.
        /// </summary>
        private CommentsCollection comments;

        private bool enabled;
        private StatusNodeStyle style;
        private StatusTracer tracer;
        private bool visible;
        private bool completed;

        /// <summary>
        /// Bounds last assigned through the Set methods, used as the areas to invalidate.
        /// </summary>
        private RectangleF textRectangle;
        private Rectangle nodeLineRectangle;
        private Rectangle commentsRectangle;

        private string name;
        /// <summary>
        /// Stays -1 until an internal caller assigns a position.
        /// </summary>
        private int index;

        #region 构造函数
        public StatusNode()
        {
            this.text = string.Empty;
            enabled = true;
            style = StatusNodeStyle.Text;
            tracer = null;
            visible = true;
            comments = null;
            completed = false;
            this.name = string.Empty;
            this.index = -1;
        }

        public StatusNode(string text)
        {
            this.text = text;
            enabled = true;
            style = StatusNodeStyle.Text;
            tracer = null;
            visible = true;
            comments = null;
            completed = false;
            this.name = string.Empty;
            this.index = -1;
        }

        #endregion

        #region 属性
        /// <summary>
        /// 该节点名称
        /// </summary>
        public string Text 
        {
            get 
            { 
                return text; 
            }
            set
            {
                // Assigning an equal value skips the repaint.
                if (text != value)
                {
                    text = value;
                    if (tracer != null)
                    {
                        // The float rectangle is truncated to ints here: an X of 10.7 and a width
                        // of 50.9 become 10 and 50.
                        tracer.Invalidate(new Rectangle((int)textRectangle.X, (int)textRectangle.Y, (int)textRectangle.Width, (int)textRectangle.Height));
                    }
                }
            }
        }

        /// <summary>
        /// 节点的键
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// 该节点的附属文档集合
        /// </summary>
        public CommentsCollection Comments
        {
            get
            {
                if (comments == null)
                {
                    // The collection is given this node as its owner.
                    comments = new CommentsCollection(this);
                }
                return comments;
            }
        }

        /// <summary>
        /// 该节点是否可用
        /// </summary>
        [DefaultValue(true)]
        public bool Enabled 
        {
            get 
            { 
                return enabled; 
            }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    if (tracer != null)
                    {
                        tracer.Invalidate(new Rectangle((int)textRectangle.X, (int)textRectangle.Y, (int)textRectangle.Width, (int)textRectangle.Height));
                    }
                }
            }
        }

        /// <summary>
        /// 该节点的样式
        /// </summary>
        [DefaultValue(StatusNodeStyle.Text)]
        public StatusNodeStyle Style
        {
            get 
            { 
                return style;
            }
            set
            {
                if (style != value)
                {
                    style = value;
                    if (tracer != null)
                    {
                        tracer.Invalidate(new Rectangle((int)textRectangle.X, (int)textRectangle.Y, (int)textRectangle.Width, (int)textRectangle.Height));
                    }
                }
            }
        }

        /// <summary> 
        /// 状态节点的工具
        /// </summary>
        [Browsable(false)]
        public StatusTracer Tracer
        {
            get 
            { 
                return tracer; 
            }
            // Only code in this assembly can attach a tracer; while it is null, setters store
            // values without repainting.
            internal set
            {
                tracer = value;
            }
        }

        /// <summary>
        /// 该节点是否可见
        /// </summary>
        [DefaultValue(true)]
        public bool Visible 
        {
            get 
            { 
                return visible;
            }
            set
            {
                if (visible != value)
                {
                    visible = value;
                    if (tracer != null)
                    {
                        // Repaints the whole tracer, not just one of this node's rectangles.
                        tracer.Invalidate();
                    }
                }
            }
        }


        /// <summary>
        /// 该节点是否已经完成
        /// </summary>
        [DefaultValue(false)]
        public bool Completed
        {
            get
            {
                return completed;
            }
            set
            {
                if (completed != value)
                {
                    completed = value;
                    if (tracer != null)
                    {
                        // Completion repaints only the node line area, not the text.
                        tracer.Invalidate(nodeLineRectangle);
                    }
                }
            }
        }

        /// <summary>
        /// 在树中的索引
        /// </summary>
        [Browsable(true)]
        public int Index
        {
            get
            {
                return index;
            }
            internal set
            {
                index = value;
            }
        }

        /// <summary>
        /// 文本的矩形范围
        /// </summary>
        internal RectangleF TextRectangle
        {
            get 
            {
                return textRectangle;
            }
        }
        #endregion

        /// <summary>
        /// Only records the bounds; nothing is repainted here.
        /// </summary>
        internal void SetTextRectangle(float x, float y, float width, float height)
        {
            textRectangle.X = x;
            textRectangle.Y = y;
            textRectangle.Width = width;
            textRectangle.Height = height;
        }

        internal void SetNodeLineRectangle(int x, int y, int width, int height)
        {
            nodeLineRectangle.X = x;
            nodeLineRectangle.Y = y;
            nodeLineRectangle.Width = width;
            nodeLineRectangle.Height = height;
        }

        internal void SetCommentsRectangle(int x, int y, int width, int height)
        {
            commentsRectangle.X = x;
            commentsRectangle.Y = y;
            commentsRectangle.Width = width;
            commentsRectangle.Height = height;
        }

        /// <summary>
        /// Repaints the comments area, and does nothing when no tracer is attached.
        /// </summary>
        internal void RefreshComments()
        {
            if (tracer != null)
            {
                tracer.Invalidate(commentsRectangle);
            }
        }

        /// <summary>
        /// to string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the text as stored, which is null if the node was constructed with null.
            return text;
        }
    }
}
