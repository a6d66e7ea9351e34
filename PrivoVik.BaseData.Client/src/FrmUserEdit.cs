/*
 * Edits one user row of a DataView owned by FrmUser and manages that user's role assignments.
 * SetDataBinding must run first: it binds every editor to a column of the view and stores the view
 * for later use. SetPositon then moves the shared binding position, reads the row's user_id,
 * reloads that user's role-user rows into a cached data set and redraws the role list. Most
 * toolbar buttons hand new, delete, save and navigation to FrmUser, while the role link opens a
 * selection dialog and writes the added and removed assignments through the role-user business
 * object. Closing is refused whenever FrmUser.CanClose returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Permission.Common;
using PrivoVik.Client.Controls;
namespace PrivoVik.BaseData.Client
{
	public class FrmUserEdit :frmPopEditBase
	{
		/// <summary>
		/// Owning form: its dsUser is what Cancel rolls back, and it performs new, delete, save and
		/// row navigation for this editor.
		/// </summary>
		private FrmUser frmUser;
		private FrmSelectRole m_frmSelectRole ;
		DataSet m_dsRole;
		CDsBsRoleUser m_dsRoleUser;
		/// <summary>
		/// user_id of the row at the current position, copied onto every role-user row that SetRole
		/// creates.
		/// </summary>
		string CurrentUserId;
		IBizBase m_bizRoleUser;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gpbBase;
		private System.Windows.Forms.Label lblUserCode;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.Label lblUserNameEn;
		private System.Windows.Forms.Label lblIdCard;
		private PrivoVik.Client.Controls.CLookUpEdit lueSex;
		private System.Windows.Forms.Label lblSex;
		private System.Windows.Forms.Label lblJob;
		private PrivoVik.Client.Controls.CLookUpEdit lueOffice;
		private System.Windows.Forms.Label lblOffice;
		private System.Windows.Forms.Label lblEducation;
		private System.Windows.Forms.Label lblBirthDay;
		private PrivoVik.Client.Controls.CLookUpEdit lueEducation;
		private System.Windows.Forms.Label lblAbdicate;
		private System.Windows.Forms.Label lblHire;
		private System.Windows.Forms.GroupBox gpbLinkInfo;
		private System.Windows.Forms.Label lblMobile;
		private System.Windows.Forms.Label lblTel;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label lblAddrEn;
		private System.Windows.Forms.Label lblAddr;
		private PrivoVik.Client.Controls.CToolStrip tlsCode;
		private System.Windows.Forms.ToolStripButton btnNew;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripButton btnCancel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.ToolStripButton btnPre;
		private System.Windows.Forms.ToolStripButton btnNext;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.LinkLabel lklRole;
		private PrivoVik.Client.Controls.CCheckEdit chkCanLogin;
		private PrivoVik.Client.Controls.CCheckEdit chkActive;
		private System.Windows.Forms.GroupBox gpbOther;
		private PrivoVik.Client.Controls.CDateEdit dteAbdicate;
		private PrivoVik.Client.Controls.CDateEdit dteHire;
		private PrivoVik.Client.Controls.CDateEdit dteBirthday;
		private DevExpress.XtraEditors.ListBoxControl lsbRole;
		private PrivoVik.Client.Controls.CTextEdit txtJob;
		private PrivoVik.Client.Controls.CTextEdit txtIdCard;
		private PrivoVik.Client.Controls.CTextEdit txtUserNameEn;
		private PrivoVik.Client.Controls.CTextEdit txtUserName;
		private PrivoVik.Client.Controls.CTextEdit txtPassword;
		private PrivoVik.Client.Controls.CTextEdit txtUserCode;
		private PrivoVik.Client.Controls.CTextEdit txtMobile;
		private PrivoVik.Client.Controls.CTextEdit txtEmail;
		private PrivoVik.Client.Controls.CTextEdit txtZip;
		private PrivoVik.Client.Controls.CTextEdit txtAddrEn;
		private PrivoVik.Client.Controls.CTextEdit txtAddr;
		private PrivoVik.Client.Controls.CTextEdit txtTel;
		private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark4;
		private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark3;
		private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark2;
		private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark1;
		private PrivoVik.Client.Controls.CCheckEdit chkCanLoginOut;

		/// <summary>
		/// Index last passed to SetPositon; -1 means no row, and role editing and link enabling
		/// both check it before indexing dvUser.
		/// </summary>
		int position = -1;

		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name="_frmUser">主窗体</param>
		public FrmUserEdit(FrmUser _frmUser)
		{
			InitializeComponent();
			this.frmUser = _frmUser;

			this.tlsCode.BackColor = CStyleUtil.CurrentStyle.ToolStripColor;

			//设置事件
			this.InitEvent();
		}

		#region 属性...
		/// <summary>
		/// Created on first use and reused afterwards; the role data set is handed to it only once,
		/// at creation, and Dispose releases it.
		/// </summary>
		FrmSelectRole frmSelectRole
		{
			get
			{
				if (m_frmSelectRole == null)
				{
					m_frmSelectRole = new FrmSelectRole();
					m_frmSelectRole.dsRole = dsRole;
				}
				return m_frmSelectRole;
			}
		}

		/// <summary>
		/// Loaded from the role business object on first access and then cached for the form's
		/// lifetime, so later reads never query again.
		/// </summary>
		DataSet dsRole
		{
			get
			{
				if (m_dsRole == null)
				{
					IBizBase biz = (IBizBase)CApp.CreateObject("PrivoVik.Permission.Server.CBizBsRole");
					m_dsRole = biz.Select("");
				}
				return m_dsRole;
			}
		}

		/// <summary>
		/// One instance shared by every user shown; SetPositon clears and refills it on each move.
		/// </summary>
		CDsBsRoleUser dsRoleUser
		{
			get
			{
				if (m_dsRoleUser == null)
				{
					m_dsRoleUser = new CDsBsRoleUser();
				}
				return m_dsRoleUser;
			}
		}

		IBizBase bizRoleUser
		{
			get
			{
				if (m_bizRoleUser == null)
				{
					m_bizRoleUser = (IBizBase)CApp.CreateObject("PrivoVik.Permission.Server.CBizBsRoleUser");
				}
				return m_bizRoleUser;
			}
		}

		#endregion

		#region 公共方法...

		/// <summary>
		/// Call once, before SetPositon, because dvUser is only set here and each call adds another
		/// binding to the same properties.
		/// </summary>
		public void SetDataBinding(DataView dv)
		{
			txtUserCode.DataBindings.Add("Text", dv, "user_code");
			txtPassword.DataBindings.Add("Text", dv, "password");
			txtUserName.DataBindings.Add("Text", dv, "user_name");
			txtUserNameEn.DataBindings.Add("Text", dv, "user_name_en");
			txtIdCard.DataBindings.Add("Text", dv, "id_card");
			lueSex.DataBindings.Add("KeyValue", dv, "sex");
			lueOffice.DataBindings.Add("KeyValue", dv, "office_id");
			// The office lookup carries both the id and the code, so both columns are written when
			// the user picks an office.
			lueOffice.DataBindings.Add("TextValue", dv, "office_code");
			txtJob.DataBindings.Add("Text", dv, "job");
			lueEducation.DataBindings.Add("KeyValue", dv, "education");
			dteBirthday.DataBindings.Add("Value", dv, "birthday");
			dteHire.DataBindings.Add("Value", dv, "hire_date");
			dteAbdicate.DataBindings.Add("Value", dv, "abdicate_date");
			txtTel.DataBindings.Add("Text", dv, "tel");
			txtMobile.DataBindings.Add("Text", dv, "mobile");
			txtEmail.DataBindings.Add("Text", dv, "email");
			txtZip.DataBindings.Add("Text", dv, "zip");
			txtAddr.DataBindings.Add("Text", dv, "contact_address");
			txtAddrEn.DataBindings.Add("Text", dv, "contact_address_en");
			chkActive.DataBindings.Add("EditValue", dv, "active");
			chkCanLogin.DataBindings.Add("EditValue", dv, "can_login");
            chkCanLoginOut.DataBindings.Add("EditValue", dv, "can_login_out");

			dvUser = dv;

			// Shows whatever dsRoleUser holds at this point, which is empty until SetPositon loads
			// a user.
			InitRoleList();
		}

		#endregion

		#region 初始化事件
		/// <summary>
		/// 初始化控件事件
		/// </summary>
		private void InitEvent()
		{
			this.btnNew.Click += new EventHandler(btnNew_Click);
			this.btnDelete.Click += new EventHandler(btnDelete_Click);
			this.btnSave.Click += new EventHandler(btnSave_Click);
			this.btnCancel.Click += new EventHandler(btnCancel_Click);
			this.btnPre.Click += new EventHandler(btnPre_Click);
			this.btnNext.Click += new EventHandler(btnNext_Click);
			this.btnClose.Click += new EventHandler(btnClose_Click);
			this.FormClosing += new FormClosingEventHandler(FrmUserEdit_FormClosing);
			lklRole.Click += new EventHandler(lklRole_Click);
		}

		#endregion

		#region 角色选择
		DataView dvUser;
		/// <summary>
		/// A negative index means no row to show: the form closes if it is visible and nothing else
		/// changes.
		/// </summary>
		public void SetPositon(int idx)
		{
			this.position = idx;

			if (idx < 0)
			{
                if (Visible)
					this.Close();

				return;
			}

			//先设置Position
            // Mono's manager keeps a position past the end of a narrowed list until it hears of the
            // change, and refuses any move then (the grid may tell of the change first)
            if (BindingContext[dvUser].Position >= dvUser.Count) ((CurrencyManager)BindingContext[dvUser]).Refresh();
            // Moving the currency manager is what makes every bound editor show row idx.
            BindingContext[dvUser].Position = idx;


			CurrentUserId = dvUser[idx]["user_id"].ToString();

			// A row still in the Added state has no saved user, so role editing is switched off;
			// SetRole checks the same condition.
			lklRole.Enabled = !(dvUser[idx].Row.RowState == DataRowState.Added);

			// The cached role-user rows are cleared and merged from the result only when the query
			// returns a set.
			DataSet ds = bizRoleUser.SelectByField("user_id", CurrentUserId);
			if (ds != null)
			{
				dsRoleUser.Clear();
				dsRoleUser.Merge(ds);
			}
			InitRoleList();
		}

		/// <summary>
		/// RejectChanges undoes pending edits across the whole user set, not just this row, and can
		/// remove Added rows. That is why position is range-checked: with 6 rows, position 5 and
		/// the last row Added, the count drops to 5 and the link is disabled.
		/// </summary>
		private void CancelData()
		{
			frmUser.dsUser.RejectChanges();
			lklRole.Enabled =  (position >= 0) && (position < dvUser.Count) && !(dvUser[position].Row.RowState == DataRowState.Added);
		}

		/// <summary>
		/// Focusing the form first lets the active editor hand over its value before EndCurrentEdit
		/// commits it to the row; with no current row there is nothing to commit.
		/// </summary>
		private void EndEdit()
		{
            if (BindingContext[dvUser].Position < 0)
				return;

			this.Focus();

            BindingContext[dvUser].EndCurrentEdit();
		}

		/// <summary>
		/// Rebuilds the list from dsRoleUser, skipping deleted rows and showing each role's name
		/// looked up by role_id in bs_role; assignments whose role isn't found are left out.
		/// </summary>
		private void InitRoleList()
		{
			lsbRole.Items.Clear();
			foreach (DataRow row in dsRoleUser.InnerTable.Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					DataRow[] drv = dsRole.Tables["bs_role"].Select("role_id='" + row["role_id"].ToString() + "'");
					if (drv.Length > 0)
					{
						lsbRole.Items.Add(drv[0]["role_name"]);
					}
				}
			}
		}

		/// <summary>
		/// Applies the dialog's selection as a difference: with stored roles A and B and selection
		/// B and C, the first loop deletes A, the second adds C with a new id, and B is left
		/// untouched.
		/// </summary>
		private void SetRole()
		{
			if (position < 0 || dvUser[position].Row.RowState == DataRowState.Added)
				return;

			if (frmSelectRole.SetSelectedRole(dsRoleUser) == DialogResult.OK)
			{
				// Walks backwards so that a row Delete removes outright, one still Added, doesn't
				// shift an unvisited index.
				for (int i = dsRoleUser.InnerTable.Rows.Count - 1; i >= 0; i--)
				{
					DataRow row = dsRoleUser.InnerTable.Rows[i];
					if (row.RowState != DataRowState.Deleted)
					{
						if (!frmSelectRole.alSelectedRole.Contains(row["role_id"].ToString()))
						{
							row.Delete();
						}
					}
				}

				for (int i = 0; i < frmSelectRole.alSelectedRole.Count; i++)
				{
					DataRow[] drv = dsRoleUser.InnerTable.Select("role_id='" + frmSelectRole.alSelectedRole[i].ToString() + "'");
					if (drv.Length < 1)
					{
						DataRow newRow = dsRoleUser.InnerTable.NewRow();
						newRow["role_user_id"] = CUtil.NewId();
						newRow["user_id"] = CurrentUserId;
						newRow["role_id"] = frmSelectRole.alSelectedRole[i].ToString();
						dsRoleUser.InnerTable.Rows.Add(newRow);
					}
					else
					{
						if (drv[0].RowState == DataRowState.Deleted)
						{
							drv[0].RejectChanges();
						}
					}
					

				}

				// Changes are sent once after all selected roles are handled, so removals are
				// written even when no role is selected.
				if (dsRoleUser.HasChanges())
				{
					// On failure, RejectChanges returns the cache to its last accepted state, so
					// the list redrawn below matches what is stored.
					try
					{
						bizRoleUser.Update(dsRoleUser);
						dsRoleUser.AcceptChanges();
					}
					catch (Exception ex)
					{
						dsRoleUser.RejectChanges();
						MessageBox.Show(ex.Message);
					}
				}

				InitRoleList();
			}
		}

		#endregion

		#region 控件事件
		private void btnNew_Click(object sender, EventArgs e)
		{
			frmUser.NewData();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			frmUser.DeleteData();
		}

		/// <summary>
		/// EndEdit comes first so the typed values are in the row before FrmUser saves; the link
		/// state is then recomputed because saving may change the row's state.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			this.EndEdit();
			frmUser.SaveData();
			lklRole.Enabled = ((position >= 0) && !(dvUser[position].Row.RowState == DataRowState.Added));
		}

		/// <summary>
		/// Rolls back pending edits without committing the current editor first.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelData();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Commits the current edit before closing; FormClosing can still veto the close.
			this.EndEdit();
			this.Close();
		}

		/// <summary>
		/// Navigation is left to FrmUser, which is passed the literal "Next" here and "Pre" below.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			frmUser.SetFocusRowHandle("Next");
		}

		private void btnPre_Click(object sender, EventArgs e)
		{
			frmUser.SetFocusRowHandle("Pre");
		}
		#endregion

		#region 界面关闭控制
		/// <summary>
		/// The form stays open whenever FrmUser reports it can't close.
		/// </summary>
		private void FrmUserEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			//窗体关闭时做提示
			if (!frmUser.CanClose())
				e.Cancel = true;
		}
		#endregion

		private void lklRole_Click(object sender, EventArgs e)
		{
			SetRole();
		}



		private void txtUserName_EditValueChanged(object sender, EventArgs e)
		{
		
		}

		/// <summary>
		/// The select-role form isn't in components, so it is disposed separately here, and only if
		/// it was ever created.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if (m_frmSelectRole != null)
					m_frmSelectRole.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Builds the layout: the three check editors store "T" or "F" rather than booleans, the
		/// three date editors start empty, and the office lookup is read-only.
		/// </summary>
		private void InitializeComponent()
		{
			this.gpbBase = new System.Windows.Forms.GroupBox();
			this.cLableMustInputMark4 = new PrivoVik.Client.Controls.CLableMustInputMark();
			this.cLableMustInputMark3 = new PrivoVik.Client.Controls.CLableMustInputMark();
			this.cLableMustInputMark2 = new PrivoVik.Client.Controls.CLableMustInputMark();
			this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
			this.lsbRole = new DevExpress.XtraEditors.ListBoxControl();
			this.txtJob = new PrivoVik.Client.Controls.CTextEdit();
			this.txtIdCard = new PrivoVik.Client.Controls.CTextEdit();
			this.txtUserNameEn = new PrivoVik.Client.Controls.CTextEdit();
			this.txtUserName = new PrivoVik.Client.Controls.CTextEdit();
			this.txtPassword = new PrivoVik.Client.Controls.CTextEdit();
			this.txtUserCode = new PrivoVik.Client.Controls.CTextEdit();
			this.dteAbdicate = new PrivoVik.Client.Controls.CDateEdit();
			this.dteHire = new PrivoVik.Client.Controls.CDateEdit();
			this.dteBirthday = new PrivoVik.Client.Controls.CDateEdit();
			this.lklRole = new System.Windows.Forms.LinkLabel();
			this.lblAbdicate = new System.Windows.Forms.Label();
			this.lblHire = new System.Windows.Forms.Label();
			this.lblBirthDay = new System.Windows.Forms.Label();
			this.lueEducation = new PrivoVik.Client.Controls.CLookUpEdit();
			this.lblEducation = new System.Windows.Forms.Label();
			this.lblJob = new System.Windows.Forms.Label();
			this.lueOffice = new PrivoVik.Client.Controls.CLookUpEdit();
			this.lblOffice = new System.Windows.Forms.Label();
			this.lueSex = new PrivoVik.Client.Controls.CLookUpEdit();
			this.lblSex = new System.Windows.Forms.Label();
			this.lblIdCard = new System.Windows.Forms.Label();
			this.lblUserNameEn = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblUserCode = new System.Windows.Forms.Label();
			this.gpbLinkInfo = new System.Windows.Forms.GroupBox();
			this.txtMobile = new PrivoVik.Client.Controls.CTextEdit();
			this.txtEmail = new PrivoVik.Client.Controls.CTextEdit();
			this.txtZip = new PrivoVik.Client.Controls.CTextEdit();
			this.txtAddrEn = new PrivoVik.Client.Controls.CTextEdit();
			this.txtAddr = new PrivoVik.Client.Controls.CTextEdit();
			this.txtTel = new PrivoVik.Client.Controls.CTextEdit();
			this.lblAddrEn = new System.Windows.Forms.Label();
			this.lblAddr = new System.Windows.Forms.Label();
			this.lblZip = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.lblMobile = new System.Windows.Forms.Label();
			this.lblTel = new System.Windows.Forms.Label();
			this.chkCanLogin = new PrivoVik.Client.Controls.CCheckEdit();
			this.chkActive = new PrivoVik.Client.Controls.CCheckEdit();
			this.gpbOther = new System.Windows.Forms.GroupBox();
			this.chkCanLoginOut = new PrivoVik.Client.Controls.CCheckEdit();
			this.tlsCode = new PrivoVik.Client.Controls.CToolStrip();
			this.btnNew = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.btnCancel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnPre = new System.Windows.Forms.ToolStripButton();
			this.btnNext = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.gpbBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lsbRole)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJob.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserNameEn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteAbdicate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteHire.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueEducation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueSex.Properties)).BeginInit();
			this.gpbLinkInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddrEn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCanLogin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
			this.gpbOther.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkCanLoginOut.Properties)).BeginInit();
			this.tlsCode.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpbBase
			// 
			this.gpbBase.Controls.Add(this.cLableMustInputMark4);
			this.gpbBase.Controls.Add(this.cLableMustInputMark3);
			this.gpbBase.Controls.Add(this.cLableMustInputMark2);
			this.gpbBase.Controls.Add(this.cLableMustInputMark1);
			this.gpbBase.Controls.Add(this.lsbRole);
			this.gpbBase.Controls.Add(this.txtJob);
			this.gpbBase.Controls.Add(this.txtIdCard);
			this.gpbBase.Controls.Add(this.txtUserNameEn);
			this.gpbBase.Controls.Add(this.txtUserName);
			this.gpbBase.Controls.Add(this.txtPassword);
			this.gpbBase.Controls.Add(this.txtUserCode);
			this.gpbBase.Controls.Add(this.dteAbdicate);
			this.gpbBase.Controls.Add(this.dteHire);
			this.gpbBase.Controls.Add(this.dteBirthday);
			this.gpbBase.Controls.Add(this.lklRole);
			this.gpbBase.Controls.Add(this.lblAbdicate);
			this.gpbBase.Controls.Add(this.lblHire);
			this.gpbBase.Controls.Add(this.lblBirthDay);
			this.gpbBase.Controls.Add(this.lueEducation);
			this.gpbBase.Controls.Add(this.lblEducation);
			this.gpbBase.Controls.Add(this.lblJob);
			this.gpbBase.Controls.Add(this.lueOffice);
			this.gpbBase.Controls.Add(this.lblOffice);
			this.gpbBase.Controls.Add(this.lueSex);
			this.gpbBase.Controls.Add(this.lblSex);
			this.gpbBase.Controls.Add(this.lblIdCard);
			this.gpbBase.Controls.Add(this.lblUserNameEn);
			this.gpbBase.Controls.Add(this.lblUserName);
			this.gpbBase.Controls.Add(this.lblPassword);
			this.gpbBase.Controls.Add(this.lblUserCode);
			this.gpbBase.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbBase.Location = new System.Drawing.Point(0, 35);
			this.gpbBase.Name = "gpbBase";
			this.gpbBase.Size = new System.Drawing.Size(414, 211);
			this.gpbBase.TabIndex = 0;
			this.gpbBase.TabStop = false;
			this.gpbBase.Text = "基本信息";
			// 
			// cLableMustInputMark4
			// 
			this.cLableMustInputMark4.Location = new System.Drawing.Point(252, 27);
			this.cLableMustInputMark4.Name = "cLableMustInputMark4";
			this.cLableMustInputMark4.Size = new System.Drawing.Size(20, 10);
			this.cLableMustInputMark4.TabIndex = 27;
			// 
			// cLableMustInputMark3
			// 
			this.cLableMustInputMark3.Location = new System.Drawing.Point(55, 54);
			this.cLableMustInputMark3.Name = "cLableMustInputMark3";
			this.cLableMustInputMark3.Size = new System.Drawing.Size(20, 10);
			this.cLableMustInputMark3.TabIndex = 26;
			// 
			// cLableMustInputMark2
			// 
			this.cLableMustInputMark2.Location = new System.Drawing.Point(252, 54);
			this.cLableMustInputMark2.Name = "cLableMustInputMark2";
			this.cLableMustInputMark2.Size = new System.Drawing.Size(20, 10);
			this.cLableMustInputMark2.TabIndex = 25;
			// 
			// cLableMustInputMark1
			// 
			this.cLableMustInputMark1.Location = new System.Drawing.Point(55, 27);
			this.cLableMustInputMark1.Name = "cLableMustInputMark1";
			this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 10);
			this.cLableMustInputMark1.TabIndex = 24;
			// 
			// lsbRole
			// 
			this.lsbRole.LeftCoord = 0;
			this.lsbRole.Location = new System.Drawing.Point(284, 151);
			this.lsbRole.Name = "lsbRole";
			this.lsbRole.Size = new System.Drawing.Size(118, 51);
			this.lsbRole.TabIndex = 12;
			// 
			// txtJob
			// 
			this.txtJob.Location = new System.Drawing.Point(284, 97);
			this.txtJob.Name = "txtJob";
			this.txtJob.Properties.MaxLength = 20;
			this.txtJob.Properties.RegexExpress = null;
			this.txtJob.RegexExpress = null;
			this.txtJob.Size = new System.Drawing.Size(118, 21);
			this.txtJob.TabIndex = 7;
			// 
			// txtIdCard
			// 
			this.txtIdCard.Location = new System.Drawing.Point(81, 70);
			this.txtIdCard.Name = "txtIdCard";
			this.txtIdCard.Properties.MaxLength = 20;
			this.txtIdCard.Properties.RegexExpress = null;
			this.txtIdCard.RegexExpress = null;
			this.txtIdCard.Size = new System.Drawing.Size(118, 21);
			this.txtIdCard.TabIndex = 4;
			// 
			// txtUserNameEn
			// 
			this.txtUserNameEn.Location = new System.Drawing.Point(284, 43);
			this.txtUserNameEn.Name = "txtUserNameEn";
			this.txtUserNameEn.Properties.MaxLength = 50;
			this.txtUserNameEn.Properties.RegexExpress = null;
			this.txtUserNameEn.RegexExpress = null;
			this.txtUserNameEn.Size = new System.Drawing.Size(118, 21);
			this.txtUserNameEn.TabIndex = 3;
			// 
			// txtUserName
			// 
			this.txtUserName.Location = new System.Drawing.Point(81, 43);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Properties.MaxLength = 50;
			this.txtUserName.Properties.RegexExpress = null;
			this.txtUserName.RegexExpress = null;
			this.txtUserName.Size = new System.Drawing.Size(118, 21);
			this.txtUserName.TabIndex = 2;
			this.txtUserName.EditValueChanged += new System.EventHandler(this.txtUserName_EditValueChanged);
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(284, 16);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Properties.MaxLength = 20;
			this.txtPassword.Properties.PasswordChar = '*';
			this.txtPassword.Properties.RegexExpress = null;
			this.txtPassword.RegexExpress = null;
			this.txtPassword.Size = new System.Drawing.Size(118, 21);
			this.txtPassword.TabIndex = 1;
			// 
			// txtUserCode
			// 
			this.txtUserCode.Location = new System.Drawing.Point(81, 16);
			this.txtUserCode.Name = "txtUserCode";
			this.txtUserCode.Properties.MaxLength = 50;
			this.txtUserCode.Properties.RegexExpress = null;
			this.txtUserCode.RegexExpress = null;
			this.txtUserCode.Size = new System.Drawing.Size(118, 21);
			this.txtUserCode.TabIndex = 0;
			// 
			// dteAbdicate
			// 
			this.dteAbdicate.CustomFormat = "MM/dd/yy";
			this.dteAbdicate.DateValue = new System.DateTime(2008, 1, 20, 0, 0, 0, 0);
			this.dteAbdicate.EditValue = "____-__-__";
			this.dteAbdicate.Format = PrivoVik.Client.Controls.EDateTimeFormat.INPUT;
			this.dteAbdicate.IsNull = true;
			this.dteAbdicate.Location = new System.Drawing.Point(80, 178);
			this.dteAbdicate.Name = "dteAbdicate";
			this.dteAbdicate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteAbdicate.ReadOnly = false;
			this.dteAbdicate.Size = new System.Drawing.Size(118, 21);
			this.dteAbdicate.TabIndex = 11;
			this.dteAbdicate.Value = null;
			// 
			// dteHire
			// 
			this.dteHire.CustomFormat = "MM/dd/yy";
			this.dteHire.DateValue = new System.DateTime(2008, 1, 20, 0, 0, 0, 0);
			this.dteHire.EditValue = "____-__-__";
			this.dteHire.Format = PrivoVik.Client.Controls.EDateTimeFormat.INPUT;
			this.dteHire.IsNull = true;
			this.dteHire.Location = new System.Drawing.Point(80, 151);
			this.dteHire.Name = "dteHire";
			this.dteHire.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteHire.ReadOnly = false;
			this.dteHire.Size = new System.Drawing.Size(118, 21);
			this.dteHire.TabIndex = 10;
			this.dteHire.Value = null;
			// 
			// dteBirthday
			// 
			this.dteBirthday.CustomFormat = "MM/dd/yy";
			this.dteBirthday.DateValue = new System.DateTime(2008, 1, 20, 0, 0, 0, 0);
			this.dteBirthday.EditValue = "____-__-__";
			this.dteBirthday.Format = PrivoVik.Client.Controls.EDateTimeFormat.INPUT;
			this.dteBirthday.IsNull = true;
			this.dteBirthday.Location = new System.Drawing.Point(284, 124);
			this.dteBirthday.Name = "dteBirthday";
			this.dteBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteBirthday.ReadOnly = false;
			this.dteBirthday.Size = new System.Drawing.Size(118, 21);
			this.dteBirthday.TabIndex = 9;
			this.dteBirthday.Value = null;
			// 
			// lklRole
			// 
			this.lklRole.AutoSize = true;
			this.lklRole.Location = new System.Drawing.Point(210, 160);
			this.lklRole.Name = "lklRole";
			this.lklRole.Size = new System.Drawing.Size(29, 12);
			this.lklRole.TabIndex = 13;
			this.lklRole.TabStop = true;
			this.lklRole.Text = "角色";
			// 
			// lblAbdicate
			// 
			this.lblAbdicate.AutoSize = true;
			this.lblAbdicate.Location = new System.Drawing.Point(9, 187);
			this.lblAbdicate.Name = "lblAbdicate";
			this.lblAbdicate.Size = new System.Drawing.Size(53, 12);
			this.lblAbdicate.TabIndex = 23;
			this.lblAbdicate.Text = "离职日期";
			// 
			// lblHire
			// 
			this.lblHire.AutoSize = true;
			this.lblHire.Location = new System.Drawing.Point(9, 160);
			this.lblHire.Name = "lblHire";
			this.lblHire.Size = new System.Drawing.Size(53, 12);
			this.lblHire.TabIndex = 21;
			this.lblHire.Text = "雇佣日期";
			// 
			// lblBirthDay
			// 
			this.lblBirthDay.AutoSize = true;
			this.lblBirthDay.Location = new System.Drawing.Point(210, 133);
			this.lblBirthDay.Name = "lblBirthDay";
			this.lblBirthDay.Size = new System.Drawing.Size(29, 12);
			this.lblBirthDay.TabIndex = 18;
			this.lblBirthDay.Text = "生日";
			// 
			// lueEducation
			// 
			this.lueEducation.CodeTableName = "bs_codedict_education";
			this.lueEducation.EditValue = "";
			this.lueEducation.KeyValue = "";
			this.lueEducation.LastSelectRows = null;
			this.lueEducation.Location = new System.Drawing.Point(80, 124);
			this.lueEducation.Name = "lueEducation";
			this.lueEducation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueEducation.Properties.CodeTableName = "bs_codedict_education";
			this.lueEducation.ReadOnly = false;
			this.lueEducation.RemoteFilters = null;
			this.lueEducation.Size = new System.Drawing.Size(119, 21);
			this.lueEducation.TabIndex = 8;
			this.lueEducation.TextValue = "";
			// 
			// lblEducation
			// 
			this.lblEducation.AutoSize = true;
			this.lblEducation.Location = new System.Drawing.Point(9, 133);
			this.lblEducation.Name = "lblEducation";
			this.lblEducation.Size = new System.Drawing.Size(29, 12);
			this.lblEducation.TabIndex = 16;
			this.lblEducation.Text = "学历";
			// 
			// lblJob
			// 
			this.lblJob.AutoSize = true;
			this.lblJob.Location = new System.Drawing.Point(208, 106);
			this.lblJob.Name = "lblJob";
			this.lblJob.Size = new System.Drawing.Size(29, 12);
			this.lblJob.TabIndex = 14;
			this.lblJob.Text = "职位";
			// 
			// lueOffice
			// 
			this.lueOffice.CodeTableName = "bs_office";
			this.lueOffice.EditValue = "";
			this.lueOffice.KeyValue = "";
			this.lueOffice.LastSelectRows = null;
			this.lueOffice.Location = new System.Drawing.Point(80, 97);
			this.lueOffice.Name = "lueOffice";
			this.lueOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.lueOffice.Properties.CodeTableName = "bs_office";
			this.lueOffice.Properties.ReadOnly = true;
			this.lueOffice.ReadOnly = true;
			this.lueOffice.RemoteFilters = null;
			this.lueOffice.Size = new System.Drawing.Size(119, 21);
			this.lueOffice.TabIndex = 6;
			this.lueOffice.TextValue = "";
			// 
			// lblOffice
			// 
			this.lblOffice.AutoSize = true;
			this.lblOffice.Location = new System.Drawing.Point(9, 106);
			this.lblOffice.Name = "lblOffice";
			this.lblOffice.Size = new System.Drawing.Size(41, 12);
			this.lblOffice.TabIndex = 12;
			this.lblOffice.Text = "办事处";
			// 
			// lueSex
			// 
			this.lueSex.CodeTableName = "bs_codedict_sex";
			this.lueSex.EditValue = "";
			this.lueSex.KeyValue = "";
			this.lueSex.LastSelectRows = null;
			this.lueSex.Location = new System.Drawing.Point(284, 70);
			this.lueSex.Name = "lueSex";
			this.lueSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueSex.Properties.CodeTableName = "bs_codedict_sex";
			this.lueSex.ReadOnly = false;
			this.lueSex.RemoteFilters = null;
			this.lueSex.Size = new System.Drawing.Size(119, 21);
			this.lueSex.TabIndex = 5;
			this.lueSex.TextValue = "";
			// 
			// lblSex
			// 
			this.lblSex.AutoSize = true;
			this.lblSex.Location = new System.Drawing.Point(208, 79);
			this.lblSex.Name = "lblSex";
			this.lblSex.Size = new System.Drawing.Size(29, 12);
			this.lblSex.TabIndex = 10;
			this.lblSex.Text = "性别";
			// 
			// lblIdCard
			// 
			this.lblIdCard.AutoSize = true;
			this.lblIdCard.Location = new System.Drawing.Point(9, 79);
			this.lblIdCard.Name = "lblIdCard";
			this.lblIdCard.Size = new System.Drawing.Size(65, 12);
			this.lblIdCard.TabIndex = 8;
			this.lblIdCard.Text = "身份证号码";
			// 
			// lblUserNameEn
			// 
			this.lblUserNameEn.AutoSize = true;
			this.lblUserNameEn.Location = new System.Drawing.Point(208, 52);
			this.lblUserNameEn.Name = "lblUserNameEn";
			this.lblUserNameEn.Size = new System.Drawing.Size(41, 12);
			this.lblUserNameEn.TabIndex = 6;
			this.lblUserNameEn.Text = "英文名";
			// 
			// lblUserName
			// 
			this.lblUserName.AutoSize = true;
			this.lblUserName.Location = new System.Drawing.Point(9, 52);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(29, 12);
			this.lblUserName.TabIndex = 4;
			this.lblUserName.Text = "姓名";
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(208, 25);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(29, 12);
			this.lblPassword.TabIndex = 2;
			this.lblPassword.Text = "密码";
			// 
			// lblUserCode
			// 
			this.lblUserCode.AutoSize = true;
			this.lblUserCode.Location = new System.Drawing.Point(9, 25);
			this.lblUserCode.Name = "lblUserCode";
			this.lblUserCode.Size = new System.Drawing.Size(41, 12);
			this.lblUserCode.TabIndex = 0;
			this.lblUserCode.Text = "用户名";
			// 
			// gpbLinkInfo
			// 
			this.gpbLinkInfo.Controls.Add(this.txtMobile);
			this.gpbLinkInfo.Controls.Add(this.txtEmail);
			this.gpbLinkInfo.Controls.Add(this.txtZip);
			this.gpbLinkInfo.Controls.Add(this.txtAddrEn);
			this.gpbLinkInfo.Controls.Add(this.txtAddr);
			this.gpbLinkInfo.Controls.Add(this.txtTel);
			this.gpbLinkInfo.Controls.Add(this.lblAddrEn);
			this.gpbLinkInfo.Controls.Add(this.lblAddr);
			this.gpbLinkInfo.Controls.Add(this.lblZip);
			this.gpbLinkInfo.Controls.Add(this.lblEmail);
			this.gpbLinkInfo.Controls.Add(this.lblMobile);
			this.gpbLinkInfo.Controls.Add(this.lblTel);
			this.gpbLinkInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpbLinkInfo.Location = new System.Drawing.Point(0, 246);
			this.gpbLinkInfo.Name = "gpbLinkInfo";
			this.gpbLinkInfo.Size = new System.Drawing.Size(414, 165);
			this.gpbLinkInfo.TabIndex = 1;
			this.gpbLinkInfo.TabStop = false;
			this.gpbLinkInfo.Text = "联系信息";
			// 
			// txtMobile
			// 
			this.txtMobile.Location = new System.Drawing.Point(284, 13);
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.Properties.MaxLength = 40;
			this.txtMobile.Properties.RegexExpress = null;
			this.txtMobile.RegexExpress = null;
			this.txtMobile.Size = new System.Drawing.Size(118, 21);
			this.txtMobile.TabIndex = 1;
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(80, 40);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Properties.MaxLength = 100;
			this.txtEmail.Properties.RegexExpress = null;
			this.txtEmail.RegexExpress = null;
			this.txtEmail.Size = new System.Drawing.Size(118, 21);
			this.txtEmail.TabIndex = 2;
			// 
			// txtZip
			// 
			this.txtZip.Location = new System.Drawing.Point(284, 40);
			this.txtZip.Name = "txtZip";
			this.txtZip.Properties.MaxLength = 10;
			this.txtZip.Properties.RegexExpress = null;
			this.txtZip.RegexExpress = null;
			this.txtZip.Size = new System.Drawing.Size(118, 21);
			this.txtZip.TabIndex = 3;
			// 
			// txtAddrEn
			// 
			this.txtAddrEn.Location = new System.Drawing.Point(81, 95);
			this.txtAddrEn.Name = "txtAddrEn";
			this.txtAddrEn.Properties.MaxLength = 200;
			this.txtAddrEn.Properties.RegexExpress = null;
			this.txtAddrEn.RegexExpress = null;
			this.txtAddrEn.Size = new System.Drawing.Size(321, 21);
			this.txtAddrEn.TabIndex = 5;
			// 
			// txtAddr
			// 
			this.txtAddr.Location = new System.Drawing.Point(81, 67);
			this.txtAddr.Name = "txtAddr";
			this.txtAddr.Properties.MaxLength = 200;
			this.txtAddr.Properties.RegexExpress = null;
			this.txtAddr.RegexExpress = null;
			this.txtAddr.Size = new System.Drawing.Size(321, 21);
			this.txtAddr.TabIndex = 4;
			// 
			// txtTel
			// 
			this.txtTel.Location = new System.Drawing.Point(80, 13);
			this.txtTel.Name = "txtTel";
			this.txtTel.Properties.MaxLength = 100;
			this.txtTel.Properties.RegexExpress = null;
			this.txtTel.RegexExpress = null;
			this.txtTel.Size = new System.Drawing.Size(118, 21);
			this.txtTel.TabIndex = 0;
			// 
			// lblAddrEn
			// 
			this.lblAddrEn.AutoSize = true;
			this.lblAddrEn.Location = new System.Drawing.Point(9, 103);
			this.lblAddrEn.Name = "lblAddrEn";
			this.lblAddrEn.Size = new System.Drawing.Size(53, 12);
			this.lblAddrEn.TabIndex = 18;
			this.lblAddrEn.Text = "英文地址";
			// 
			// lblAddr
			// 
			this.lblAddr.AutoSize = true;
			this.lblAddr.Location = new System.Drawing.Point(9, 76);
			this.lblAddr.Name = "lblAddr";
			this.lblAddr.Size = new System.Drawing.Size(53, 12);
			this.lblAddr.TabIndex = 16;
			this.lblAddr.Text = "中文地址";
			// 
			// lblZip
			// 
			this.lblZip.AutoSize = true;
			this.lblZip.Location = new System.Drawing.Point(208, 49);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new System.Drawing.Size(29, 12);
			this.lblZip.TabIndex = 14;
			this.lblZip.Text = "邮编";
			// 
			// lblEmail
			// 
			this.lblEmail.AutoSize = true;
			this.lblEmail.Location = new System.Drawing.Point(9, 49);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(35, 12);
			this.lblEmail.TabIndex = 12;
			this.lblEmail.Text = "Email";
			// 
			// lblMobile
			// 
			this.lblMobile.AutoSize = true;
			this.lblMobile.Location = new System.Drawing.Point(208, 24);
			this.lblMobile.Name = "lblMobile";
			this.lblMobile.Size = new System.Drawing.Size(29, 12);
			this.lblMobile.TabIndex = 10;
			this.lblMobile.Text = "手机";
			// 
			// lblTel
			// 
			this.lblTel.AutoSize = true;
			this.lblTel.Location = new System.Drawing.Point(9, 24);
			this.lblTel.Name = "lblTel";
			this.lblTel.Size = new System.Drawing.Size(29, 12);
			this.lblTel.TabIndex = 8;
			this.lblTel.Text = "电话";
			// 
			// chkCanLogin
			// 
			this.chkCanLogin.EditValue = "F";
			this.chkCanLogin.Location = new System.Drawing.Point(9, 17);
			this.chkCanLogin.Name = "chkCanLogin";
			this.chkCanLogin.Properties.Caption = "可登录系统";
			this.chkCanLogin.Properties.ValueChecked = "T";
			this.chkCanLogin.Properties.ValueUnchecked = "F";
			this.chkCanLogin.Size = new System.Drawing.Size(104, 19);
			this.chkCanLogin.TabIndex = 0;
			// 
			// chkActive
			// 
			this.chkActive.EditValue = "F";
			this.chkActive.Location = new System.Drawing.Point(99, 17);
			this.chkActive.Name = "chkActive";
			this.chkActive.Properties.Caption = "有效";
			this.chkActive.Properties.ValueChecked = "T";
			this.chkActive.Properties.ValueUnchecked = "F";
			this.chkActive.Size = new System.Drawing.Size(68, 19);
			this.chkActive.TabIndex = 1;
			// 
			// gpbOther
			// 
			this.gpbOther.Controls.Add(this.chkCanLoginOut);
			this.gpbOther.Controls.Add(this.chkActive);
			this.gpbOther.Controls.Add(this.chkCanLogin);
			this.gpbOther.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gpbOther.Location = new System.Drawing.Point(0, 368);
			this.gpbOther.Name = "gpbOther";
			this.gpbOther.Size = new System.Drawing.Size(414, 43);
			this.gpbOther.TabIndex = 2;
			this.gpbOther.TabStop = false;
			this.gpbOther.Text = "其它";
			// 
			// chkCanLoginOut
			// 
			this.chkCanLoginOut.EditValue = "F";
			this.chkCanLoginOut.Location = new System.Drawing.Point(159, 17);
			this.chkCanLoginOut.Name = "chkCanLoginOut";
			this.chkCanLoginOut.Properties.Caption = "允许外网登陆";
			this.chkCanLoginOut.Properties.ValueChecked = "T";
			this.chkCanLoginOut.Properties.ValueUnchecked = "F";
			this.chkCanLoginOut.Size = new System.Drawing.Size(104, 19);
			this.chkCanLoginOut.TabIndex = 2;
			// 
			// tlsCode
			// 
			this.tlsCode.IsStyleControl = false;
			this.tlsCode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator1,
            this.btnPre,
            this.btnNext,
            this.toolStripSeparator2,
            this.btnClose});
			this.tlsCode.Location = new System.Drawing.Point(0, 0);
			this.tlsCode.Name = "tlsCode";
			this.tlsCode.Size = new System.Drawing.Size(414, 35);
			this.tlsCode.TabIndex = 3;
			this.tlsCode.Text = "cToolStrip1";
			// 
			// btnNew
			// 
			this.btnNew.Image = global::PrivoVik.BaseData.Client.Properties.Resources.新增;
			this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(33, 32);
			this.btnNew.Tag = "btnNew";
			this.btnNew.Text = "新增";
			this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnDelete
			// 
			this.btnDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.删除;
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(33, 32);
			this.btnDelete.Tag = "btnDelete";
			this.btnDelete.Text = "删除";
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnSave
			// 
			this.btnSave.Image = global::PrivoVik.BaseData.Client.Properties.Resources.保存;
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(33, 32);
			this.btnSave.Tag = "btnSave";
			this.btnSave.Text = "保存";
			this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnCancel
			// 
			this.btnCancel.Image = global::PrivoVik.BaseData.Client.Properties.Resources.Cancel;
			this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(33, 32);
			this.btnCancel.Tag = "btnCancel";
			this.btnCancel.Text = "取消";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
			// 
			// btnPre
			// 
			this.btnPre.Image = global::PrivoVik.BaseData.Client.Properties.Resources.Previous;
			this.btnPre.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPre.Name = "btnPre";
			this.btnPre.Size = new System.Drawing.Size(45, 32);
			this.btnPre.Text = "上一条";
			this.btnPre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnNext
			// 
			this.btnNext.Image = global::PrivoVik.BaseData.Client.Properties.Resources.Next;
			this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(45, 32);
			this.btnNext.Text = "下一条";
			this.btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
			// 
			// btnClose
			// 
			this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(33, 32);
			this.btnClose.Tag = "btnClose";
			this.btnClose.Text = "关闭";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// FrmUserEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(414, 411);
			this.Controls.Add(this.gpbOther);
			this.Controls.Add(this.gpbLinkInfo);
			this.Controls.Add(this.gpbBase);
			this.Controls.Add(this.tlsCode);
			this.Name = "FrmUserEdit";
			this.Text = "用户信息";
			this.gpbBase.ResumeLayout(false);
			this.gpbBase.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lsbRole)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJob.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserNameEn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteAbdicate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteHire.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueEducation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueSex.Properties)).EndInit();
			this.gpbLinkInfo.ResumeLayout(false);
			this.gpbLinkInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddrEn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCanLogin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
			this.gpbOther.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkCanLoginOut.Properties)).EndInit();
			this.tlsCode.ResumeLayout(false);
			this.tlsCode.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

       
	}
}
