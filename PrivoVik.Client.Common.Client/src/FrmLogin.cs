/*
 * Builds the login dialog in code, fills the server and language lists from the AppServer config
 * file and preselects the last user's entries from LoginInfo.config. On OK, Login checks the
 * input, stores the chosen server in CApp and calls CBizUserLogin.Login. On an accepted reply it
 * copies the reply into the session, rewrites LoginInfo.config with this user first and creates
 * the wait form. Every failure goes to the red label and leaves the dialog open; only a successful
 * Login closes it with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// Login: user code, password, server (ConfigCenter/AppServer.config, table Server) and
    /// language. On success the session is filled, the choices are remembered in
    /// ConfigCenter/LoginInfo.config, the wait form is shown and the dialog returns OK; a refusal
    /// is shown on the form with the program's message.
    /// </summary>
    public class FrmLogin : Form
    {
        /// <summary>
        /// The file name is combined with the config folder by LoginInfoPath, which is recomputed
        /// on each access.
        /// </summary>
        public const string LoginInfoFile = "LoginInfo.config";
        private const string UserLoginClass = "PrivoVik.BaseData.Server.CBizUserLogin";

        private PictureBox picLogo;
        private Label lblUser;
        private TextBox txtUser;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblServer;
        private ComboBox cboServer;
        private Label lblLanguage;
        private ComboBox cboLanguage;
        private CheckBox chkAlarm;
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        public FrmLogin()
        {
            InitializeComponent();
            InitChoices();
        }

        /// <summary>
        /// Path of ConfigCenter/LoginInfo.config.
        /// </summary>
        public static string LoginInfoPath
        {
            get { return Path.Combine(CConfig.CurrentConfig.ConfigPath, LoginInfoFile); }
        }

        private void InitializeComponent()
        {
            this.picLogo = new PictureBox();
            this.lblUser = new Label();
            this.txtUser = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.lblServer = new Label();
            this.cboServer = new ComboBox();
            this.lblLanguage = new Label();
            this.cboLanguage = new ComboBox();
            this.chkAlarm = new CheckBox();
            this.lblMessage = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            this.picLogo.Image = Properties.Resources.zaldevan_logo;
            this.picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picLogo.SetBounds(0, 0, 360, 70);
            this.picLogo.Name = "picLogo";

            AddRow(this.lblUser, "用户名:", this.txtUser, "txtUser", 84);
            AddRow(this.lblPassword, "密码:", this.txtPassword, "txtPassword", 112);
            this.txtPassword.PasswordChar = '*';
            AddRow(this.lblServer, "服务器:", this.cboServer, "cboServer", 140);
            AddRow(this.lblLanguage, "语言:", this.cboLanguage, "cboLanguage", 168);
            this.cboServer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLanguage.DropDownStyle = ComboBoxStyle.DropDownList;

            this.chkAlarm.Name = "chkAlarm";
            this.chkAlarm.Text = "启用日程提醒";
            this.chkAlarm.Checked = true;
            this.chkAlarm.SetBounds(110, 196, 200, 22);

            this.lblMessage.Name = "lblMessage";
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.SetBounds(20, 222, 320, 34);

            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "登录";
            this.btnOK.SetBounds(170, 262, 80, 26);
            this.btnOK.Click += new EventHandler(btnOK_Click);

            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.SetBounds(260, 262, 80, 26);
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.Controls.AddRange(new Control[] { this.picLogo, this.chkAlarm, this.lblMessage, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 300);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "FrmLogin";
            this.Text = "用户登录";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each row places the caption at x 20 and the editor at x 110, at the given top, and adds
        /// both to Controls.
        /// </summary>
        private void AddRow(Label label, string caption, Control editor, string name, int top)
        {
            label.Text = caption;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.SetBounds(20, top, 84, 22);
            editor.Name = name;
            editor.SetBounds(110, top, 230, 22);
            this.Controls.Add(label);
            this.Controls.Add(editor);
        }

        /// <summary>
        /// Fills the server and language lists and the last user's choices.
        /// </summary>
        private void InitChoices()
        {
            // Each item name in the Server section becomes the shown Key, and its Value attribute
            // becomes the server address used at login.
            IConfigSection servers = CConfig.ConfigFiles["AppServer"]["Server"];
            foreach (string name in servers.Items)
            {
                this.cboServer.Items.Add(new KeyValuePair<string, string>(name, (string)servers[name, "Value"]));
            }
            IConfigSection languages = CConfig.ConfigFiles["AppServer"]["Language"];
            foreach (string name in languages.Items)
            {
                this.cboLanguage.Items.Add(new KeyValuePair<string, string>(name, (string)languages[name, "Value"]));
            }
            this.cboServer.DisplayMember = this.cboLanguage.DisplayMember = "Key";
            this.cboServer.ValueMember = this.cboLanguage.ValueMember = "Value";
            // If the remembered server name is not in the list, no item is selected and the first
            // server is used instead.
            SelectByKey(this.cboServer, CApp.AppServerName);
            if (this.cboServer.SelectedIndex < 0 && this.cboServer.Items.Count > 0)
            {
                this.cboServer.SelectedIndex = 0;
            }
            // The language defaults to the first entry; the last user's row may change this below.
            if (this.cboLanguage.Items.Count > 0)
            {
                this.cboLanguage.SelectedIndex = 0;
            }

            // The first row of LoginInfo.config is the last user who logged in.
            DataTable info = ReadLoginInfo();
            if (info.Rows.Count > 0)
            {
                DataRow last = info.Rows[0];
                this.txtUser.Text = last["UserCode"].ToString();
                // The alarm stays on unless the stored value is "F" in any case, so an empty or
                // missing value keeps it checked.
                this.chkAlarm.Checked = last["NeedAlarm"].ToString().ToUpper() != "F";
                // The Language column holds "T" for English, not a language code; on "T" the loop
                // has no break, so the last item whose value starts with "en" is selected.
                if (last["Language"].ToString() == "T")
                {
                    for (int i = 0; i < this.cboLanguage.Items.Count; i++)
                    {
                        if (((KeyValuePair<string, string>)this.cboLanguage.Items[i]).Value.StartsWith("en", StringComparison.OrdinalIgnoreCase))
                        {
                            this.cboLanguage.SelectedIndex = i;
                        }
                    }
                }
            }
        }

        private static void SelectByKey(ComboBox combo, string key)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                // There is no break, so if several items share the key, the last one is selected.
                if (((KeyValuePair<string, string>)combo.Items[i]).Key == key)
                {
                    combo.SelectedIndex = i;
                }
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // When a user code was restored, the cursor starts in the password box.
            if (this.txtUser.Text.Length > 0)
            {
                this.txtPassword.Focus();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Login())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void ShowError(string messageId, object[] args)
        {
            this.lblMessage.Text = CMsgUtil.GetMessage(messageId, args);
        }

        /// <summary>
        /// Checks the input, logs in through CBizUserLogin and opens the session.
        /// </summary>
        private bool Login()
        {
            this.lblMessage.Text = "";
            // The user code is trimmed, but the password is passed exactly as typed.
            string code = this.txtUser.Text.Trim();
            if (code.Length == 0)
            {
                ShowError(CMessageDef.UserNameIsEmpty, null);
                this.txtUser.Focus();
                return false;
            }
            if (this.txtPassword.Text.Length == 0)
            {
                ShowError(CMessageDef.PasswordIsEmpty, null);
                this.txtPassword.Focus();
                return false;
            }
            // SelectedItem is null only when the server list is empty, since it falls back to the
            // first item when filled.
            if (this.cboServer.SelectedItem == null)
            {
                ShowError(CMessageDef.SelectServer, null);
                return false;
            }
            KeyValuePair<string, string> server = (KeyValuePair<string, string>)this.cboServer.SelectedItem;
            // With an empty language list, an empty language string is sent.
            string language = this.cboLanguage.SelectedItem == null ? "" : ((KeyValuePair<string, string>)this.cboLanguage.SelectedItem).Value;
            // The server name and address are stored before the login call, so they stay changed
            // even when the login fails.
            CApp.AppServerName = server.Key;
            // callers replace "Service.asmx" in it; Mono's installer host writes the URL in lower case
            CApp.UrlString = System.Text.RegularExpressions.Regex.Replace(server.Value, @"service\.asmx$", "Service.asmx", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            DataSet ds;
            string message;
            // The finally block restores the cursor even when a catch branch returns.
            Cursor = Cursors.WaitCursor;
            try
            {
                IBizUserLogin biz = (IBizUserLogin)CApp.CreateObject(UserLoginClass);
                ds = biz.Login(code, this.txtPassword.Text, language, out message);
            }
            catch (CommonException ex)
            {
                ShowError(ex.Message, ex.Arguments);
                return false;
            }
            catch (Exception ex)
            {
                ShowError(ex.Message, null);
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            // The reply is accepted only with an empty message and at least one bs_user row; a
            // returned message is used as a message id, and an empty message with no user shows
            // InvalidUserOrPassword.
            if (!string.IsNullOrEmpty(message) || ds == null || !ds.Tables.Contains("bs_user") || ds.Tables["bs_user"].Rows.Count == 0)
            {
                ShowError(string.IsNullOrEmpty(message) ? CMessageDef.InvalidUserOrPassword : message, null);
                this.txtPassword.SelectAll();
                this.txtPassword.Focus();
                return false;
            }

            // FillSession must run first because WriteLoginInfo stores the session's user_code
            // from the reply, not the text typed in the box.
            FillSession(ds, language);
            // "T" is stored when the chosen language value starts with "en", matching the check
            // InitChoices makes when reading it back.
            WriteLoginInfo(CApp.CurrentSession.UserCode, language.StartsWith("en", StringComparison.OrdinalIgnoreCase) ? "T" : "F", this.chkAlarm.Checked ? "T" : "F");
            // The wait form is created before the dialog closes and is kept in CCltUtil.waitForm.
            CCltUtil.waitForm = new WaitDialogForm("正在加载系统，请稍候...", "提示");
            return true;
        }

        private static string Field(DataSet ds, string table, string column)
        {
            // A missing table, an empty table or a missing column gives an empty string, and so
            // does a DBNull value.
            if (!ds.Tables.Contains(table) || ds.Tables[table].Rows.Count == 0 || !ds.Tables[table].Columns.Contains(column))
            {
                return "";
            }
            return ds.Tables[table].Rows[0][column].ToString();
        }

        /// <summary>
        /// Copies the user (bs_user), office (bs_office) and session id (bs_session) of the reply
        /// into CApp.CurrentSession.
        /// </summary>
        private static void FillSession(DataSet ds, string language)
        {
            ISession session = CApp.CurrentSession;
            session.Id = Field(ds, "bs_session", "SESSION_ID");
            session.UserId = Field(ds, "bs_user", "user_id");
            session.UserCode = Field(ds, "bs_user", "user_code");
            session.UserName = Field(ds, "bs_user", "user_name");
            session.UserNameEn = Field(ds, "bs_user", "user_name_en");
            session.OfficeID = Field(ds, "bs_user", "office_id");
            session.OfficeCode = Field(ds, "bs_office", "office_code");
            // When the reply has no bs_office row or an empty code, the office code falls back to
            // the one in bs_user.
            if (session.OfficeCode.Length == 0)
            {
                session.OfficeCode = Field(ds, "bs_user", "office_code");
            }
            session.Email = Field(ds, "bs_user", "email");
            session.Tel = Field(ds, "bs_user", "tel");
            session.Language = language;
            session.LastAccessed = DateTime.Now;
        }

        private static DataTable ReadLoginInfo()
        {
            DataSet ds = new DataSet("LoginInfo");
            try
            {
                // When the file is missing, the DataSet stays empty and gets the table and columns
                // below.
                if (File.Exists(LoginInfoPath))
                {
                    ds.ReadXml(LoginInfoPath);
                }
            }
            catch
            {
                // An unreadable file is discarded, so the next WriteLoginInfo replaces it with
                // fresh content.
                ds = new DataSet("LoginInfo");
            }
            // The table and its three string columns are created when absent, so callers can index
            // them on a first run or with a file that lacks a column.
            DataTable table = ds.Tables.Contains("Login_Info") ? ds.Tables["Login_Info"] : ds.Tables.Add("Login_Info");
            foreach (string column in new string[] { "UserCode", "Language", "NeedAlarm" })
            {
                if (!table.Columns.Contains(column))
                {
                    table.Columns.Add(column, typeof(string));
                }
            }
            return table;
        }

        /// <summary>
        /// Writes the user's language ("T" English) and alarm choice ("T"/"F") as the first row of
        /// LoginInfo.config; the rows of other users stay after it.
        /// </summary>
        public static void WriteLoginInfo(string userCode, string language, string needAlarm)
        {
            DataTable table = ReadLoginInfo();
            // Clone copies only the schema and table name, so the rows can be rebuilt in the new
            // order.
            DataTable result = table.Clone();
            DataRow current = result.NewRow();
            current["UserCode"] = userCode;
            current["Language"] = language;
            current["NeedAlarm"] = needAlarm;
            result.Rows.Add(current);
            foreach (DataRow row in table.Rows)
            {
                // The user's old row is dropped, so each code appears once; for example, a file
                // with rows A then B becomes B then A when B logs in. The comparison is
                // case-sensitive.
                if (row["UserCode"].ToString() != userCode)
                {
                    result.ImportRow(row);
                }
            }
            // The config folder is created when it does not exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(LoginInfoPath));
            DataSet ds = new DataSet("LoginInfo");
            ds.Tables.Add(result);
            // WriteXml replaces the whole file with the reordered rows under a LoginInfo root.
            ds.WriteXml(LoginInfoPath);
        }
    }
}
