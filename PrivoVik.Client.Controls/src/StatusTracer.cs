/*
 * A WinForms control that draws a horizontal row of status nodes. Each node is a 15-pixel gradient
 * circle, or NodeImage, placed in 100-pixel slots, with dashed bars between nodes and a centred
 * label and comment lines below. Painting goes into an off-screen bitmap sized in OnSizeChanged:
 * OnPaintBackground clears it, then OnPaint draws into it and copies the clipped region to the
 * screen. While drawing, each node is given its label, comment and bar rectangles. HitTest later
 * reads those rectangles for the cursor and NodeClicked, so mouse handling relies on an earlier
 * paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// 状态跟踪器
    /// </summary>
    public class StatusTracer : Control
    {
        #region 字段
        /// <summary>
        /// Created lazily by the Nodes getter with this control as its tracer.
        /// </summary>
        private StatusNodeCollection nodes;
        /// <summary>
        /// 图形缓冲区
        /// </summary>
        private Bitmap drawBuffer;
        /// <summary>
        /// 节点图像
        /// </summary>
        private Image nodeImage;
        /// <summary>
        /// 节点边框颜色
        /// </summary>
        private Color nodeBorderColor;
        /// <summary>
        /// 节点颜色1
        /// </summary>
        private Color nodeColor1;
        /// <summary>
        /// 节点颜色2
        /// </summary>
        private Color nodeColor2;
        /// <summary>
        /// 跟踪器矩形
        /// </summary>
        private Rectangle tracerRectangle;
        #endregion
        #region 事件
        /// <summary>
        /// 节点事件
        /// </summary>
        public event StatusNodeEventHandler NodeClicked;
        #endregion
        public StatusTracer()
        {
            nodes = null;
            drawBuffer = null;
            this.BackColor = SystemColors.Window;
            nodeImage = null;
            nodeBorderColor = Color.DarkGray;
            nodeColor1 = Color.FromArgb(253, 252, 250);
            nodeColor2 = Color.FromArgb(241, 230, 223);
            // Starts as the first marker's box (x 49, y 7, height 15). DrawNode widens it, and the
            // appearance setters pass it to Invalidate.
            tracerRectangle.X = 49;
            tracerRectangle.Y = 7;
            tracerRectangle.Width = 0;
            tracerRectangle.Height = 15;
        }
        #region 属性
        /// <summary>
        /// 节点集合
        /// </summary>
        [Browsable(true), Category("Data")]
        public StatusNodeCollection Nodes
        {
            get
            {
                // Lazy creation means the designer and code share one collection bound to this
                // control.
                if (nodes == null)
                {
                    nodes = new StatusNodeCollection(this);
                }
                return nodes;
            }
        }
        /// <summary>
        /// 节点图像
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public Image NodeImage
        {
            get { return nodeImage; }
            set
            {
                // Assigning the same image again triggers no repaint.
                if (nodeImage != value)
                {
                    nodeImage = value;
                    Invalidate(tracerRectangle);
                }
            }
        }
        /// <summary>
        /// 节点边框颜色
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public Color NodeBorderColor
        {
            get { return nodeBorderColor; }
            set
            {
                if (nodeBorderColor != value)
                {
                    nodeBorderColor = value;
                    // Border and gradient colours are only used when no image is set, so with an
                    // image the repaint is skipped. NodeColor1 and NodeColor2 follow the same
                    // rule.
                    if (nodeImage == null)
                    {
                        Invalidate(tracerRectangle);
                    }
                }
            }
        }
        /// <summary>
        /// 节点颜色1
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public Color NodeColor1
        {
            get { return nodeColor1; }
            set
            {
                if (nodeColor1 != value)
                {
                    nodeColor1 = value;
                    if (nodeImage == null)
                    {
                        Invalidate(tracerRectangle);
                    }
                }
            }
        }
        /// <summary>
        /// 节点颜色2
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public Color NodeColor2
        {
            get { return nodeColor2; }
            set
            {
                if (nodeColor2 != value)
                {
                    nodeColor2 = value;
                    if (nodeImage == null)
                    {
                        Invalidate(tracerRectangle);
                    }
                }
            }
        }
        #endregion
        #region 方法
        protected override void OnSizeChanged(EventArgs e)
        {
            // The old bitmap is disposed before being replaced, so each resize frees the previous
            // GDI+ buffer.
            if (drawBuffer != null)
            {
                drawBuffer.Dispose();
            }
            drawBuffer = null;
            // A Bitmap cannot have a zero width or height, so a collapsed control keeps a null
            // buffer and both paint overrides do nothing.
            if (Width != 0 && Height != 0)
            {
                drawBuffer = new Bitmap(Width, Height);
                Invalidate();
            }
            base.OnSizeChanged(e);
        }
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // The background is cleared only inside the buffer and only within the clip rectangle.
            // The screen changes when OnPaint copies the buffer.
            if (drawBuffer != null)
            {
                Graphics bufferGraphics = Graphics.FromImage(drawBuffer);
                SolidBrush backBrush = new SolidBrush(BackColor);
                bufferGraphics.FillRectangle(backBrush, pevent.ClipRectangle);
                backBrush.Dispose();
                bufferGraphics.Dispose();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (drawBuffer != null)
            {
                Graphics bufferGraphics = Graphics.FromImage(drawBuffer);
                int index = -1;
                // Bars are drawn before markers so the circles, painted later, cover the bar ends.
                // Node 0 has no bar. The bar leading into visible node i uses the next visible
                // slot, for example slot 0 at x 62, between marker 0 at x 49 and marker 1 at x
                // 149.
                if (Nodes.Count > 1)    //绘制间距
                {
                    for (int i = 1; i < Nodes.Count; i++)
                    {
                        if (Nodes[i].Visible)
                        {
                            index++;
                            DrawNodeLine(bufferGraphics, i, index);
                        }
                    }
                }
                // Anti-aliasing is switched on after the bars, so only the circles and text are
                // smoothed.
                bufferGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                index = -1;
                // Node 0 is drawn even when hidden, and the other nodes only when Visible. Visible
                // nodes pack into consecutive slots: with nodes 0, 1 (hidden) and 2, node 2 is
                // drawn in slot 1 at x 149.
                for (int i = 0; i < Nodes.Count; i++)
                {
                    if (i == 0 || Nodes[i].Visible)
                    {
                        index++;
                        DrawNode(bufferGraphics, i, index);
                    }
                }
                // Only the clip rectangle is copied, at the same coordinates in the buffer and on
                // screen.
                e.Graphics.DrawImage(drawBuffer, e.ClipRectangle, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width, e.ClipRectangle.Height, GraphicsUnit.Pixel);
                bufferGraphics.Dispose();
            }
        }
        private void DrawNode(Graphics g, int nodeIndex, int visibleIndex)
        {
            StatusNode node = Nodes[nodeIndex];
            if (node == null)
            {
                return;
            }
            if (nodeImage == null)
            {
                Pen borderPen = new Pen(nodeBorderColor);
                // The gradient runs at 45 degrees across the marker's own 15 by 15 box, from
                // NodeColor1 to NodeColor2.
                LinearGradientBrush nodeBrush = new LinearGradientBrush(new Rectangle(49 + visibleIndex * 100, 7, 15, 15), nodeColor1, nodeColor2, 45f);
                g.FillEllipse(nodeBrush, 49 + visibleIndex * 100, 7, 15, 15);
                g.DrawEllipse(borderPen, 49 + visibleIndex * 100, 7, 15, 15);
                borderPen.Dispose();
                nodeBrush.Dispose();
            }
            else
            {
                g.DrawImage(nodeImage, new Rectangle(49 + visibleIndex * 100, 7, 15, 15));
            }
            // This widens the area the appearance setters invalidate.
            tracerRectangle.Width += 15 + 85 * visibleIndex;    //绘制区域
            // Nodes without text get no label or comments, and this paint does not update their
            // text or comment rectangles.
            if (!String.IsNullOrEmpty(node.Text))
            {
                Font regularFont = new Font(Font, FontStyle.Regular);
                Font contentFont;
                float contentHeight;
                SolidBrush brush;
                // Text-style labels use ForeColor and link-style labels are underlined in blue. A
                // disabled node is dark gray in both styles, and its comments reuse the same
                // brush.
                if (node.Style == StatusNodeStyle.Text)    //文本
                {
                    contentFont = regularFont;
                    contentHeight = regularFont.GetHeight();
                    if (node.Enabled)
                    {
                        brush = new SolidBrush(ForeColor);
                    }
                    else
                    {
                        brush = new SolidBrush(Color.DarkGray);
                    }
                }
                else    //链接
                {
                    contentFont = new Font(Font, FontStyle.Underline);
                    contentHeight = contentFont.GetHeight();
                    if (node.Enabled)
                    {
                        brush = new SolidBrush(Color.Blue);
                    }
                    else
                    {
                        brush = new SolidBrush(Color.DarkGray);
                    }
                }
                // The 97-pixel label box is centred under its marker. For slot 0 the box spans x 8
                // to 105, centre 56.5, which matches the marker's centre at 49 + 7.5.
                RectangleF rectNode = new RectangleF(8 + visibleIndex * 100, 31, 97, contentHeight);
                node.SetTextRectangle(rectNode.X, rectNode.Y, rectNode.Width, rectNode.Height);
                StringFormat labelFormat = new StringFormat();
                labelFormat.Alignment = StringAlignment.Center;
                labelFormat.Trimming |= StringTrimming.EllipsisCharacter;
                g.DrawString(node.Text, contentFont, brush, rectNode, labelFormat);
                // The first comment line starts 5 pixels below the label. Each later line moves
                // down by the label height plus 3, even though comments use the regular font.
                rectNode.Y = 31 + rectNode.Height + 5;
                int top = (int)rectNode.Y;
                for (int i = 0; i < node.Comments.Count; i++)
                {
                    string comment = node.Comments[i];
                    if (!String.IsNullOrEmpty(comment))
                    {
                        g.DrawString(comment, regularFont, brush, rectNode, labelFormat);
                        rectNode.Y += rectNode.Height + 3;
                    }
                }
                // The recorded comment area runs from the first comment line to the bottom of the
                // control.
                node.SetCommentsRectangle((int)rectNode.X, top, (int)rectNode.Width, Height - top);
                brush.Dispose();
                // The underlined font is disposed only when it was created separately. Otherwise
                // it is regularFont, which is disposed next.
                if (contentFont != regularFont)
                {
                    contentFont.Dispose();
                }
                regularFont.Dispose();
            }
        }
        private void DrawNodeLine(Graphics g, int nodeIndex, int visibleIndex)
        {
            StatusNode node = Nodes[nodeIndex];
            if (node == null)
            {
                return;
            }
            Color separatorColor;
            // A bar is green only when its node is both completed and enabled, and light gray
            // otherwise.
            if (node.Completed && node.Enabled)
            {
                separatorColor = Color.FromArgb(0, 156, 116);
            }
            else
            {
                separatorColor = Color.LightGray; ;
            }
            SolidBrush brush = new SolidBrush(separatorColor);
            // Four 20-pixel dashes sit 3 pixels apart: 4 × 20 + 3 × 3 = 89, the width recorded as
            // the node's bar rectangle.
            int left = 62 + visibleIndex * 100;
            g.FillRectangle(brush, left, 12, 20, 7);
            g.FillRectangle(brush, left + 23, 12, 20, 7);
            g.FillRectangle(brush, left + 46, 12, 20, 7);
            g.FillRectangle(brush, left + 69, 12, 20, 7);
            node.SetNodeLineRectangle(62 + visibleIndex * 100, 12, 89, 7);
            brush.Dispose();
        }
        /// <summary>
        /// Only label rectangles are tested, so markers, bars and notes never react to the mouse;
        /// the first drawn node in collection order whose label contains the point wins.
        /// </summary>
        private StatusNode HitTest(int x, int y)
        {
            foreach (StatusNode node in Nodes)
            {
                // Node 0 counts even when hidden, matching how OnPaint draws it.
                if (node != null && (node.Visible || node == Nodes[0]))
                {
                    if (node.TextRectangle.Contains(x, y))
                    {
                        return node;
                    }
                }
            }
            return null;
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            StatusNode node = HitTest(e.X, e.Y);
            if (node != null)
            {
                // The hand cursor appears only over enabled link labels, and every other position
                // gets the arrow.
                if (node.Enabled && node.Style == StatusNodeStyle.Link)
                {
                    Cursor = Cursors.Hand;
                }
                else
                {
                    Cursor = Cursors.Arrow;
                }
            }
            else
            {
                Cursor = Cursors.Arrow;
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            StatusNode node = HitTest(e.X, e.Y);
            // The click fires on button release over a label. It does not check where the press
            // started or which button was used.
            if (node != null && node.Enabled && node.Style == StatusNodeStyle.Link)
            {
                OnNodeClicked(node);
            }
        }
        protected virtual void OnNodeClicked(StatusNode node)
        {
            // With no subscribers, a click does nothing.
            if (NodeClicked != null)
            {
                NodeClicked(this, new StatusNodeEventArgs(node));
            }
        }
        #endregion
    }
}
