using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// Paging bar of the list forms: first/previous/page number/next/last, the record count, the
    /// page size (kept per user by CPageControlStyleUtil) and a search box over the fields added
    /// with AddSearchField. Pages count from 1; PageClick gets the page the user went to,
    /// SearchClick starts again from page 1 with FilterGroup holding the search.
    /// </summary>
    public class CPageController : UserControl
    {
        private static readonly int[] PageSizes = { 10, 15, 20, 30, 50, 100, 200, 500 };

        private int m_PageIndex = 1;
        private int m_PageSize = 30;
        private int m_RecordCount;
        private bool m_SearchEditStyle;
        private string m_ParamString = "";
        private CXmlFilterGroup m_FilterGroup = new CXmlFilterGroup(false, false);
        private bool m_Loading;
        private PageClickDelegate m_PageClick;
        private PageSearchDelegate m_SearchClick;

        private Button btnFirst;
        private Button btnPrev;
        private TextBox txtPage;
        private Label lblPageCount;
        private Button btnNext;
        private Button btnLast;
        private Label lblRecord;
        private ComboBox cboPageSize;
        private ComboBox cboSearchField;
        private TextBox txtSearchValue;
        private Button btnSearch;

        public CPageController()
        {
            Height = 25;
            btnSearch = AddButton("btnSearch", "查询", 48);
            txtSearchValue = new TextBox();
            txtSearchValue.Name = "txtSearchValue";
            txtSearchValue.Width = 120;
            txtSearchValue.KeyDown += new KeyEventHandler(txtSearchValue_KeyDown);
            cboSearchField = new ComboBox();
            cboSearchField.Name = "cboSearchField";
            cboSearchField.Width = 100;
            cboSearchField.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSearchField.DisplayMember = "Value";
            cboSearchField.ValueMember = "Key";
            cboPageSize = new ComboBox();
            cboPageSize.Name = "cboPageSize";
            cboPageSize.Width = 50;
            cboPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (int size in PageSizes)
                cboPageSize.Items.Add(size);
            cboPageSize.SelectedIndexChanged += new EventHandler(cboPageSize_SelectedIndexChanged);
            lblRecord = AddLabel("lblRecord");
            btnLast = AddButton("btnLast", ">|", 28);
            btnNext = AddButton("btnNext", ">", 28);
            lblPageCount = AddLabel("lblPageCount");
            txtPage = new TextBox();
            txtPage.Name = "txtPage";
            txtPage.Width = 36;
            txtPage.KeyDown += new KeyEventHandler(txtPage_KeyDown);
            btnPrev = AddButton("btnPrev", "<", 28);
            btnFirst = AddButton("btnFirst", "|<", 28);
            // Docked left in reverse order, so they read from btnFirst to btnSearch.
            Control[] order = { btnSearch, txtSearchValue, cboSearchField, cboPageSize, lblRecord, btnLast, btnNext, lblPageCount, txtPage, btnPrev, btnFirst };
            foreach (Control c in order)
            {
                c.Dock = DockStyle.Left;
                Controls.Add(c);
            }
            btnFirst.Click += delegate { GoToPage(1); };
            btnPrev.Click += delegate { GoToPage(m_PageIndex - 1); };
            btnNext.Click += delegate { GoToPage(m_PageIndex + 1); };
            btnLast.Click += delegate { GoToPage(PageCount); };
            btnSearch.Click += delegate { DoSearch(); };
            ShowPaging();
        }

        private Button AddButton(string name, string text, int width)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Width = width;
            b.FlatStyle = FlatStyle.Flat;
            return b;
        }

        private Label AddLabel(string name)
        {
            Label l = new Label();
            l.Name = name;
            l.AutoSize = true;
            l.Padding = new Padding(4, 5, 4, 0);
            return l;
        }

        #region properties

        /// <summary>
        /// The current page, from 1. The start value 0 that list designers set is page 1, the page
        /// the server lists for it, so the pager shows 1 and its first ">" goes to page 2.
        /// </summary>
        [DefaultValue(1)]
        public int PageIndex
        {
            get { return m_PageIndex; }
            set { m_PageIndex = Math.Max(1, value); ShowPaging(); }
        }

        [DefaultValue(30)]
        public int PageSize
        {
            get { return m_PageSize; }
            set
            {
                m_PageSize = value > 0 ? value : 30;
                ShowPaging();
            }
        }

        [DefaultValue(0)]
        public int RecordCount
        {
            get { return m_RecordCount; }
            set { m_RecordCount = value; ShowPaging(); }
        }

        /// <summary>
        /// Pages needed for RecordCount at PageSize; at least 1.
        /// </summary>
        [Browsable(false)]
        public int PageCount
        {
            get { return Math.Max(1, (m_RecordCount + m_PageSize - 1) / m_PageSize); }
        }

        public bool SearchVisible
        {
            get { return cboSearchField.Visible || txtSearchValue.Visible || btnSearch.Visible; }
            set
            {
                cboSearchField.Visible = value;
                txtSearchValue.Visible = value;
                btnSearch.Visible = value;
            }
        }

        public bool SearchEditVisiable
        {
            get { return txtSearchValue.Visible; }
            set
            {
                txtSearchValue.Visible = value;
                cboSearchField.Visible = value;
            }
        }

        public bool SearchButtonVisible
        {
            get { return btnSearch.Visible; }
            set { btnSearch.Visible = value; }
        }

        /// <summary>
        /// True lets the user type in the field list as well as pick from it.
        /// </summary>
        public bool SearchEditStyle
        {
            get { return m_SearchEditStyle; }
            set
            {
                m_SearchEditStyle = value;
                cboSearchField.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// A filter string the form keeps with the pager.
        /// </summary>
        public string ParamString
        {
            get { return m_ParamString; }
            set { m_ParamString = value; }
        }

        /// <summary>
        /// The chosen search field ("" when none).
        /// </summary>
        [Browsable(false)]
        public string SearchField
        {
            get
            {
                DictionaryEntry? item = cboSearchField.SelectedItem as DictionaryEntry?;
                if (item.HasValue)
                    return Convert.ToString(item.Value.Key);
                return m_SearchEditStyle ? cboSearchField.Text.Trim() : "";
            }
        }

        [Browsable(false)]
        public string SearchValue
        {
            get { return txtSearchValue.Text.Trim(); }
            set { txtSearchValue.Text = value; }
        }

        /// <summary>
        /// The search of the last SearchClick: SearchField contains SearchValue ("?%value%"); an
        /// empty group when nothing was searched. The same object is returned until the next
        /// search, so callers may adjust its filters.
        /// </summary>
        [Browsable(false)]
        public CXmlFilterGroup FilterGroup
        {
            get { return m_FilterGroup; }
        }

        #endregion

        public event PageClickDelegate PageClick
        {
            add { m_PageClick += value; }
            remove { m_PageClick -= value; }
        }

        public event PageSearchDelegate SearchClick
        {
            add { m_SearchClick += value; }
            remove { m_SearchClick -= value; }
        }

        public void AddSearchField(string field, string caption)
        {
            cboSearchField.Items.Add(new DictionaryEntry(field, caption));
            if (cboSearchField.SelectedIndex < 0)
                cboSearchField.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds each field (key) with its caption (value).
        /// </summary>
        public void AddSearchField(Hashtable fields)
        {
            if (fields == null)
                return;
            foreach (DictionaryEntry entry in fields)
                AddSearchField(Convert.ToString(entry.Key), Convert.ToString(entry.Value));
        }

        private void GoToPage(int index)
        {
            index = Math.Max(1, Math.Min(index, PageCount));
            PageIndex = index;
            if (m_PageClick != null)
                m_PageClick(index);
        }

        private void DoSearch()
        {
            m_FilterGroup.Filters.Clear();
            string value = SearchValue;
            if (value != "")
            {
                foreach (string field in SearchField.Split(';'))
                {
                    if (field.Trim() != "")
                        m_FilterGroup.Filters.Add(new CXmlFilter(field.Trim(), "?%" + value + "%"));
                }
            }
            PageIndex = 1;
            if (m_SearchClick != null)
                m_SearchClick();
        }

        private void ShowPaging()
        {
            txtPage.Text = m_PageIndex.ToString();
            lblPageCount.Text = "/ " + PageCount;
            lblRecord.Text = "共 " + m_RecordCount + " 条  每页";
            m_Loading = true;
            cboPageSize.SelectedItem = m_PageSize;
            if (cboPageSize.SelectedIndex < 0)
            {
                cboPageSize.Items.Add(m_PageSize);
                cboPageSize.SelectedItem = m_PageSize;
            }
            m_Loading = false;
            btnFirst.Enabled = btnPrev.Enabled = m_PageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = m_PageIndex < PageCount;
        }

        private void txtPage_KeyDown(object sender, KeyEventArgs e)
        {
            int index;
            if (e.KeyCode == Keys.Enter && int.TryParse(txtPage.Text.Trim(), out index))
                GoToPage(index);
        }

        private void txtSearchValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                DoSearch();
        }

        /// <summary>
        /// A page size the user picks is kept for this form and pager, and page 1 is shown.
        /// </summary>
        private void cboPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Loading || cboPageSize.SelectedItem == null)
                return;
            PageSize = (int)cboPageSize.SelectedItem;
            CPageControlStyleUtil.CurrentStyle.SetSize(this);
            GoToPage(1);
        }

        /// <summary>
        /// Takes the page size the user kept for this form and pager, if one differs from the
        /// default.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FindForm() == null || DesignMode)
                return;
            int size = CPageControlStyleUtil.CurrentStyle.GetSize(this);
            if (size != 30)
                PageSize = size;
        }
    }
}
