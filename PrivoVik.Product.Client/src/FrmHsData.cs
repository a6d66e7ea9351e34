/*
 * Shows the UctlHsData control in a dialog. In select mode it copies the control's HSCode when the
 * control raises OnAfterSelect, then closes with OK. Callers open it with ShowForm and read HSCode
 * afterwards.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.Product.Client
{
    public partial class FrmHsData : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Stays empty unless a selection event arrives, so a cancelled dialog yields an empty
        /// code.
        /// </summary>
        private string mHSCode=string.Empty;
        public string HSCode { get { return mHSCode; } }

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmHsData()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public FrmHsData(bool select):this()
        {
            if (select)
            {
                this.uctlHsData1.IsSelect = true;
                this.uctlHsData1.ChilidIsSelect = true;
                this.uctlHsData1.OnAfterSelect +=new EventHandler(uctlHsData1_OnAfterSelect);
            }
            else
            {
                this.uctlHsData1.IsSelect = false;
            }
        }

        public override void Init(string args)
        {
            base.Init(args);
            Hashtable htParam = CUtil.ParseFormArgs(args);
            string selects = string.Empty;
            // Only a "select" value of exactly "true" turns select mode on. Any other value leaves
            // IsSelect as it was, and a missing key turns it off.
            if (htParam.Contains("select"))
            {
                selects = htParam["select"].ToString();
                if (selects == "true")
                {
                    this.uctlHsData1.IsSelect = true;
                }
            }
            else
            {
                this.uctlHsData1.IsSelect = false;
            }
        }

        private void uctlHsData1_OnAfterSelect(object sender, EventArgs e)
        {
            mHSCode = this.uctlHsData1.HSCode;
            // Setting DialogResult on a modal form closes it, so ShowForm returns OK.
            this.DialogResult = DialogResult.OK;
        }

        public DialogResult ShowForm()
        {
            return this.ShowDialog();
        }
    }
}
