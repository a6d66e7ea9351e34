/*
 * Holds one shared table of control styles keyed by name and hands out back colours from it.
 * ControlStyle.StyleCollection creates the table with fixed colours on first use.
 * CStyleUtil.CurrentStyle reads that table afresh on each property get, so changes made through
 * ControlStyleCollention show up in later reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// A style entry of ControlStyle.StyleCollection.
    /// </summary>
    public interface IControlSytle
    {
        Color BackColor { get; set; }
    }

    public class FormBaseStyle : IControlSytle
    {
        private Color m_BackColor;

        public FormBaseStyle(Color backColor)
        {
            m_BackColor = backColor;
        }

        public Color BackColor
        {
            get { return m_BackColor; }
            set { m_BackColor = value; }
        }
    }

    public class TreeViewStyle : FormBaseStyle
    {
        public TreeViewStyle(Color backColor) : base(backColor) { }
    }

    public class ToolBarStyle : FormBaseStyle
    {
        /// <summary>
        /// Size of tool strip item images; the CToolStrip entry sets it to 24 by 24.
        /// </summary>
        private Size m_ImageScalingSize;

        public ToolBarStyle(Color backColor, Size imageScalingSize) : base(backColor)
        {
            m_ImageScalingSize = imageScalingSize;
        }

        public Size ImageScalingSize
        {
            get { return m_ImageScalingSize; }
            set { m_ImageScalingSize = value; }
        }
    }

    /// <summary>
    /// The styles of the program's controls by key: FormMenu and FormNavigate (main window),
    /// XTreeView, CToolStrip, plus the Grid and Form colours that CStyleUtil hands out.
    /// </summary>
    public class ControlStyle
    {
        private static ControlStyle m_StyleCollection;
        /// <summary>
        /// Uses the default string comparer, so keys must match exactly, including case.
        /// </summary>
        private Dictionary<string, IControlSytle> m_Styles = new Dictionary<string, IControlSytle>();

        public ControlStyle()
        {
            // Each key gets its own style object, so changing one entry's BackColor leaves the
            // other entries that start with the same green unchanged.
            Color green = Color.FromArgb(215, 231, 217);
            m_Styles["FormMenu"] = new FormBaseStyle(green);
            m_Styles["FormNavigate"] = new FormBaseStyle(green);
            m_Styles["Form"] = new FormBaseStyle(green);
            m_Styles["Grid"] = new FormBaseStyle(Color.FromArgb(237, 245, 238));
            m_Styles["XTreeView"] = new TreeViewStyle(Color.FromArgb(237, 245, 238));
            m_Styles["CToolStrip"] = new ToolBarStyle(green, new Size(24, 24));
        }

        public static ControlStyle StyleCollection
        {
            get
            {
                // Created on first access and then kept in the static field, so every caller
                // shares this one instance.
                if (m_StyleCollection == null)
                    m_StyleCollection = new ControlStyle();
                return m_StyleCollection;
            }
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy, so entries added or replaced here are
        /// what GetColor finds.
        /// </summary>
        public IDictionary<string, IControlSytle> ControlStyleCollention
        {
            get { return m_Styles; }
        }

        internal Color GetColor(string key)
        {
            IControlSytle style;
            // A key with no entry falls back to SystemColors.Control instead of throwing.
            return m_Styles.TryGetValue(key, out style) ? style.BackColor : SystemColors.Control;
        }
    }

    /// <summary>
    /// Colours of trees, tool strips, grids and forms, taken from ControlStyle.
    /// </summary>
    public class CStyleUtil
    {
        private static CStyleUtil m_CurrentStyle;

        public static CStyleUtil CurrentStyle
        {
            get
            {
                // CStyleUtil keeps no colours of its own; this instance only forwards each request
                // to ControlStyle.StyleCollection.
                if (m_CurrentStyle == null)
                    m_CurrentStyle = new CStyleUtil();
                return m_CurrentStyle;
            }
        }

        public Color TreeColor
        {
            get { return ControlStyle.StyleCollection.GetColor("XTreeView"); }
        }

        public Color ToolStripColor
        {
            get { return ControlStyle.StyleCollection.GetColor("CToolStrip"); }
        }

        public Color GridControlColor
        {
            // Grid and XTreeView start with the same light green, but they are separate entries
            // that can be changed independently.
            get { return ControlStyle.StyleCollection.GetColor("Grid"); }
        }

        public Color FormColor
        {
            get { return ControlStyle.StyleCollection.GetColor("Form"); }
        }
    }
}
