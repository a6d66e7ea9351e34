namespace PrivoVik.CRM.Client
{
	public partial class FrmLinkmanEdit : PrivoVik.Client.Common.Client.frmPopEditBase
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}		


		#region Component Designer generated code
		/// <summary>
		/// The container for the designer initialized components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLinkmanEdit));
			this.gpbLinkman = new System.Windows.Forms.GroupBox();
			this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
			this.lblRemark = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblSex = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblBirthDay = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblAlias = new System.Windows.Forms.Label();
			this.txtQQ = new PrivoVik.Client.Controls.CTextEdit();
			this.txtYahoo = new PrivoVik.Client.Controls.CTextEdit();
			this.txtSkype = new PrivoVik.Client.Controls.CTextEdit();
			this.txtMsn = new PrivoVik.Client.Controls.CTextEdit();
			this.txtSpeakLanguage = new PrivoVik.Client.Controls.CTextEdit();
			this.txtInterest = new PrivoVik.Client.Controls.CTextEdit();
			this.txtPosition = new PrivoVik.Client.Controls.CTextEdit();
			this.txtFax = new PrivoVik.Client.Controls.CTextEdit();
			this.txtTel = new PrivoVik.Client.Controls.CTextEdit();
			this.txtEmail = new PrivoVik.Client.Controls.CTextEdit();
			this.txtMobile = new PrivoVik.Client.Controls.CTextEdit();
			this.txtAlias = new PrivoVik.Client.Controls.CTextEdit();
			this.txtName = new PrivoVik.Client.Controls.CTextEdit();
			this.dteBirthday = new PrivoVik.Client.Controls.CDateEdit();
			this.chkDeleted = new PrivoVik.Client.Controls.CCheckEdit();
			this.txtRemark = new PrivoVik.Client.Controls.CMemoEdit();
			this.chkChief = new PrivoVik.Client.Controls.CCheckEdit();
			this.lueSex = new PrivoVik.Client.Controls.CLookUpEdit();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.gpbLinkman.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYahoo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSkype.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMsn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSpeakLanguage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInterest.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAlias.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkChief.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueSex.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gpbLinkman
			// 
			this.gpbLinkman.AccessibleDescription = null;
			this.gpbLinkman.AccessibleName = null;
			resources.ApplyResources(this.gpbLinkman, "gpbLinkman");
			this.gpbLinkman.BackgroundImage = null;
			this.gpbLinkman.Controls.Add(this.cLableMustInputMark1);
			this.gpbLinkman.Controls.Add(this.lblRemark);
			this.gpbLinkman.Controls.Add(this.label9);
			this.gpbLinkman.Controls.Add(this.label7);
			this.gpbLinkman.Controls.Add(this.label6);
			this.gpbLinkman.Controls.Add(this.lblSex);
			this.gpbLinkman.Controls.Add(this.label5);
			this.gpbLinkman.Controls.Add(this.label4);
			this.gpbLinkman.Controls.Add(this.label1);
			this.gpbLinkman.Controls.Add(this.lblName);
			this.gpbLinkman.Controls.Add(this.label11);
			this.gpbLinkman.Controls.Add(this.label10);
			this.gpbLinkman.Controls.Add(this.label8);
			this.gpbLinkman.Controls.Add(this.lblBirthDay);
			this.gpbLinkman.Controls.Add(this.label3);
			this.gpbLinkman.Controls.Add(this.label2);
			this.gpbLinkman.Controls.Add(this.lblAlias);
			this.gpbLinkman.Controls.Add(this.txtQQ);
			this.gpbLinkman.Controls.Add(this.txtYahoo);
			this.gpbLinkman.Controls.Add(this.txtSkype);
			this.gpbLinkman.Controls.Add(this.txtMsn);
			this.gpbLinkman.Controls.Add(this.txtSpeakLanguage);
			this.gpbLinkman.Controls.Add(this.txtInterest);
			this.gpbLinkman.Controls.Add(this.txtPosition);
			this.gpbLinkman.Controls.Add(this.txtFax);
			this.gpbLinkman.Controls.Add(this.txtTel);
			this.gpbLinkman.Controls.Add(this.txtEmail);
			this.gpbLinkman.Controls.Add(this.txtMobile);
			this.gpbLinkman.Controls.Add(this.txtAlias);
			this.gpbLinkman.Controls.Add(this.txtName);
			this.gpbLinkman.Controls.Add(this.dteBirthday);
			this.gpbLinkman.Controls.Add(this.chkDeleted);
			this.gpbLinkman.Controls.Add(this.txtRemark);
			this.gpbLinkman.Controls.Add(this.chkChief);
			this.gpbLinkman.Controls.Add(this.lueSex);
			this.gpbLinkman.Font = null;
			this.gpbLinkman.Name = "gpbLinkman";
			this.gpbLinkman.TabStop = false;
			// 
			// cLableMustInputMark1
			// 
			this.cLableMustInputMark1.AccessibleDescription = null;
			this.cLableMustInputMark1.AccessibleName = null;
			resources.ApplyResources(this.cLableMustInputMark1, "cLableMustInputMark1");
			this.cLableMustInputMark1.BackgroundImage = null;
			this.cLableMustInputMark1.Font = null;
			this.cLableMustInputMark1.Name = "cLableMustInputMark1";
			// 
			// lblRemark
			// 
			this.lblRemark.AccessibleDescription = null;
			this.lblRemark.AccessibleName = null;
			resources.ApplyResources(this.lblRemark, "lblRemark");
			this.lblRemark.Font = null;
			this.lblRemark.Name = "lblRemark";
			// 
			// label9
			// 
			this.label9.AccessibleDescription = null;
			this.label9.AccessibleName = null;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Font = null;
			this.label9.Name = "label9";
			// 
			// label7
			// 
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Font = null;
			this.label7.Name = "label7";
			// 
			// label6
			// 
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Font = null;
			this.label6.Name = "label6";
			// 
			// lblSex
			// 
			this.lblSex.AccessibleDescription = null;
			this.lblSex.AccessibleName = null;
			resources.ApplyResources(this.lblSex, "lblSex");
			this.lblSex.Font = null;
			this.lblSex.Name = "lblSex";
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// lblName
			// 
			this.lblName.AccessibleDescription = null;
			this.lblName.AccessibleName = null;
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Font = null;
			this.lblName.Name = "lblName";
			// 
			// label11
			// 
			this.label11.AccessibleDescription = null;
			this.label11.AccessibleName = null;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Font = null;
			this.label11.Name = "label11";
			// 
			// label10
			// 
			this.label10.AccessibleDescription = null;
			this.label10.AccessibleName = null;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Font = null;
			this.label10.Name = "label10";
			// 
			// label8
			// 
			this.label8.AccessibleDescription = null;
			this.label8.AccessibleName = null;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Font = null;
			this.label8.Name = "label8";
			// 
			// lblBirthDay
			// 
			this.lblBirthDay.AccessibleDescription = null;
			this.lblBirthDay.AccessibleName = null;
			resources.ApplyResources(this.lblBirthDay, "lblBirthDay");
			this.lblBirthDay.Font = null;
			this.lblBirthDay.Name = "lblBirthDay";
			// 
			// label3
			// 
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Font = null;
			this.label3.Name = "label3";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// lblAlias
			// 
			this.lblAlias.AccessibleDescription = null;
			this.lblAlias.AccessibleName = null;
			resources.ApplyResources(this.lblAlias, "lblAlias");
			this.lblAlias.Font = null;
			this.lblAlias.Name = "lblAlias";
			// 
			// txtQQ
			// 
			resources.ApplyResources(this.txtQQ, "txtQQ");
			this.txtQQ.BackgroundImage = null;
			this.txtQQ.EditValue = null;
			this.txtQQ.Name = "txtQQ";
			this.txtQQ.Properties.AccessibleDescription = null;
			this.txtQQ.Properties.AccessibleName = null;
			this.txtQQ.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtQQ.Properties.Appearance.Options.UseBackColor = true;
			this.txtQQ.Properties.AutoHeight = ((bool)(resources.GetObject("txtQQ.Properties.AutoHeight")));
			this.txtQQ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtQQ.Properties.Mask.AutoComplete")));
			this.txtQQ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtQQ.Properties.Mask.BeepOnError")));
			this.txtQQ.Properties.Mask.EditMask = resources.GetString("txtQQ.Properties.Mask.EditMask");
			this.txtQQ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtQQ.Properties.Mask.IgnoreMaskBlank")));
			this.txtQQ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtQQ.Properties.Mask.MaskType")));
			this.txtQQ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtQQ.Properties.Mask.PlaceHolder")));
			this.txtQQ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtQQ.Properties.Mask.SaveLiteral")));
			this.txtQQ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtQQ.Properties.Mask.ShowPlaceHolders")));
			this.txtQQ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtQQ.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtQQ.Properties.MaxLength = 50;
			this.txtQQ.Properties.RegexExpress = null;
			this.txtQQ.RegexExpress = null;
			// 
			// txtYahoo
			// 
			resources.ApplyResources(this.txtYahoo, "txtYahoo");
			this.txtYahoo.BackgroundImage = null;
			this.txtYahoo.EditValue = null;
			this.txtYahoo.Name = "txtYahoo";
			this.txtYahoo.Properties.AccessibleDescription = null;
			this.txtYahoo.Properties.AccessibleName = null;
			this.txtYahoo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtYahoo.Properties.Appearance.Options.UseBackColor = true;
			this.txtYahoo.Properties.AutoHeight = ((bool)(resources.GetObject("txtYahoo.Properties.AutoHeight")));
			this.txtYahoo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtYahoo.Properties.Mask.AutoComplete")));
			this.txtYahoo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtYahoo.Properties.Mask.BeepOnError")));
			this.txtYahoo.Properties.Mask.EditMask = resources.GetString("txtYahoo.Properties.Mask.EditMask");
			this.txtYahoo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtYahoo.Properties.Mask.IgnoreMaskBlank")));
			this.txtYahoo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtYahoo.Properties.Mask.MaskType")));
			this.txtYahoo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtYahoo.Properties.Mask.PlaceHolder")));
			this.txtYahoo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtYahoo.Properties.Mask.SaveLiteral")));
			this.txtYahoo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtYahoo.Properties.Mask.ShowPlaceHolders")));
			this.txtYahoo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtYahoo.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtYahoo.Properties.MaxLength = 50;
			this.txtYahoo.Properties.RegexExpress = null;
			this.txtYahoo.RegexExpress = null;
			// 
			// txtSkype
			// 
			resources.ApplyResources(this.txtSkype, "txtSkype");
			this.txtSkype.BackgroundImage = null;
			this.txtSkype.EditValue = null;
			this.txtSkype.Name = "txtSkype";
			this.txtSkype.Properties.AccessibleDescription = null;
			this.txtSkype.Properties.AccessibleName = null;
			this.txtSkype.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtSkype.Properties.Appearance.Options.UseBackColor = true;
			this.txtSkype.Properties.AutoHeight = ((bool)(resources.GetObject("txtSkype.Properties.AutoHeight")));
			this.txtSkype.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSkype.Properties.Mask.AutoComplete")));
			this.txtSkype.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtSkype.Properties.Mask.BeepOnError")));
			this.txtSkype.Properties.Mask.EditMask = resources.GetString("txtSkype.Properties.Mask.EditMask");
			this.txtSkype.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtSkype.Properties.Mask.IgnoreMaskBlank")));
			this.txtSkype.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSkype.Properties.Mask.MaskType")));
			this.txtSkype.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSkype.Properties.Mask.PlaceHolder")));
			this.txtSkype.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtSkype.Properties.Mask.SaveLiteral")));
			this.txtSkype.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtSkype.Properties.Mask.ShowPlaceHolders")));
			this.txtSkype.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtSkype.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtSkype.Properties.MaxLength = 100;
			this.txtSkype.Properties.RegexExpress = null;
			this.txtSkype.RegexExpress = null;
			// 
			// txtMsn
			// 
			resources.ApplyResources(this.txtMsn, "txtMsn");
			this.txtMsn.BackgroundImage = null;
			this.txtMsn.EditValue = null;
			this.txtMsn.Name = "txtMsn";
			this.txtMsn.Properties.AccessibleDescription = null;
			this.txtMsn.Properties.AccessibleName = null;
			this.txtMsn.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtMsn.Properties.Appearance.Options.UseBackColor = true;
			this.txtMsn.Properties.AutoHeight = ((bool)(resources.GetObject("txtMsn.Properties.AutoHeight")));
			this.txtMsn.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtMsn.Properties.Mask.AutoComplete")));
			this.txtMsn.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtMsn.Properties.Mask.BeepOnError")));
			this.txtMsn.Properties.Mask.EditMask = resources.GetString("txtMsn.Properties.Mask.EditMask");
			this.txtMsn.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtMsn.Properties.Mask.IgnoreMaskBlank")));
			this.txtMsn.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtMsn.Properties.Mask.MaskType")));
			this.txtMsn.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtMsn.Properties.Mask.PlaceHolder")));
			this.txtMsn.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtMsn.Properties.Mask.SaveLiteral")));
			this.txtMsn.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtMsn.Properties.Mask.ShowPlaceHolders")));
			this.txtMsn.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtMsn.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtMsn.Properties.MaxLength = 100;
			this.txtMsn.Properties.RegexExpress = null;
			this.txtMsn.RegexExpress = null;
			// 
			// txtSpeakLanguage
			// 
			resources.ApplyResources(this.txtSpeakLanguage, "txtSpeakLanguage");
			this.txtSpeakLanguage.BackgroundImage = null;
			this.txtSpeakLanguage.EditValue = null;
			this.txtSpeakLanguage.Name = "txtSpeakLanguage";
			this.txtSpeakLanguage.Properties.AccessibleDescription = null;
			this.txtSpeakLanguage.Properties.AccessibleName = null;
			this.txtSpeakLanguage.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtSpeakLanguage.Properties.Appearance.Options.UseBackColor = true;
			this.txtSpeakLanguage.Properties.AutoHeight = ((bool)(resources.GetObject("txtSpeakLanguage.Properties.AutoHeight")));
			this.txtSpeakLanguage.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSpeakLanguage.Properties.Mask.AutoComplete")));
			this.txtSpeakLanguage.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtSpeakLanguage.Properties.Mask.BeepOnError")));
			this.txtSpeakLanguage.Properties.Mask.EditMask = resources.GetString("txtSpeakLanguage.Properties.Mask.EditMask");
			this.txtSpeakLanguage.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtSpeakLanguage.Properties.Mask.IgnoreMaskBlank")));
			this.txtSpeakLanguage.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSpeakLanguage.Properties.Mask.MaskType")));
			this.txtSpeakLanguage.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSpeakLanguage.Properties.Mask.PlaceHolder")));
			this.txtSpeakLanguage.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtSpeakLanguage.Properties.Mask.SaveLiteral")));
			this.txtSpeakLanguage.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtSpeakLanguage.Properties.Mask.ShowPlaceHolders")));
			this.txtSpeakLanguage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtSpeakLanguage.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtSpeakLanguage.Properties.RegexExpress = null;
			this.txtSpeakLanguage.RegexExpress = null;
			// 
			// txtInterest
			// 
			resources.ApplyResources(this.txtInterest, "txtInterest");
			this.txtInterest.BackgroundImage = null;
			this.txtInterest.EditValue = null;
			this.txtInterest.Name = "txtInterest";
			this.txtInterest.Properties.AccessibleDescription = null;
			this.txtInterest.Properties.AccessibleName = null;
			this.txtInterest.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtInterest.Properties.Appearance.Options.UseBackColor = true;
			this.txtInterest.Properties.AutoHeight = ((bool)(resources.GetObject("txtInterest.Properties.AutoHeight")));
			this.txtInterest.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtInterest.Properties.Mask.AutoComplete")));
			this.txtInterest.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtInterest.Properties.Mask.BeepOnError")));
			this.txtInterest.Properties.Mask.EditMask = resources.GetString("txtInterest.Properties.Mask.EditMask");
			this.txtInterest.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtInterest.Properties.Mask.IgnoreMaskBlank")));
			this.txtInterest.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtInterest.Properties.Mask.MaskType")));
			this.txtInterest.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtInterest.Properties.Mask.PlaceHolder")));
			this.txtInterest.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtInterest.Properties.Mask.SaveLiteral")));
			this.txtInterest.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtInterest.Properties.Mask.ShowPlaceHolders")));
			this.txtInterest.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtInterest.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtInterest.Properties.MaxLength = 400;
			this.txtInterest.Properties.RegexExpress = null;
			this.txtInterest.RegexExpress = null;
			// 
			// txtPosition
			// 
			resources.ApplyResources(this.txtPosition, "txtPosition");
			this.txtPosition.BackgroundImage = null;
			this.txtPosition.EditValue = null;
			this.txtPosition.Name = "txtPosition";
			this.txtPosition.Properties.AccessibleDescription = null;
			this.txtPosition.Properties.AccessibleName = null;
			this.txtPosition.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtPosition.Properties.Appearance.Options.UseBackColor = true;
			this.txtPosition.Properties.AutoHeight = ((bool)(resources.GetObject("txtPosition.Properties.AutoHeight")));
			this.txtPosition.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPosition.Properties.Mask.AutoComplete")));
			this.txtPosition.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPosition.Properties.Mask.BeepOnError")));
			this.txtPosition.Properties.Mask.EditMask = resources.GetString("txtPosition.Properties.Mask.EditMask");
			this.txtPosition.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPosition.Properties.Mask.IgnoreMaskBlank")));
			this.txtPosition.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPosition.Properties.Mask.MaskType")));
			this.txtPosition.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPosition.Properties.Mask.PlaceHolder")));
			this.txtPosition.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPosition.Properties.Mask.SaveLiteral")));
			this.txtPosition.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPosition.Properties.Mask.ShowPlaceHolders")));
			this.txtPosition.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPosition.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtPosition.Properties.MaxLength = 50;
			this.txtPosition.Properties.RegexExpress = null;
			this.txtPosition.RegexExpress = null;
			// 
			// txtFax
			// 
			resources.ApplyResources(this.txtFax, "txtFax");
			this.txtFax.BackgroundImage = null;
			this.txtFax.EditValue = null;
			this.txtFax.Name = "txtFax";
			this.txtFax.Properties.AccessibleDescription = null;
			this.txtFax.Properties.AccessibleName = null;
			this.txtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtFax.Properties.Appearance.Options.UseBackColor = true;
			this.txtFax.Properties.AutoHeight = ((bool)(resources.GetObject("txtFax.Properties.AutoHeight")));
			this.txtFax.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFax.Properties.Mask.AutoComplete")));
			this.txtFax.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFax.Properties.Mask.BeepOnError")));
			this.txtFax.Properties.Mask.EditMask = resources.GetString("txtFax.Properties.Mask.EditMask");
			this.txtFax.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFax.Properties.Mask.IgnoreMaskBlank")));
			this.txtFax.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFax.Properties.Mask.MaskType")));
			this.txtFax.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFax.Properties.Mask.PlaceHolder")));
			this.txtFax.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFax.Properties.Mask.SaveLiteral")));
			this.txtFax.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFax.Properties.Mask.ShowPlaceHolders")));
			this.txtFax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFax.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtFax.Properties.MaxLength = 100;
			this.txtFax.Properties.RegexExpress = null;
			this.txtFax.RegexExpress = null;
			// 
			// txtTel
			// 
			resources.ApplyResources(this.txtTel, "txtTel");
			this.txtTel.BackgroundImage = null;
			this.txtTel.EditValue = null;
			this.txtTel.Name = "txtTel";
			this.txtTel.Properties.AccessibleDescription = null;
			this.txtTel.Properties.AccessibleName = null;
			this.txtTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtTel.Properties.Appearance.Options.UseBackColor = true;
			this.txtTel.Properties.AutoHeight = ((bool)(resources.GetObject("txtTel.Properties.AutoHeight")));
			this.txtTel.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtTel.Properties.Mask.AutoComplete")));
			this.txtTel.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtTel.Properties.Mask.BeepOnError")));
			this.txtTel.Properties.Mask.EditMask = resources.GetString("txtTel.Properties.Mask.EditMask");
			this.txtTel.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtTel.Properties.Mask.IgnoreMaskBlank")));
			this.txtTel.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtTel.Properties.Mask.MaskType")));
			this.txtTel.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtTel.Properties.Mask.PlaceHolder")));
			this.txtTel.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtTel.Properties.Mask.SaveLiteral")));
			this.txtTel.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtTel.Properties.Mask.ShowPlaceHolders")));
			this.txtTel.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtTel.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtTel.Properties.MaxLength = 100;
			this.txtTel.Properties.RegexExpress = null;
			this.txtTel.RegexExpress = null;
			// 
			// txtEmail
			// 
			resources.ApplyResources(this.txtEmail, "txtEmail");
			this.txtEmail.BackgroundImage = null;
			this.txtEmail.EditValue = null;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Properties.AccessibleDescription = null;
			this.txtEmail.Properties.AccessibleName = null;
			this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
			this.txtEmail.Properties.AutoHeight = ((bool)(resources.GetObject("txtEmail.Properties.AutoHeight")));
			this.txtEmail.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtEmail.Properties.Mask.AutoComplete")));
			this.txtEmail.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtEmail.Properties.Mask.BeepOnError")));
			this.txtEmail.Properties.Mask.EditMask = resources.GetString("txtEmail.Properties.Mask.EditMask");
			this.txtEmail.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEmail.Properties.Mask.IgnoreMaskBlank")));
			this.txtEmail.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEmail.Properties.Mask.MaskType")));
			this.txtEmail.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtEmail.Properties.Mask.PlaceHolder")));
			this.txtEmail.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEmail.Properties.Mask.SaveLiteral")));
			this.txtEmail.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEmail.Properties.Mask.ShowPlaceHolders")));
			this.txtEmail.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtEmail.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtEmail.Properties.MaxLength = 200;
			this.txtEmail.Properties.RegexExpress = "^[\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7}$";
			this.txtEmail.RegexExpress = "^[\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7}$";
			// 
			// txtMobile
			// 
			resources.ApplyResources(this.txtMobile, "txtMobile");
			this.txtMobile.BackgroundImage = null;
			this.txtMobile.EditValue = null;
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.Properties.AccessibleDescription = null;
			this.txtMobile.Properties.AccessibleName = null;
			this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
			this.txtMobile.Properties.AutoHeight = ((bool)(resources.GetObject("txtMobile.Properties.AutoHeight")));
			this.txtMobile.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtMobile.Properties.Mask.AutoComplete")));
			this.txtMobile.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtMobile.Properties.Mask.BeepOnError")));
			this.txtMobile.Properties.Mask.EditMask = resources.GetString("txtMobile.Properties.Mask.EditMask");
			this.txtMobile.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtMobile.Properties.Mask.IgnoreMaskBlank")));
			this.txtMobile.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtMobile.Properties.Mask.MaskType")));
			this.txtMobile.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtMobile.Properties.Mask.PlaceHolder")));
			this.txtMobile.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtMobile.Properties.Mask.SaveLiteral")));
			this.txtMobile.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtMobile.Properties.Mask.ShowPlaceHolders")));
			this.txtMobile.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtMobile.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtMobile.Properties.MaxLength = 100;
			this.txtMobile.Properties.RegexExpress = null;
			this.txtMobile.RegexExpress = null;
			// 
			// txtAlias
			// 
			resources.ApplyResources(this.txtAlias, "txtAlias");
			this.txtAlias.BackgroundImage = null;
			this.txtAlias.EditValue = null;
			this.txtAlias.Name = "txtAlias";
			this.txtAlias.Properties.AccessibleDescription = null;
			this.txtAlias.Properties.AccessibleName = null;
			this.txtAlias.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtAlias.Properties.Appearance.Options.UseBackColor = true;
			this.txtAlias.Properties.AutoHeight = ((bool)(resources.GetObject("txtAlias.Properties.AutoHeight")));
			this.txtAlias.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtAlias.Properties.Mask.AutoComplete")));
			this.txtAlias.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtAlias.Properties.Mask.BeepOnError")));
			this.txtAlias.Properties.Mask.EditMask = resources.GetString("txtAlias.Properties.Mask.EditMask");
			this.txtAlias.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtAlias.Properties.Mask.IgnoreMaskBlank")));
			this.txtAlias.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtAlias.Properties.Mask.MaskType")));
			this.txtAlias.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtAlias.Properties.Mask.PlaceHolder")));
			this.txtAlias.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtAlias.Properties.Mask.SaveLiteral")));
			this.txtAlias.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtAlias.Properties.Mask.ShowPlaceHolders")));
			this.txtAlias.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtAlias.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtAlias.Properties.MaxLength = 100;
			this.txtAlias.Properties.RegexExpress = null;
			this.txtAlias.RegexExpress = null;
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.BackgroundImage = null;
			this.txtName.EditValue = null;
			this.txtName.Name = "txtName";
			this.txtName.Properties.AccessibleDescription = null;
			this.txtName.Properties.AccessibleName = null;
			this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtName.Properties.Appearance.Options.UseBackColor = true;
			this.txtName.Properties.AutoHeight = ((bool)(resources.GetObject("txtName.Properties.AutoHeight")));
			this.txtName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtName.Properties.Mask.AutoComplete")));
			this.txtName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtName.Properties.Mask.BeepOnError")));
			this.txtName.Properties.Mask.EditMask = resources.GetString("txtName.Properties.Mask.EditMask");
			this.txtName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtName.Properties.Mask.IgnoreMaskBlank")));
			this.txtName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtName.Properties.Mask.MaskType")));
			this.txtName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtName.Properties.Mask.PlaceHolder")));
			this.txtName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtName.Properties.Mask.SaveLiteral")));
			this.txtName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtName.Properties.Mask.ShowPlaceHolders")));
			this.txtName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtName.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtName.Properties.MaxLength = 200;
			this.txtName.Properties.RegexExpress = null;
			this.txtName.RegexExpress = null;
			// 
			// dteBirthday
			// 
			resources.ApplyResources(this.dteBirthday, "dteBirthday");
			this.dteBirthday.BackgroundImage = null;
			this.dteBirthday.CustomFormat = "MM/dd/yy";
			this.dteBirthday.DateValue = new System.DateTime(2008, 1, 17, 0, 0, 0, 0);
			this.dteBirthday.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
			this.dteBirthday.IsNull = true;
			this.dteBirthday.Name = "dteBirthday";
			this.dteBirthday.Properties.AccessibleDescription = null;
			this.dteBirthday.Properties.AccessibleName = null;
			this.dteBirthday.Properties.AutoHeight = ((bool)(resources.GetObject("dteBirthday.Properties.AutoHeight")));
			this.dteBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteBirthday.Properties.Buttons"))))});
			this.dteBirthday.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dteBirthday.Properties.Mask.AutoComplete")));
			this.dteBirthday.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dteBirthday.Properties.Mask.BeepOnError")));
			this.dteBirthday.Properties.Mask.EditMask = resources.GetString("dteBirthday.Properties.Mask.EditMask");
			this.dteBirthday.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dteBirthday.Properties.Mask.IgnoreMaskBlank")));
			this.dteBirthday.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dteBirthday.Properties.Mask.MaskType")));
			this.dteBirthday.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dteBirthday.Properties.Mask.PlaceHolder")));
			this.dteBirthday.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dteBirthday.Properties.Mask.SaveLiteral")));
			this.dteBirthday.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dteBirthday.Properties.Mask.ShowPlaceHolders")));
			this.dteBirthday.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dteBirthday.Properties.Mask.UseMaskAsDisplayFormat")));
			this.dteBirthday.ReadOnly = false;
			this.dteBirthday.Value = null;
			// 
			// chkDeleted
			// 
			resources.ApplyResources(this.chkDeleted, "chkDeleted");
			this.chkDeleted.BackgroundImage = null;
			this.chkDeleted.Name = "chkDeleted";
			this.chkDeleted.Properties.AccessibleDescription = null;
			this.chkDeleted.Properties.AccessibleName = null;
			this.chkDeleted.Properties.AutoHeight = ((bool)(resources.GetObject("chkDeleted.Properties.AutoHeight")));
			this.chkDeleted.Properties.Caption = resources.GetString("chkDeleted.Properties.Caption");
			this.chkDeleted.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkDeleted.Properties.ReadOnly = true;
			this.chkDeleted.Properties.ValueChecked = "T";
			this.chkDeleted.Properties.ValueUnchecked = "F";
			// 
			// txtRemark
			// 
			resources.ApplyResources(this.txtRemark, "txtRemark");
			this.txtRemark.BackgroundImage = null;
			this.txtRemark.EditValue = null;
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Properties.AccessibleDescription = null;
			this.txtRemark.Properties.AccessibleName = null;
			this.txtRemark.Properties.MaxLength = 1000;
			// 
			// chkChief
			// 
			resources.ApplyResources(this.chkChief, "chkChief");
			this.chkChief.BackgroundImage = null;
			this.chkChief.Name = "chkChief";
			this.chkChief.Properties.AccessibleDescription = null;
			this.chkChief.Properties.AccessibleName = null;
			this.chkChief.Properties.AutoHeight = ((bool)(resources.GetObject("chkChief.Properties.AutoHeight")));
			this.chkChief.Properties.Caption = resources.GetString("chkChief.Properties.Caption");
			this.chkChief.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkChief.Properties.ReadOnly = true;
			this.chkChief.Properties.ValueChecked = "T";
			this.chkChief.Properties.ValueUnchecked = "F";
			// 
			// lueSex
			// 
			resources.ApplyResources(this.lueSex, "lueSex");
			this.lueSex.BackgroundImage = null;
			this.lueSex.CodeTableName = "bs_codedict_sex";
			this.lueSex.KeyValue = "";
			this.lueSex.LastSelectRows = null;
			this.lueSex.Name = "lueSex";
			this.lueSex.Properties.AccessibleDescription = null;
			this.lueSex.Properties.AccessibleName = null;
			this.lueSex.Properties.AutoHeight = ((bool)(resources.GetObject("lueSex.Properties.AutoHeight")));
			this.lueSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueSex.Properties.CodeTableName = "bs_codedict_sex";
			this.lueSex.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("lueSex.Properties.Mask.AutoComplete")));
			this.lueSex.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("lueSex.Properties.Mask.BeepOnError")));
			this.lueSex.Properties.Mask.EditMask = resources.GetString("lueSex.Properties.Mask.EditMask");
			this.lueSex.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("lueSex.Properties.Mask.IgnoreMaskBlank")));
			this.lueSex.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("lueSex.Properties.Mask.MaskType")));
			this.lueSex.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("lueSex.Properties.Mask.PlaceHolder")));
			this.lueSex.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("lueSex.Properties.Mask.SaveLiteral")));
			this.lueSex.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("lueSex.Properties.Mask.ShowPlaceHolders")));
			this.lueSex.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("lueSex.Properties.Mask.UseMaskAsDisplayFormat")));
			this.lueSex.ReadOnly = false;
			this.lueSex.RemoteFilters = null;
			this.lueSex.TextValue = "";
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleDescription = null;
			this.btnCancel.AccessibleName = null;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.BackgroundImage = null;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = null;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.AccessibleDescription = null;
			this.btnOK.AccessibleName = null;
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.BackgroundImage = null;
			this.btnOK.Font = null;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// FrmLinkmanEdit
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gpbLinkman);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = null;
			this.Name = "FrmLinkmanEdit";
			this.gpbLinkman.ResumeLayout(false);
			this.gpbLinkman.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYahoo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSkype.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMsn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSpeakLanguage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInterest.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAlias.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkChief.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueSex.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.GroupBox gpbLinkman;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private PrivoVik.Client.Controls.CLookUpEdit lueSex;
		private PrivoVik.Client.Controls.CCheckEdit chkChief;
		private PrivoVik.Client.Controls.CMemoEdit txtRemark;
		private PrivoVik.Client.Controls.CCheckEdit chkDeleted;
		private PrivoVik.Client.Controls.CDateEdit dteBirthday;
		private PrivoVik.Client.Controls.CTextEdit txtPosition;
		private PrivoVik.Client.Controls.CTextEdit txtFax;
		private PrivoVik.Client.Controls.CTextEdit txtTel;
		private PrivoVik.Client.Controls.CTextEdit txtEmail;
		private PrivoVik.Client.Controls.CTextEdit txtMobile;
		private PrivoVik.Client.Controls.CTextEdit txtAlias;
		private PrivoVik.Client.Controls.CTextEdit txtName;
		private PrivoVik.Client.Controls.CTextEdit txtInterest;
		private PrivoVik.Client.Controls.CTextEdit txtYahoo;
		private PrivoVik.Client.Controls.CTextEdit txtSkype;
		private PrivoVik.Client.Controls.CTextEdit txtMsn;
		private PrivoVik.Client.Controls.CTextEdit txtSpeakLanguage;
		private PrivoVik.Client.Controls.CTextEdit txtQQ;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblBirthDay;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblAlias;
		private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark1;
		private System.Windows.Forms.Label lblRemark;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblSex;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblName;
	}
}
