using System.Collections.Generic;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using PrivoVik.CRM.Client;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraGrid.Views.Card;
using PrivoVik.CRM.Common;

namespace PrivoVik.CRM.Client
{
    public partial class FrmVerifyExistsCustList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grdCust = new DevExpress.XtraGrid.GridControl();
            this.grvCust = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCountry = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCustType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRelateOffice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCustGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueCustGrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueCustTrade = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.pnlButtom.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdCust
            // 
            this.grdCust.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdCust.EmbeddedNavigator
            // 
            this.grdCust.EmbeddedNavigator.Name = "";
            this.grdCust.FormsUseDefaultLookAndFeel = false;
            this.grdCust.Location = new System.Drawing.Point(0, 0);
            this.grdCust.MainView = this.grvCust;
            this.grdCust.Name = "grdCust";
            this.grdCust.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueCountry,
            this.lueCustType,
            this.lueCustGroup,
            this.lueCustGrand,
            this.lueCustTrade});
            this.grdCust.Size = new System.Drawing.Size(646, 381);
            this.grdCust.TabIndex = 11;
            this.grdCust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCust,
            this.gridView2});
            // 
            // grvCust
            // 
            this.grvCust.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustName,
            this.colCustAlias,
            this.colemail,
            this.colCountry,
            this.colCustType,
            this.colRelateOffice,
            this.colRelateUser});
            this.grvCust.GridControl = this.grdCust;
            this.grvCust.Name = "grvCust";
            this.grvCust.OptionsLayout.LayoutVersion = "3";
            this.grvCust.OptionsNavigation.AutoFocusNewRow = true;
            this.grvCust.OptionsView.ColumnAutoWidth = false;
            this.grvCust.OptionsView.ShowGroupPanel = false;
            // 
            // colCustName
            // 
            this.colCustName.Caption = "客户名称";
            this.colCustName.FieldName = "cust_name";
            this.colCustName.Name = "colCustName";
            this.colCustName.OptionsColumn.ReadOnly = true;
            this.colCustName.OptionsFilter.AllowFilter = false;
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 0;
            // 
            // colCustAlias
            // 
            this.colCustAlias.Caption = "客户简称";
            this.colCustAlias.FieldName = "cust_alias";
            this.colCustAlias.Name = "colCustAlias";
            this.colCustAlias.OptionsColumn.ReadOnly = true;
            this.colCustAlias.OptionsFilter.AllowFilter = false;
            this.colCustAlias.Visible = true;
            this.colCustAlias.VisibleIndex = 1;
            // 
            // colemail
            // 
            this.colemail.Caption = "邮箱";
            this.colemail.FieldName = "email";
            this.colemail.Name = "colemail";
            this.colemail.OptionsColumn.ReadOnly = true;
            this.colemail.Visible = true;
            this.colemail.VisibleIndex = 2;
            // 
            // colCountry
            // 
            this.colCountry.Caption = "国家或地区";
            this.colCountry.ColumnEdit = this.lueCountry;
            this.colCountry.FieldName = "country";
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsColumn.ReadOnly = true;
            this.colCountry.OptionsFilter.AllowFilter = false;
            this.colCountry.Visible = true;
            this.colCountry.VisibleIndex = 3;
            // 
            // lueCountry
            // 
            this.lueCountry.AutoHeight = false;
            this.lueCountry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCountry.DisplayMember = "country_name";
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.NullText = "";
            this.lueCountry.ValueMember = "country_id";
            // 
            // colCustType
            // 
            this.colCustType.Caption = "客户状态";
            this.colCustType.ColumnEdit = this.lueCustType;
            this.colCustType.FieldName = "cust_type";
            this.colCustType.Name = "colCustType";
            this.colCustType.OptionsColumn.ReadOnly = true;
            this.colCustType.OptionsFilter.AllowFilter = false;
            this.colCustType.Visible = true;
            this.colCustType.VisibleIndex = 4;
            // 
            // lueCustType
            // 
            this.lueCustType.AutoHeight = false;
            this.lueCustType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustType.DisplayMember = "display_value";
            this.lueCustType.Name = "lueCustType";
            this.lueCustType.NullText = "";
            this.lueCustType.ValueMember = "code_cd";
            // 
            // colRelateOffice
            // 
            this.colRelateOffice.Caption = "负责部门";
            this.colRelateOffice.FieldName = "relate_office_code";
            this.colRelateOffice.Name = "colRelateOffice";
            this.colRelateOffice.OptionsColumn.ReadOnly = true;
            this.colRelateOffice.OptionsFilter.AllowFilter = false;
            this.colRelateOffice.Visible = true;
            this.colRelateOffice.VisibleIndex = 5;
            // 
            // colRelateUser
            // 
            this.colRelateUser.Caption = "负责人";
            this.colRelateUser.FieldName = "relate_user_code";
            this.colRelateUser.Name = "colRelateUser";
            this.colRelateUser.OptionsColumn.ReadOnly = true;
            this.colRelateUser.OptionsFilter.AllowFilter = false;
            this.colRelateUser.Visible = true;
            this.colRelateUser.VisibleIndex = 6;
            // 
            // lueCustGroup
            // 
            this.lueCustGroup.AutoHeight = false;
            this.lueCustGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustGroup.DisplayMember = "group_name";
            this.lueCustGroup.Name = "lueCustGroup";
            this.lueCustGroup.NullText = "";
            this.lueCustGroup.ValueMember = "group_id";
            // 
            // lueCustGrand
            // 
            this.lueCustGrand.AutoHeight = false;
            this.lueCustGrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustGrand.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueCustGrand.DisplayMember = "display_value";
            this.lueCustGrand.Name = "lueCustGrand";
            this.lueCustGrand.NullText = "";
            this.lueCustGrand.ValueMember = "code_cd";
            // 
            // lueCustTrade
            // 
            this.lueCustTrade.AutoHeight = false;
            this.lueCustTrade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustTrade.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueCustTrade.DisplayMember = "display_vlaue";
            this.lueCustTrade.Name = "lueCustTrade";
            this.lueCustTrade.NullText = "";
            this.lueCustTrade.ValueMember = "code_cd";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdCust;
            this.gridView2.Name = "gridView2";
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.btnCancel);
            this.pnlButtom.Controls.Add(this.btnOk);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 381);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(646, 33);
            this.pnlButtom.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(440, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(132, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // FrmVerifyExistsCustList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 414);
            this.Controls.Add(this.grdCust);
            this.Controls.Add(this.pnlButtom);
            this.Name = "FrmVerifyExistsCustList";
            this.Text = "客户列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.pnlButtom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
