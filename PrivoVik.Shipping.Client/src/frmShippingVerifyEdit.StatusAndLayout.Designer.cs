using PrivoVik.Client.Common.Client;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace PrivoVik.Shipping.Client
{
    partial class frmShippingVerifyEdit
    {
        
        #region InitializeComponent

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.tpgDocument.Size = new System.Drawing.Size(931, 559);
            this.tpgDocument.Text = "相关文档";
            // 
            // ctlAttachment
            // 
            this.ctlAttachment.BizType = "sm";
            this.ctlAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment.MailTo = null;
            this.ctlAttachment.Name = "ctlAttachment";
            this.ctlAttachment.Size = new System.Drawing.Size(931, 559);
            this.ctlAttachment.TabIndex = 0;
            // 
            // tpgState
            // 
            this.tpgState.Controls.Add(this.ctlStatusList1);
            this.tpgState.Name = "tpgState";
            this.tpgState.Size = new System.Drawing.Size(931, 559);
            this.tpgState.Text = "状态";
            // 
            // ctlStatusList1
            // 
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(931, 559);
            this.ctlStatusList1.StatusTypeId = "gd";
            this.ctlStatusList1.TabIndex = 1;
            // 
            // cRepositoryItemLookUpEdit8
            // 
            this.cRepositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit8.CodeTableName = "bs_user";
            this.cRepositoryItemLookUpEdit8.EnableInput = true;
            this.cRepositoryItemLookUpEdit8.KeyField = "bill_checker_id";
            this.cRepositoryItemLookUpEdit8.Name = "cRepositoryItemLookUpEdit8";
            this.cRepositoryItemLookUpEdit8.TextField = "bill_checker_name";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // bsuserBindingSource
            // 
            this.bsuserBindingSource.DataMember = "bs_user";
            this.bsuserBindingSource.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsUser);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // frmShippingVerifyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 670);
            this.Controls.Add(this.tbcDetail);
            this.Controls.Add(this.grbHeader);
            this.Controls.Add(this.tlpQuery);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "frmShippingVerifyEdit";
            this.Tag = "frmShippingVerifyEdit";
            this.Text = "跟单验货";
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            this.grbHeader.ResumeLayout(false);
            this.grbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtefinishtime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkdiff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDetail)).EndInit();
            this.tbcDetail.ResumeLayout(false);
            this.tpgInfo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grbBill.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBill)).EndInit();
            this.cmsPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeSkuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeSkuModelCn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuModelEn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpInspector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkisfumigation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmeexlcfumigation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinAmount2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubjoinAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            this.tlpBill.ResumeLayout(false);
            this.tlpBill.PerformLayout();
            this.grbFoot.ResumeLayout(false);
            this.grbFoot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocked.Properties)).EndInit();
            this.grbProject.ResumeLayout(false);
            this.grbProject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemMaterias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEditall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.tlpSkuProject.ResumeLayout(false);
            this.tlpSkuProject.PerformLayout();
            this.collapsiblePanel1.ResumeLayout(false);
            this.collapsiblePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgroupname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtresponmentel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtproductresult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtproductcontent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbuildusertel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memremaks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luedocmen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLubusiness_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtresponmen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndocmen1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSignerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cupdatetime5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cupdatetime4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cupdatetime3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cupdatetime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtecustupdatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePurcaser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtereceipt_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteshipdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtereadyshipdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepurchasedate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSuNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbuildusercode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSaleDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cupdatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clongtime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtquantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cskumodel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            this.tpgVerify.ResumeLayout(false);
            this.grbSkuDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInspect)).EndInit();
            this.cmsInspectionPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvInspect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeChkState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeBillInspector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeChkInspect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemDateEdit1)).EndInit();
            this.grbInspect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tpgDocument.ResumeLayout(false);
            this.tpgState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsuserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

  
        #endregion



    }
}
