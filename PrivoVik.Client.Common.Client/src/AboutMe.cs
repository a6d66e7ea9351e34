/*
 * Shows an about dialog built entirely in code: a logo, a read-only text box and one OK button.
 * The text is rebuilt through BuildInfo each time the form becomes visible, so a form shown again
 * reflects the current server and licence state. BuildInfo asks two server objects in turn, first
 * for the server version and then for the licence. Each part has its own try block, so a failed
 * version lookup still lets the licence part run, and every failure ends up as text in the box
 * rather than as an exception.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;
using PrivoVik.Common.About;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// About the program: client and server versions (bs_aboutme) and the licence as the licence
    /// service reports it (CBizCheckLicense); a refused or unreadable licence is shown as refused.
    /// </summary>
    public class AboutMe : Form
    {
        private PictureBox picLogo;
        private TextBox txtInfo;
        private Button btnOK;

        public AboutMe()
        {
            this.picLogo = new PictureBox();
            this.picLogo.Image = Properties.Resources.zaldevan_logo;
            this.picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picLogo.SetBounds(0, 0, 400, 70);

            this.txtInfo = new TextBox();
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Multiline = true;
            this.txtInfo.ReadOnly = true;
            this.txtInfo.ScrollBars = ScrollBars.Vertical;
            this.txtInfo.SetBounds(12, 80, 376, 170);

            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确定";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.SetBounds(308, 260, 80, 26);

            this.Controls.AddRange(new Control[] { this.picLogo, this.txtInfo, this.btnOK });
            // One button serves as both Accept and Cancel, so Enter and Esc both close the dialog
            // with DialogResult.OK.
            this.AcceptButton = this.CancelButton = this.btnOK;
            this.ClientSize = new Size(400, 296);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "AboutMe";
            this.Text = "关于";
        }

        /// <summary>
        /// The text shown; read again each time the form is shown.
        /// </summary>
        public string InfoText
        {
            get { return this.txtInfo.Text; }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Only the change to visible rebuilds the text. Hiding the form leaves the text as it
            // was, so InfoText still returns the last built text after the dialog closes.
            if (this.Visible)
            {
                this.txtInfo.Text = BuildInfo();
                // Placing the caret at the start keeps the whole text from showing as selected
                // before focus moves to the button.
                this.txtInfo.Select(0, 0);
                this.btnOK.Focus();
            }
        }

        private static string BuildInfo()
        {
            StringBuilder sb = new StringBuilder();
            // GetEntryAssembly returns null when there is no managed entry point, and the
            // executing assembly's version is reported instead.
            Assembly entry = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            sb.AppendLine("客户端版本: " + entry.GetName().Version);
            try
            {
                IBizBase bizAbout = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsAboutme");
                DataSet ds = bizAbout.Select("");
                // An empty or missing result adds no server version line at all. An exception
                // instead writes its message in place of the version.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    sb.AppendLine("服务器版本: " + ds.Tables[0].Rows[0]["version"]);
                }
            }
            catch (Exception ex)
            {
                sb.AppendLine("服务器版本: " + ex.Message);
            }
            sb.AppendLine();
            try
            {
                IBizCheckLicense biz = (IBizCheckLicense)CApp.CreateObject("PrivoVik.BaseData.Server.CBizCheckLicense");
                string check = biz.CheckLicense();
                // A non-empty reply from CheckLicense is the refusal message itself. It is thrown
                // so that it takes the same path as every other licence failure.
                if (!string.IsNullOrEmpty(check))
                {
                    throw new CommonException(check);
                }
                NorleNex licence = biz.GetLicense();
                if (licence == null || licence.UserRegInfo == null)
                {
                    throw new CommonException("无法读取授权信息。");
                }
                UserRegInfo reg = licence.UserRegInfo;
                sb.AppendLine("授权: 有效");
                sb.AppendLine("授权单位: " + reg.CompnanyName);
                sb.AppendLine("软件: " + reg.SoftName + " " + reg.Version + " (" + reg.LicenseKind + ")");
                // GetUserCount is called only after the licence has been read, so a refused
                // licence never queries it.
                sb.AppendLine("授权用户数: " + reg.UserCount + "  当前登录用户数: " + biz.GetUserCount());
                sb.AppendLine("有效期至: " + licence.LimitDate.ToShortDateString());
            }
            catch (Exception ex)
            {
                // CommonException messages are formatted through CMsgUtil with their Arguments,
                // while any other exception shows its raw Message.
                CommonException ce = ex as CommonException;
                sb.AppendLine("授权: 未通过验证");
                sb.AppendLine(ce != null ? CMsgUtil.GetMessage(ce.Message, ce.Arguments) : ex.Message);
            }
            return sb.ToString();
        }
    }
}
