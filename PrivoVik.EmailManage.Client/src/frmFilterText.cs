/*
 * Edits a text filter as a list of words joined either all by "和" or all by "或". The incoming
 * string goes in through the ParamString setter; on Load, addlstbox splits it on its connector,
 * fills the list and sets the radio group. groupList then rewrites every item in quoted form, with
 * the connector after each item except the last. Adding, deleting and changing the radio choice
 * each call groupList again, and the ParamString getter joins the items back into one string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrivoVik.Email;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>
	/// Summary description for frmFilterText.
	/// </summary>
    public partial class frmFilterText : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read only by addlstbox during Load, so ParamString must be set before the form is shown
        /// to take effect.
        /// </summary>
        private string textfilter = "";

        /// <summary>
        /// 构造
        /// </summary>
        public frmFilterText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// listbox添加项
        /// </summary>
        private void addlstbox()
        {
            LstBoxWords.Items.Clear();
            bool isAnd = true;
            // Any "和" in the filter selects all-words mode; otherwise the filter is split on "或".
            // For example, "a"和"b" splits into "a" and "b".
            if (textfilter != "")
            {
                string andOr = "";
                if (textfilter.Contains("和"))
                {
                    RGSelect.SelectedIndex = 0;
                    andOr = "和";
                    isAnd= true;
                }
                else
                {
                    RGSelect.SelectedIndex = 1;
                    andOr = "或";
                    isAnd = false;
                }
                string[] textlst = textfilter.Split(char.Parse(andOr));

                for (int i = 0; i < textlst.Length; i++)
                {
                    LstBoxWords.Items.Add(textlst[i].ToString());
                }

                // Rewrites the split pieces so the list has the same quoted, connector-joined form
                // that adding and deleting produce.
                groupList(isAnd);
            }
        }

        #region 参数约定

        /// <输出str>过滤条件字符串</输出str>
        public string ParamString
        {
            get
            {
                // Items already carry their quotes and connectors from groupList, so plain
                // concatenation rebuilds the filter; an empty list gives "".
                string getStr="";

                for (int i = 0; i < LstBoxWords.Items.Count; i++)
                {
                    getStr += LstBoxWords.Items[i].ToString();
                }

                return getStr;
            }
            
            set
            {
                textfilter = value;
            }
        }
        #endregion

        private void frmFilterText_Load(object sender, System.EventArgs e)
        {
           addlstbox();
        }

        #region 未用

        private void label1_Click(object sender, System.EventArgs e)
        {
            
        }

         #endregion

        /// <summary>
        /// 点击确定
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

       }

        /// <summary>
        /// 点击取消
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

 
        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        private void BTadd_Click(object sender, EventArgs e)
        {
            bool isAnd = true;
            if (RGSelect.SelectedIndex == 0)
            {
                isAnd = true;
            }
            else
            {
                isAnd = false;
            }

            LstBoxWords.Items.Add(tbxAdd.Text);
            // Clearing the box raises TextChanged, which re-enables BTadd. That is why the button
            // is disabled only after the box is cleared.
            tbxAdd.Text = "";
            BTadd.Enabled = false;

            // Wraps the new word in quotes and appends the connector to the item that was last
            // before it.
            groupList(isAnd);
        }

        /// <summary>
        /// listbox加上引号
        /// </summary>
        /// <param name="isAnd"></param>
        private void groupList(bool isAnd)
        {
            string andOr = "和";
            string exListRep = "";
            if (isAnd)
            {
                andOr = "和";
                exListRep = "或";
            }
            else
            {
                andOr = "或";
                exListRep = "和";
            }

            // Each item has its quotes and the current connector removed before it is re-wrapped.
            // Items other than the last also lose the other connector and get the current one
            // appended. For example, in any-words mode, "a"和 and "b" become "a"或 and "b".
            int cout = LstBoxWords.Items.Count;
            for (int j = 0; j < cout; j++)
            {
                if (j == cout - 1)
                {
                    LstBoxWords.Items[j] = "\"" + LstBoxWords.Items[j].ToString().Replace("\"", "").Replace(andOr, "") + "\"";
                }
                else
                {
                    LstBoxWords.Items[j] = "\"" + LstBoxWords.Items[j].ToString().Replace("\"", "").Replace(andOr, "").Replace(exListRep, "") + "\"" + andOr;
                }
            }
        }

        /// <summary>
        /// 添加按钮可用
        /// </summary>
        private void tbxAdd_TextChanged(object sender, EventArgs e)
        {
            BTadd.Enabled = true;
        }

        /// <summary>
        /// 匹配单选选中而变化
        /// </summary>
        private void RGSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RGSelect.SelectedIndex == 0)
            {
                // Switching modes swaps every connector in the list.
                this.groupList(true);
            }
            else
            {
                this.groupList(false);
            }
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        private void BtDelete_Click(object sender, EventArgs e)
        {
            LstBoxWords.Items.Remove(LstBoxWords.SelectedItem);

            // Regrouping after removal drops the trailing connector from whichever item is now
            // last.
            if (RGSelect.SelectedIndex == 0)
            {
                this.groupList(true);
            }
            else
            {
                this.groupList(false);
            }
        }
    }
}
