/*
 * Extends ToolStrip so that, when the control is created, it takes its background color and image
 * scaling size from a shared style entry keyed "CToolStrip", unless IsStyleControl is off; an
 * exception while applying the style is shown through CMsgUtil.ShowMessage instead of propagating.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using PrivoVik.Client.Controls;
using PrivoVik.Common;

namespace PrivoVik.Client.Controls
{
    public class CToolStrip : ToolStrip
    {
        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        private bool mIsStyleControl = true;

        public CToolStrip()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Styling runs after base creation, so IsStyleControl must be set before the control is
        /// first created to take effect.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (mIsStyleControl)
            {
                InitControlStyle();
            }
        }

        private void InitControlStyle()
        {
            try
            {
                IControlSytle cs;
                // TryGetValue leaves cs null when no entry exists, and the as cast gives null for
                // a non-toolbar style, so either case keeps the default look.
                ControlStyle.StyleCollection.ControlStyleCollention.TryGetValue("CToolStrip", out cs);
                ToolBarStyle cis = cs as ToolBarStyle;
                if (cis != null)
                {
                    if (cis.BackColor!=null)
                    {
                        this.BackColor = cis.BackColor;
                    }
                    if(cis.ImageScalingSize!=null)
                    {
                        this.ImageScalingSize = cis.ImageScalingSize;
                    }
                }
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowMessage(string.Format("工具条样式设置出错:{0}", ex.Message));
            }
        }

        [Category("Appearance")]
        [Description("是否风格控件")]
        public bool IsStyleControl
        {
            get { return mIsStyleControl; }
            set
            {
                mIsStyleControl = value;
            }
        }
    }
}
