/*
 * Lets the user pick a date, hour and minute for sending e-mail and validates that choice. The
 * picker and both combo boxes call SetSendtime on every change, which rebuilds the time text,
 * stores it in Sendtime and shows it in a label. Only the send button shows an error and closes
 * the dialog with OK. A separate button asks the lazily created business object to send timed
 * e-mail.
 */
using System;
using PrivoVik.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.EmailManage.Client
{
    public partial class FrmTimingSend : System.Windows.Forms.Form
    {
        private string MSendtime;
        /// <summary>
        /// Stays null until SetSendtime succeeds at least once.
        /// </summary>
        public string Sendtime
        {
            get { return MSendtime; }
        }
        public FrmTimingSend()
        {
            this.InitializeComponent();
            // The next hour is preset; at 23:xx this is hour 0 of the following day.
            DateTime next = DateTime.Now.AddHours(1);
            this.cbbHour.Text = next.Hour.ToString();
            dTPSendTime.Value = next;
            this.cbbMinut.Text = "00";
        }
        public System.Windows.Forms.DialogResult ShowForm()
        {
            // Returns OK only after btSend validates the time; btCancel returns Cancel.
            return ShowDialog();
        }
        private void FrmTimingSend_Load(object sender, EventArgs e)
        {
        }

        private void btSend_Click(object sender, EventArgs e)
        {
            if (!SetSendtime())
            {
                CMsgUtil.ShowMessage("时间不能小于当前时间");
                return; 
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Returns false without touching MSendtime when the text cannot be parsed or lies before
        /// now.
        /// </summary>
        private bool SetSendtime()
        {
            string min = "";
            // An empty minute box counts as "00".
            if (this.cbbMinut.Text == "")
            {
                min = "00";
            }
            else
            {
                min = this.cbbMinut.Text;
            }
            // For hour "14" and minute "30", this gives the picker's year-month-day followed by "
            // 14:30:00".
            string l = dTPSendTime.Value.Year.ToString() + "-" + dTPSendTime.Value.Month.ToString() + "-" + dTPSendTime.Value.Day + " "
                 + this.cbbHour.Text + ":" +
                min + ":00";
            DateTime sendTime;
            if (!DateTime.TryParse(l, out sendTime) || sendTime < DateTime.Now)
                return false;
            MSendtime = l;
            lbltimes.Text = String.Format("{0:U}", l);
            return true;
        }
        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Failures are ignored here; the user is only warned on send.
        /// </summary>
        private void dTPSendTime_ValueChanged(object sender, EventArgs e)
        {
            SetSendtime();
        }

        private void cbbHour_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSendtime();
        }

        private void cbbMinut_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSendtime();
        }
        private PrivoVik.EmailManage.Common.IBizEmailOp mBizEmailOp;
        [System.ComponentModel.Browsable(false)]
        private PrivoVik.EmailManage.Common.IBizEmailOp BizEmailOp
        {
            get
            {
                if (mBizEmailOp == null)
                {

                    // The as cast leaves the field null if the created object lacks the interface.
                    mBizEmailOp = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as PrivoVik.EmailManage.Common.IBizEmailOp;
                }
                return mBizEmailOp;
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            BizEmailOp.sendTimeEmail();
        }
    }
}
