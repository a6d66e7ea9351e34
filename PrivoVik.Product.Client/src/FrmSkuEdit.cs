/*
 * Runs the product edit form: it loads one product record with its attributes, price formulas,
 * picture and attachments, lets the user create, copy, edit or delete records, and stores all
 * changes in one service call. The record and its child rows live in four lazily created DataSets;
 * dtsSku, dtsSkuAttri and the formula grid are bound to them, and SkuRow is always the current row
 * of dtsSku. Init reads the form arguments and decides whether to load, create or copy a record,
 * then applies permissions and hooks change tracking. Save pushes pending edits into the sets,
 * validates them, sends each set's changes to BizSkuMng.SaveSkuData and accepts them only after
 * that call returns. _currSkuId and mPreSkuid track the record being edited and the one it
 * replaced, so Cancel can return to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Product.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Quotation.Common;
using Object = System.Object;
using PrivoVik.Product.Client.Properties;

namespace PrivoVik.Product.Client
{
    public partial class FrmSkuEdit : frmBase
    {
        /// <summary>
        /// Backing field for SkuSet; its first table is the product table bound through dtsSku.
        /// </summary>
        private DataSet mSkuSet;
        private DataSet _SkuAttriSet;
        private DataSet mSkuPic;
        /// <summary>
        /// Id of the record being edited. Init sets it from the "skuid" argument, and NewSkuRow and
        /// Copy replace it with a fresh id. New formula rows and the attachment control use it, and
        /// when it is empty GetNavigateParameter returns "".
        /// </summary>
        string _currSkuId;
        /// <summary>
        /// Id of the record that was current before btnAdd_Click, btnCopy_Click or the copy path of
        /// Init added a new row. RejectChanges clears it after returning to that record.
        /// </summary>
        string mPreSkuid;
        /// <summary>
        /// Group id from the "groupid" argument, written into group_id of every row NewSkuRow
        /// creates; it stays empty when the argument is missing.
        /// </summary>
        string _GroupId;
        private DataSet _SkuExpresSet;
        /// <summary>
        /// sku_logo of the current row, captured just before saving or deleting and passed to
        /// cPictureControl1.SavePicture as the picture key.
        /// </summary>
        private string currLogId;
        /// <summary>
        /// Passed on to the picture control by GetSkuPic; NewSkuRow sets it to "a", and otherwise
        /// it keeps its default null.
        /// </summary>
        private string EnableFlag;
        private IBizBase m_bizColumn;
        /// <summary>
        /// 取得业务类对象
        /// </summary>
        private IBizBase bizColumn
        {
            get
            {
                // The column service is created once, by class name, on first use; later reads
                // reuse the same object.
                if (m_bizColumn == null)
                {
                    m_bizColumn = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbColumn");
                }
                return m_bizColumn;
            }
        }

        private IBizSkuManage mBizSkuMng = null;
        /// <summary>
        /// Same lazy pattern for the product service. Because of the `as` cast, an object that does
        /// not implement IBizSkuManage leaves this null, and the first call through it throws.
        /// </summary>
        private IBizSkuManage BizSkuMng
        {
            get
            {
                if (mBizSkuMng == null)
                    mBizSkuMng = CApp.CreateObject("PrivoVik.Product.Server.CBizSkuManage") as IBizSkuManage;
                return mBizSkuMng;
            }
        }

        /// <summary>
        /// Created empty on first read. The setter is used by the "new" path of Init, which must
        /// call BindData afterwards because dtsSku stays bound to the previous table.
        /// </summary>
        private DataSet SkuSet
        {
            get
            {
                if (mSkuSet == null)
                {
                    mSkuSet = new CDsBsSku();
                }
                return mSkuSet;
            }
            set { mSkuSet = value; }

        }
        /// <summary>
        /// Attribute rows of the current record, shown in grdskuattri through dtsSkuAttri.
        /// </summary>
        private DataSet SkuAttriSet
        {
            get
            {
                if (_SkuAttriSet == null)
                {
                    _SkuAttriSet = new CDsBsSkuAttri();
                }
                return _SkuAttriSet;
            }
            set { _SkuAttriSet = value; }
        }

        /// <summary>
        /// Price formula rows, table "bs_expres", bound straight to grdSkuList by BindAttriGrid.
        /// </summary>
        private DataSet SkuExpresSet
        {
            get
            {
                if (_SkuExpresSet == null)
                {
                    _SkuExpresSet = new CDsBsExpres();
                }
                return _SkuExpresSet;
            }
            set { _SkuExpresSet = value; }
        }

        /// <summary>
        /// Attachment set. Save and delete send its changes and accept them together with the other
        /// sets.
        /// </summary>
        private DataSet SkuAttachSet
        {
            get
            {
                if (mSkuPic == null)
                {
                    mSkuPic = new CDsBsSkuAttachment();
                }
                return mSkuPic;
            }
            set { mSkuPic = value; }
        }

        /// <summary>
        /// Current row of dtsSku, or null when the binding has no row; many methods index it
        /// without a null check, so they rely on a row being loaded.
        /// </summary>
        private DataRowView SkuRow
        {
            get { return dtsSku.Current as DataRowView; }
        }
        private FrmSchemeSelect frmSchemeSelect;

        /// <summary>
        /// Selection form created on first access and reused afterwards.
        /// </summary>
        private FrmSchemeSelect FrmSchemeSelect
        {
            get
            {
                if (frmSchemeSelect == null)
                {
                    frmSchemeSelect = new FrmSchemeSelect();
                   
                }
                return frmSchemeSelect;
            }
        }

        /// <summary>
        /// True when the product table has no rows. In btnDelete_Click it is read after
        /// AcceptChanges, so the deleted row no longer counts.
        /// </summary>
        private bool IsEmpty
        {
            get { return SkuSet.Tables[0].Rows.Count < 1; }
        }

        /// <summary>
        /// Only builds the controls; all data loading happens in Init.
        /// </summary>
        public FrmSkuEdit()
        {
            InitializeComponent();
        }

        #region frmBase 变量
        /// <summary>
        /// Arguments are parsed by CUtil.ParseFormArgs into a Hashtable. The recognised keys are
        /// optype (new, edit or copy), skuid, groupid, navigatefile and the wizard fields read
        /// below.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            _currSkuId = String.Empty;
            _GroupId = String.Empty;
            // Toolbar permissions are keyed on the form Tag, "FrmSkuEdit", which is set in the
            // designer.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), toolbar);
            SetGridStyle(grdSkuList, true);
            Hashtable htbArgs = CUtil.ParseFormArgs(args);
            if (htbArgs.Contains("optype"))
            {
                // The record named by skuid is loaded for every optype, so edit and copy have a
                // row. The "new" path then replaces SkuSet, which drops that loaded row from the
                // binding.
                if (htbArgs.Contains("skuid"))
                {
                    _currSkuId = htbArgs["skuid"].ToString();
                    GetSkuSet(_currSkuId);
                }

                // The fresh dataset has to be bound before NewSkuRow runs, because NewSkuRow adds
                // its row through dtsSku.AddNew.
                if (htbArgs["optype"].ToString() == "new")
                {
                    SkuSet = new CDsBsSku();
                    BindData();

                    if (htbArgs.Contains("groupid"))
                    {
                        _GroupId = htbArgs["groupid"].ToString();
                    }

                    // Must run after _GroupId is read, since NewSkuRow writes it into group_id.
                    NewSkuRow();

                    #region 向导界面的参数
                    // Values handed over by a wizard form are copied onto the new row. "skuname"
                    // fills both sku_name and sku_name_cn.
                    if (htbArgs.Contains("materials"))
                    {
                        SkuRow["materials"] = htbArgs["materials"].ToString();
                    }
                    if (htbArgs.Contains("density"))
                    {
                        SkuRow["density"] = htbArgs["density"].ToString();
                    }
                    if (htbArgs.Contains("skuname"))
                    {
                        SkuRow["sku_name_cn"] = SkuRow["sku_name"] = htbArgs["skuname"].ToString();
                    }
                    if (htbArgs.Contains("skunameen"))
                    {
                        SkuRow["sku_name_en"] = htbArgs["skunameen"].ToString();
                    }
                    // If a dimension text cannot be stored in its column, the assignment throws.
                    // The empty catch swallows it, and any dimension arguments after the failing
                    // one are not applied.
                    try
                    {
                        if (htbArgs.Contains("length"))
                        {
                            SkuRow["length"] = htbArgs["length"].ToString();
                        }
                        if (htbArgs.Contains("width"))
                        {
                            SkuRow["width"] = htbArgs["width"].ToString();
                        }
                        if (htbArgs.Contains("height"))
                        {
                            SkuRow["height"] = htbArgs["height"].ToString();
                        }
                    }
                    catch
                    {
                    }
                    if (htbArgs.Contains("length_uom"))
                    {
                        SkuRow["length_uom"] = htbArgs["length_uom"].ToString();
                    }
                    if (htbArgs.Contains("sku_model"))
                    {
                        SkuRow["sku_model"] = htbArgs["sku_model"].ToString();
                    }
                    if (htbArgs.Contains("main_uom"))
                    {
                        SkuRow["main_uom"] = htbArgs["main_uom"].ToString();
                    }
                    #endregion
                    this.Text = "新建产品";
                }
                else
                    if (htbArgs["optype"].ToString() == "edit")
                    {
                        // A null row means GetSkuSet loaded nothing or failed. Returning here
                        // skips the column lookup, the navigation menu, permissions and change
                        // tracking.
                        if (SkuRow == null)
                        {
                            CMsgUtil.ShowMessage("未能加载产品，可能您没有权限或产品已被删除。");
                            return;
                        }
                        // The title keeps at most 8 characters of the name; for example, a
                        // 10-character name "ABCDEFGHIJ" shows as "产品-ABCDEFGH...".
                        if (SkuRow["sku_name"].ToString().Length <= 8)
                        {
                            this.Text = "产品-" + SkuRow["sku_name"].ToString();
                        }
                        else
                        {
                            this.Text = "产品-" + SkuRow["sku_name"].ToString().Substring(0, 8) + "...";
                        }
                    }
                    else
                        if (htbArgs["optype"].ToString() == "copy")
                        {
                            // Copy needs the loaded source row. Its id goes to mPreSkuid, Copy
                            // adds a new row under a new _currSkuId, and the attachment control is
                            // then reloaded for that new id.
                            if (SkuRow == null)
                            {
                                CMsgUtil.ShowMessage("未能加载产品，可能您没有权限或产品已被删除。");
                                return;
                            }
                            mPreSkuid = SkuRow["sku_id"].ToString();
                            Copy();
                            ctl_Attachment.GetAttachmentInfo(_currSkuId, SkuRow.Row, false);
                        }
                // Builds the lookup list of the formula grid's result column. Each column row is
                // rewritten as table.column, for example "bs_sku" and "fob" become "bs_sku.fob",
                // and its caption gets the same prefix from table_name_cn.
                DataSet ds = bizColumn.SelectByField("table_name", null);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr["column_name"] = dr["table_name"].ToString() + "." + dr["column_name"].ToString();
                    dr["caption"] = dr["table_name_cn"].ToString() + "." + dr["caption"].ToString();
                }
                // Accepting the rewritten rows keeps them from showing as pending changes;
                // lkpcolname stores the qualified column_name in the grid.
                ds.AcceptChanges();
                lkpcolname.DataSource = ds.Tables[0];
            }
            SetGridStyle(grdskuattri, true);

            // Navigation menu file, which the "navigatefile" argument overrides. Menu items are
            // added only when the file yields at least one.
            string strNavigate = "PrivoVik.Sku.xml";//加载本地的xml导航文件
            if (htbArgs.Contains("navigatefile"))
            {
                strNavigate = htbArgs["navigatefile"].ToString();
            }
            CNavigateMenuItem[] item = CNavigateMenus.InitNavigateMenu(strNavigate, this);
            if (item != null && item.Length > 0)
            {
                btnNavigate.DropDownItems.AddRange(item);
            }
            // Permissions are applied after loading because PermisionControl removes bindings from
            // editors that are already filled.
            PermisionControl();
            VersionLayout();

            // Both price group boxes are shown only when the office's "pr.PriceInfoCanView"
            // setting is "T".
            this.gpbLocalPrice.Visible = this.gpbQuotePrice.Visible =
                CFunctionConfigUtil.CurrentConfig["pr.PriceInfoCanView", CApp.CurrentSession.OfficeID] == "T";

            ((DataRowView)dtsSku.Current).Row.Table.ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            // The formula grid's button editor starts disabled.
            btnschemename.Enabled = false;
        }

        /// <summary>
        /// Adds nothing to the base behaviour; the record is loaded in Init.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
        }

        /// <summary>
        /// Without a permission, the editor is disabled and its bindings are cleared, so it neither
        /// shows nor writes cost_price or supply_id and supply_name. The values in the row itself
        /// are left untouched.
        /// </summary>
        private void PermisionControl()
        {
            #region 权限处理
            string strPriceCtrl = "FrmSkuEdit.PriceControl";
            string strSupplyCtrl = "FrmSkuEdit.SupplyControl";

            if (!CPermissionUtil.GrantPermission(strPriceCtrl))
            {
                this.txtcostprice.Enabled = false;
                this.txtcostprice.DataBindings.Clear();
            }
            if (!CPermissionUtil.GrantPermission(strSupplyCtrl))
            {
                this.txtsupplyname.Enabled = false;
                this.txtsupplyname.DataBindings.Clear();
            }
            #endregion
        }

        /// <summary>
        /// A label keeps its designer text unless CVersionLayout has a non-empty entry for that
        /// field.
        /// </summary>
        private void VersionLayout()
        {
            this.lblskumodel.Text = string.IsNullOrEmpty(CVersionLayout.Instance["sku_model"]) ? this.lblskumodel.Text : CVersionLayout.Instance["sku_model"];
            this.lblmaterials.Text = string.IsNullOrEmpty(CVersionLayout.Instance["materials"]) ? this.lblmaterials.Text : CVersionLayout.Instance["materials"];
        }

        /// <summary>
        /// An empty id returns at once and leaves the set unchanged. Otherwise the set is cleared,
        /// filled from the service and rebound, and then the attributes, the picture (keyed by
        /// sku_logo) and the attachments are loaded in that order. Any exception, such as SkuRow
        /// being null when nothing was found, is caught and only a message is shown.
        /// </summary>
        private void GetSkuSet(string skuid)
        {
            try
            {
                if (String.IsNullOrEmpty(skuid))
                {
                    return;
                }
                SkuSet.Clear();
                SkuSet.Merge(BizSkuMng.GetSku(skuid));
                BindData();
                GetSkuAttributeData(skuid);
                GetSkuPic(SkuRow.Row["sku_logo"].ToString());
                this.ctl_Attachment.GetAttachmentInfo(_currSkuId, SkuRow.Row, false);
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
            }
        }

        /// <summary>
        /// An empty id means a new record, so the attribute and formula sets are replaced by empty
        /// ones. Otherwise both are cleared and refilled from the service. Either way the grids are
        /// rebound, because the setters may have swapped the objects.
        /// </summary>
        private void GetSkuAttributeData(string skuid)
        {
            if (String.IsNullOrEmpty(skuid))
            {
                SkuAttriSet = new CDsBsSkuAttri();
                SkuExpresSet = new CDsBsExpres();
            }
            else
            {
                SkuAttriSet.Clear();
                SkuAttriSet.Merge(BizSkuMng.GetSkuAttri(skuid));
                SkuExpresSet.Clear();
                SkuExpresSet.Merge(BizSkuMng.GetExpres(skuid));
            }
            BindAttriGrid();
        }

        /// <summary>
        /// The picture key is the row's sku_logo, which NewSkuRow and Copy set equal to sku_id.
        /// </summary>
        private void GetSkuPic(string picid)
        {
            cPictureControl1.KeyId = picid;
            cPictureControl1.EnableFlag = EnableFlag;
            cPictureControl1.ShowPicture(picid, SkuRow.Row, "sku_logo");
           
        }
        #endregion

        #region 按钮点击事件

        /// <summary>
        /// A visible Save button is taken as the sign that saving is allowed. The current id is
        /// kept in mPreSkuid so that Cancel can return to this record.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (btnSave.Visible)
            {
                if (SkuRow != null)
                    mPreSkuid = SkuRow["sku_id"].ToString();
                NewSkuRow();
            }
            else
            {

                CMsgUtil.ShowWarning("您没有权限进行保存操作,新增操作中止!");
                return;
            }
            btnCopy.Enabled = btnDelete.Enabled = btnAdd.Enabled = btnNavigate.Enabled = false;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The record is deleted and stored at once, and sku_logo is captured before the row is
        /// removed. The call has no catch, so a service failure leaves the row marked Deleted in
        /// SkuSet and skips the lines after it.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CMsgUtil.ShowQuestion("删除当前数据，您确定吗?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string strWhere = string.Format("{0}='{1}'", "sku_id", SkuRow["sku_id"].ToString());
                DataRowView drv = dtsSku.Current as DataRowView;
                currLogId = (drv.Row["sku_logo"] == null) ? string.Empty : drv.Row["sku_logo"].ToString();
                (dtsSku.Current as DataRowView).Delete();
                cPictureControl1.ClearPic();

                BizSkuMng.SaveSkuData(
                    SkuSet.GetChanges(),
                    SkuAttriSet.GetChanges(),
                    SkuAttachSet.GetChanges(),
                    SkuExpresSet.GetChanges()
                    );
                // Accepting removes the deleted row for good, so RefreshEmpty can see an empty
                // table.
                SkuSet.AcceptChanges();
                SkuAttriSet.AcceptChanges();
                SkuAttachSet.AcceptChanges();
                cPictureControl1.SaveData();
                CMsgUtil.ShowMessage("删除成功!");
                RefreshEmpty();
            }
        }

        /// <summary>
        /// The editing area, Save, Cancel, Delete, Copy and navigation are switched together:
        /// disabled when no record remains, enabled otherwise.
        /// </summary>
        private void RefreshEmpty()
        {
            if (IsEmpty)
            {
                this.panel1.Enabled = panel3.Enabled
                    = btnSave.Enabled
                    = btnCancel.Enabled =
                     btnNavigate.Enabled =
                btnDelete.Enabled =
                btnCopy.Enabled =
                dteInput.Enabled = dteModify.Enabled =
                txtModifyUser.Enabled = false;
            }
            else
            {
                this.panel1.Enabled = panel3.Enabled
                 = btnSave.Enabled
                 = btnCancel.Enabled =
                  btnNavigate.Enabled =
             btnDelete.Enabled =
             btnCopy.Enabled =
             dteInput.Enabled = dteModify.Enabled =
             txtModifyUser.Enabled = true;
            }
        }


        /// <summary>
        /// The logo key must be captured before Save, because Save passes it to the picture
        /// control. Passing true skips the confirmation question.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            currLogId = (SkuRow == null || SkuRow["sku_logo"] == null) ? string.Empty : SkuRow["sku_logo"].ToString();
            Save(true);
        }

        /// <summary>
        /// If rolling back removes the only row, which was an added one, a new blank row is created
        /// so the form always has a record.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (CMsgUtil.ShowQuestion("取消当前所做修改，您确定吗?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RejectChanges();
                if (IsEmpty)
                {
                    NewSkuRow();
                }
            }
        }

        /// <summary>
        /// Commits pending binding edits so that FormClosing sees them through HasChanges.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            dtsSku.EndEdit();
            dtsSkuAttri.EndEdit();
            this.Close();
        }

        /// <summary>
        /// Moves pending edits from the bindings and grid editors into the DataSets. A negative
        /// focused handle means no data row is focused, so no formula row is ended.
        /// </summary>
        private void EndSkuEdit()
        {
            dtsSkuAttri.EndEdit();
            dtsSku.EndEdit();
            grvskuattri.PostEditor();
            if (grvSkuList.FocusedRowHandle >= 0)
            {
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Cancels pending binding edits and rolls back the product, attribute and formula sets to
        /// their last accepted state.
        /// </summary>
        private void RejectChanges()
        {
            dtsSku.CancelEdit();
            dtsSkuAttri.CancelEdit();
            SkuSet.RejectChanges();
            SkuAttriSet.RejectChanges();
            SkuExpresSet.RejectChanges();
            try
            {
                // mPreSkuid set means a new or copied row replaced a loaded one. After
                // RejectChanges drops that Added row, the earlier record is current again: its
                // attributes are reloaded and new formulas take its id again.
                if (!String.IsNullOrEmpty(mPreSkuid))
                {
                    GetSkuAttributeData(SkuRow["sku_id"].ToString());
                    _currSkuId = SkuRow["sku_id"].ToString();
                    mPreSkuid = String.Empty;
                }
                // The picture is reloaded from the current row's sku_logo only when the control
                // reports changes. The empty catch also covers SkuRow being null after the
                // rollback.
                if (cPictureControl1.HasChanged)
                {
                    GetSkuPic(SkuRow["sku_logo"].ToString());
                }
            }
            catch
            {

            }
        }

        /// <summary> 保存按钮的事件
        /// 
        /// </summary>
        /// <param name="directSave">是否直接保存</param>
        private bool Save(bool directSave)
        {
            //之前要当前表格里的编辑保存进数据集里
            bool ret = true;
            // Edits are committed and the picture is saved before the change check, so a
            // picture-only change is counted through HasChanged.
            EndSkuEdit();
            cPictureControl1.SavePicture(currLogId);
            //验证数据集里columnname是否为空
            foreach (DataRow dr in SkuExpresSet.Tables["bs_expres"].Rows)
            {
                // A formula row whose result column is empty or DBNull, since DBNull.ToString()
                // gives "", stops the whole save and returns false.
                if (dr["column_name"].ToString() == "")
                {
                    CMsgUtil.ShowMessage("报价公式中计算结果列不能为空.");
                    return false;
                }
            }
            // With nothing changed, the service is not called and Save returns true.
            if ((SkuSet.HasChanges()) ||
                (SkuAttriSet.HasChanges()) ||
                (SkuAttachSet.HasChanges()) || cPictureControl1.HasChanged || SkuExpresSet.HasChanges()
                )
            {
                // Answering No rolls every edit back while ret stays true, so a following move,
                // copy or close goes ahead.
                if (directSave ||
                    CMsgUtil.ShowQuestion("数据已发生更改，保存吗?", MessageBoxButtons.YesNo) == DialogResult.Yes
                    )
                {
                    // A failed required-field check returns false and keeps the edits pending.
                    if (!Gather())
                        return false;
                    try
                    {
                        // Only an added row gets a code, from the "sku_no" sequence of the current
                        // office, so the code is issued once, at the first save.
                        if (SkuRow != null && SkuRow.Row.RowState == DataRowState.Added)
                        {
                            SkuRow["sku_code"] = CBillSequenceUtil.GetBillSequence("sku_no", CApp.CurrentSession.OfficeID, ""); 
                        }

                        if (SkuRow != null)
                        {
                            // Unchanged rows are stamped too, which marks them Modified. A save
                            // caused only by a picture change therefore still sends the row with a
                            // new modifier and date.
                            if (SkuRow.Row.RowState == DataRowState.Modified ||
                                SkuRow.Row.RowState == DataRowState.Unchanged)
                            {
                                SkuRow["modify_user_id"] = CApp.CurrentSession.UserId;
                                SkuRow["modify_user_code"] = CApp.CurrentSession.UserCode;
                                SkuRow["modify_date"] = DateTime.Now;
                                SkuRow.EndEdit();
                            }
                        }

                        // GetChanges returns null for a set without changes, and that null is
                        // passed on as is. Accepting afterwards makes the next save send only
                        // newer edits.
                        BizSkuMng.SaveSkuData(
                            SkuSet.GetChanges(),
                            SkuAttriSet.GetChanges(),
                            SkuAttachSet.GetChanges(),
                            SkuExpresSet.GetChanges()
                            );
                        SkuSet.AcceptChanges();
                        SkuAttriSet.AcceptChanges();
                        SkuAttachSet.AcceptChanges();
                        SkuExpresSet.AcceptChanges();
                        cPictureControl1.SaveData();
                        CMsgUtil.ShowMessage("保存成功!");
                        // Renames the host's tab. An exception from here on happens after the data
                        // is stored and accepted, but it is still reported as an error and makes
                        // Save return false.
                        Form frmMdiChild = this.Parent.FindForm();
                        //修改Title
                        SetText(frmMdiChild.Controls);
                        if (SkuRow == null)
                        {
                            return false;
                        }
                        this.ctl_Attachment.GetAttachmentInfo(_currSkuId, SkuRow.Row, false);
                        // Re-enables the buttons that NewSkuRow disables until the first save.
                        btnCopy.Enabled =
                        btnDelete.Enabled = btnAdd.Enabled = btnCancel.Enabled = btnNavigate.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        // On failure nothing is accepted, so a later save resends the same
                        // changes.
                        ret = false;
                        CMsgUtil.ShowError(ex.Message);
                    }
                }
                else
                {
                    RejectChanges();
                }
            }
            return ret;
        }

        /// <summary>
        /// 不断向子容器中遍历，以修改Title
        /// </summary>
        /// <param name="ctl">子容器控件集合</param>
        private void SetText(System.Windows.Forms.Control.ControlCollection ctl)
        {
            // Walks the host's controls recursively through CollapsibleSplitter and Panel. A tab
            // whose text equals this form's title is renamed to "产品-" plus the full name, without
            // the 8-character cut used in Init. Matching is by exact type name, so subclasses with
            // other names are not entered.
            foreach (System.Windows.Forms.Control control in ctl)
            {
                switch (control.GetType().Name)
                {
                    case "CollapsibleSplitter":
                        CollapsibleSplitter left = (CollapsibleSplitter)control;
                        SetText(left.Controls);
                        break;

                    case "XtraTabControl":
                        DevExpress.XtraTab.XtraTabControl tct = (DevExpress.XtraTab.XtraTabControl)control;
                        foreach (DevExpress.XtraTab.XtraTabPage page in tct.TabPages)
                        {
                            if (page.Text.Trim() == this.Text.Trim())
                            {
                                if (SkuRow != null)
                                {
                                    page.Text = "产品-" + SkuRow["sku_name"].ToString();
                                    this.Text = page.Text;
                                }
                            }
                        }
                        break;

                    case "TabControl":
                        System.Windows.Forms.TabControl ttl = (System.Windows.Forms.TabControl)control;
                        foreach (System.Windows.Forms.TabPage page in ttl.TabPages)
                        {
                            if (page.Text.Trim() == this.Text.Trim())
                            {
                                if (SkuRow != null)
                                {
                                    page.Text = "产品-" + SkuRow["sku_name"].ToString();
                                    this.Text = page.Text;
                                }
                            }
                        }
                        break;

                    case "Panel":
                        System.Windows.Forms.Panel panel = (System.Windows.Forms.Panel)control;
                        SetText(panel.Controls);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Offers to save, then moves back one record and rebinds the grids. The move happens
        /// whatever Save returns.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            Save(false);
            SetPosition(false);
            BindAttriGrid();
        }

        /// <summary>
        /// Same sequence as btnPrevious_Click, moving forward.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            Save(false);
            SetPosition(true);
            BindAttriGrid();
        }

        /// <summary>
        /// The source is saved or rolled back first, and copying goes ahead only when Save returns
        /// true.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (btnSave.Visible)
            {
                if (Save(false))
                {
                    if (SkuRow != null)
                    {
                        mPreSkuid = SkuRow["sku_id"].ToString();
                        this.Copy();
                    }
                    else
                    {
                        CMsgUtil.ShowWarning("当前没有可以复制的数据!");
                        return;
                    }
                }
            }
            else
            {

                CMsgUtil.ShowWarning("您没有权限进行保存操作,复制操作中止!");
                return;
            }
        }
        #endregion

        #region 其他方法
        /// <summary>
        /// Moves dtsSku one row and updates the arrow buttons. With 5 rows, Next at position 3
        /// moves to 4 and disables Next, and at 4 it only warns. Previous at position 1 moves to 0,
        /// disables Previous and enables Next.
        /// </summary>
        private void SetPosition(bool Next)
        {
            if (Next)
            {
                if (dtsSku.CurrencyManager.Position == dtsSku.Count - 1)
                {
                    CMsgUtil.ShowWarning("已经到达最后一项");
                    btnNext.Enabled = false;
                    return;
                }
                else if (dtsSku.CurrencyManager.Position == dtsSku.Count - 2)
                {
                    dtsSku.CurrencyManager.Position += 1;
                    btnNext.Enabled = false;
                    btnPrevious.Enabled = true;
                }
                else
                {
                    dtsSku.CurrencyManager.Position += 1;
                }
            }
            else
            {
                if (dtsSku.CurrencyManager.Position == 0)
                {
                    CMsgUtil.ShowWarning("已经到达第一项");
                    btnPrevious.Enabled = false;
                    return;
                }
                else if (dtsSku.CurrencyManager.Position == 1)
                {
                    dtsSku.CurrencyManager.Position -= 1;
                    btnNext.Enabled = true;
                    btnPrevious.Enabled = false;
                }
                else
                {
                    dtsSku.CurrencyManager.Position -= 1;
                }
            }
        }

        /// <summary>
        /// Adds a row and fills its defaults. A new id becomes both sku_id and _currSkuId and also
        /// serves as the sku_logo picture key, and the currency codes default to "RMB". The
        /// attribute and formula sets are emptied, the attachments are opened for the new id, and
        /// Copy, Delete, Add and navigation stay disabled until the row is saved.
        /// </summary>
        private void NewSkuRow()
        {
            dtsSku.AddNew();
            DataRowView drSku = SkuRow;
            drSku.BeginEdit();
            drSku["sku_id"] = _currSkuId = CUtil.NewId();
            drSku["group_id"] = _GroupId;
            drSku["deleted"] = "F";
            drSku["cost_price_currcd"] = "RMB";
            drSku["fob_currcd"] = "RMB";
            drSku["input_date"] = DateTime.Now;
            drSku["input_user_id"] = CApp.CurrentSession.UserId;
            drSku["input_user_code"] = CApp.CurrentSession.UserCode;
            drSku["input_office_id"] = CApp.CurrentSession.OfficeID;
            drSku["input_office_code"] = CApp.CurrentSession.OfficeCode;
            drSku["sku_logo"] = _currSkuId;
            drSku["forbidden_flag"] = "F";
            drSku.EndEdit();
            EnableFlag = "a";
            GetSkuAttributeData(String.Empty);
            GetSkuPic(_currSkuId);
            this.ctl_Attachment.GetAttachmentInfo(_currSkuId, SkuRow.Row, true);
            RefreshEmpty();
            btnCopy.Enabled = btnDelete.Enabled = btnAdd.Enabled = btnNavigate.Enabled = false;
        }

        /// <summary>
        /// Binds the first table of the current SkuSet; it must be called again after SkuSet is
        /// replaced.
        /// </summary>
        private void BindData()
        {
            dtsSku.DataSource = SkuSet.Tables[0];
        }

        /// <summary>
        /// Rebinds both grids to the current set objects after a load or replacement. The attribute
        /// grid goes through dtsSkuAttri, while the formula grid binds straight to its table.
        /// </summary>
        private void BindAttriGrid()
        {
            dtsSkuAttri.DataSource = SkuAttriSet.Tables[0];
            grdskuattri.DataSource = dtsSkuAttri;
            grdSkuList.DataSource = SkuExpresSet.Tables["bs_expres"];
        }
        #endregion

        #region 属性操作方法
        /// <summary>
        /// The new attribute gets its own id and the current sku_id, and orderby is left unset.
        /// </summary>
        private void btnAddAttri_Click(object sender, EventArgs e)
        {
            dtsSkuAttri.AddNew();
            DataRowView drvAttri = dtsSkuAttri.Current as DataRowView;
            drvAttri.BeginEdit();
            drvAttri["attri_id"] = CUtil.NewId();
            drvAttri["sku_id"] = SkuRow["sku_id"];
            drvAttri.EndEdit();

        }

        /// <summary>
        /// The focused attribute is only marked deleted; it is removed on the server at the next
        /// save.
        /// </summary>
        private void btnDelAttri_Click(object sender, EventArgs e)
        {
            if (grvskuattri.GetDataRow(grvskuattri.FocusedRowHandle) != null)
            {
                grvskuattri.DeleteRow(grvskuattri.FocusedRowHandle);
            }
        }
        #endregion

        /// <summary>
        /// bChanged is set only by column changes of the product table, so edits made only to
        /// attributes or formulas close the form without a save prompt. Closing is cancelled when
        /// Save returns false.
        /// </summary>
        private void FrmSkuEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bChanged)
                return;
            dtsSku.EndEdit();
            dtsSkuAttri.EndEdit();
            if (SkuSet.HasChanges() || SkuAttriSet.HasChanges() || SkuAttachSet.HasChanges() || SkuExpresSet.HasChanges())
            {
                if (!Save(false))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// After the dialog returns OK with a different kind, the row gets the new kind code and
        /// group id. Every existing attribute row is deleted, and the dialog's attributes are
        /// added.
        /// </summary>
        private void btnSkuKind_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string kind = btnSkuKind.EditValue.ToString();

            FrmSkuKindSelect fm = new FrmSkuKindSelect();
            if (fm.ShowDialog() == DialogResult.OK && kind != fm.SelectGroupName)
            {
                if (!String.IsNullOrEmpty(kind))
                {
                    CMsgUtil.ShowMessage("行业属性将重新载入替换原有属性信息!");
                }
                SkuRow.BeginEdit();
                SkuRow["sku_kind_cd"] = fm.SelectGroupName;
                SkuRow["kind_group_id"] = fm.SelectGroupId;
                SkuRow.EndEdit();
                // Deletes from the last row to the first, because deleting an Added row removes it
                // from Rows and would shift the later indexes.
                for (int i = _SkuAttriSet.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    _SkuAttriSet.Tables[0].Rows[i].Delete();
                }
                foreach (DataRow dr in fm.SkuAttribute.Tables[0].Rows)
                {
                    AddNewAttri(dr);
                }
            }
            fm.Dispose();
        }

        /// <summary>
        /// Turns a kind-definition row into an attribute of the current record: kind_name becomes
        /// attri_name, default_value becomes attri_value, and orderby is copied.
        /// </summary>
        private void AddNewAttri(DataRow dr)
        {
            dtsSkuAttri.AddNew();
            DataRowView drvAttri = dtsSkuAttri.Current as DataRowView;
            drvAttri.BeginEdit();
            drvAttri["attri_id"] = CUtil.NewId();
            drvAttri["attri_name"] = dr["kind_name"].ToString();
            drvAttri["attri_value"] = dr["default_value"].ToString();
            drvAttri["sku_id"] = (dtsSku.Current as DataRowView)["sku_id"].ToString();
            drvAttri["orderby"] = dr["orderby"];
            drvAttri.EndEdit();
        }

        /// <summary>
        ///检检查必填项是否填写
        /// </summary>
        private bool Gather()
        {
            string message = string.Empty;
            DataRowView drvSku = dtsSku.Current as DataRowView;
            if (drvSku == null)
                return true;
            if (string.IsNullOrEmpty(drvSku["sku_name"].ToString()))
            {
                message += "品名需要填写!" + Environment.NewLine;
            }
            if (String.IsNullOrEmpty(drvSku["group_id"].ToString()))
            {
                message += "所属产品组需要填写!" + Environment.NewLine;
            }
            if (String.IsNullOrEmpty(message))
                return true;
            else
            {
                CMsgUtil.ShowWarning(message);
                return false;
            }
        }

        /// <summary>
        /// Writing to the editor lets its binding carry the chosen code into custom_no.
        /// </summary>
        private void txtcustomno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmHsData frm = new FrmHsData(true);
            if (frm.ShowForm() == DialogResult.OK)
            {
                txtcustomno.EditValue = frm.HSCode;
            }
        }

        /// <summary>
        /// Zero is treated as an empty value and always accepted. Otherwise txtdeliveterm must be
        /// at least 1 and the other spin editors at least 0; for example, -0.5 is rejected, and
        /// cancelling keeps focus in the editor.
        /// </summary>
        private void SpinEditValueIsPlus_Validating(object sender, CancelEventArgs e)
        {
            if ((sender as SpinEdit).Value == 0)//处理空值
                return;
            if ((sender as SpinEdit).Name == this.txtdeliveterm.Name)
            {
                SpinEditValueIsPlus(sender, e, "输入数值不能小于1!", 1);
            }
            else
            {
                SpinEditValueIsPlus(sender, e, "输入数值不能小于零!", 0);
            }
        }

        /// <summary>
        /// Shows the message and cancels validation when the value is below minValue.
        /// </summary>
        private void SpinEditValueIsPlus(object sender, CancelEventArgs e, string msg, int minValue)
        {
            if ((sender as SpinEdit).Value < minValue)
            {
                CMsgUtil.ShowMessage(msg);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Loads the kind definitions for the row's kind_group_id, using the null filter when it is
        /// empty. A name missing from the attributes is added with its default value, while an
        /// existing one only gets its orderby updated and keeps its value.
        /// </summary>
        private void btnGetAttri_Click(object sender, EventArgs e)
        {
            string groupid = SkuRow["kind_group_id"].ToString();

            CXmlCriteria xml = new CXmlCriteria("bs_sku_kind_info");
            if (String.IsNullOrEmpty(groupid))
            {
                xml.Filters.Filters.Add("group_id", "=[null];=");
            }
            else
            {
                xml.Filters.Filters.Add("group_id", groupid);
            }

            IBizBase bizSkuKindInfo = CApp.CreateObject("PrivoVik.Product.Server.CBizBsSkuKindInfo") as IBizBase;

            DataSet ds = bizSkuKindInfo.Select(xml.GetXml());
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Single quotes are doubled for the Select expression, so a name like O'Neil is
                // matched as 'O''Neil'.
                string strWhere = string.Format("{0}='{1}'", "attri_name", dr["kind_name"].ToString().Replace("'", "''"));
                DataRow[] drsAttri = SkuAttriSet.Tables[0].Select(strWhere);
                if (drsAttri == null || drsAttri.Length == 0)
                {
                    AddNewAttri(dr);
                }
                else
                {
                    DataRow drAttri = drsAttri[0];
                    drAttri["orderby"] = dr["orderby"];
                }
            }
        }

        private void lueGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the editor button at index 1 opens the group dialog, and the chosen id is
            // written into group_id.
            if (e.Button.Index == 1)
            {
                FrmSkuGroupSelect fm = new FrmSkuGroupSelect();
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    SkuRow["group_id"] = fm.SkuGroupId;
                    SkuRow.EndEdit();
                }
            }
        }


        private void Copy()
        {
            // These columns are not carried over: the copy gets its own id and code, and no prices
            // or price dates.
            string[] skips = new string[] { "sku_id", "sku_code", "cost_price", "fob", "foreign_fob", "foreign_fob_date", "offer_time" };
            List<string> skiplist = new List<string>(skips);
            // The values are read from a snapshot of the loaded rows, at the position of the
            // current record.
            DataSet ds = SkuSet.Copy();
            // The index is taken before AddNew, because AddNew makes the new row current.
            int srcIndex = SkuSet.Tables[0].Rows.IndexOf(SkuRow.Row);
            dtsSku.AddNew();
            DataRowView row = dtsSku.Current as DataRowView;
            row.BeginEdit();
            foreach (DataColumn dc in ds.Tables[0].Columns)
            {
                if (!skiplist.Contains(dc.ColumnName))
                {
                    row[dc.ColumnName] = ds.Tables[0].Rows[srcIndex][dc.ColumnName];
                }
            }
            // New id, creator stamps for the current user and office, and a picture key equal to
            // the new id.
            row["sku_id"] = _currSkuId = CUtil.NewId();
            row["input_date"] = DateTime.Now;
            row["input_user_id"] = CApp.CurrentSession.UserId;
            row["input_user_code"] = CApp.CurrentSession.UserCode;
            row["input_office_id"] = CApp.CurrentSession.OfficeID;
            row["input_office_code"] = CApp.CurrentSession.OfficeCode;
            row["sku_logo"] = row["sku_id"];
            row.EndEdit();

            // The picture is shown under the new record's key.
            cPictureControl1.ShowPicture(row["sku_logo"].ToString());

            // Clear removes the source's attribute rows without marking them deleted, so the
            // stored source attributes stay untouched. The copies are added as new rows with new
            // ids, linked to the new sku_id; SkuExpresSet is left as loaded.
            DataSet attries = SkuAttriSet.Copy();
            SkuAttriSet.Clear();
            foreach (DataRow dr in attries.Tables[0].Rows)
            {
                dtsSkuAttri.AddNew();
                DataRowView drvAttri = dtsSkuAttri.Current as DataRowView;
                drvAttri.BeginEdit();
                drvAttri["attri_id"] = CUtil.NewId();
                drvAttri["attri_name"] = dr["attri_name"];
                drvAttri["attri_value"] = dr["attri_value"];
                drvAttri["sku_id"] = row["sku_id"];
                drvAttri["orderby"] = dr["orderby"];
                drvAttri.EndEdit();
            }
            BindAttriGrid();
        }

        /// <summary>
        /// Builds the text passed to linked forms. For example, materials "Granite" and name "Tile"
        /// give "materials=Granite;skuname=Tile;".
        /// </summary>
        public override string GetNavigateParameter()
        {
            if (_currSkuId == "" || _currSkuId == null)
            {
                return "";
            }

            string ls_param = "materials=" + SkuRow["materials"].ToString() + ";";
            ls_param = ls_param + "skuname=" + SkuRow["sku_name"].ToString() + ";";
            return ls_param;
        }

        /// <summary>
        /// Derives the foreign price as fob divided by the rate, rounded to 3 decimals through
        /// formatting. For example, 100 / 6.5 = 15.3846… gives 15.385, and offer_time is set to
        /// now. If either value is zero, nothing changes.
        /// </summary>
        private void txtchgrate_Validated(object sender, EventArgs e)
        {
            if ((this.txtchgrate.Value != 0) && (this.txtfob.Value != 0))
            {
                SkuRow["foreign_fob"] = Convert.ToDecimal((this.txtfob.Value / this.txtchgrate.Value).ToString("0.000"));
                SkuRow["offer_time"] = DateTime.Now;
                SkuRow.EndEdit();
            }
        }

        /// <summary>
        /// Set on the first column change of the product table. Table_Changed then unsubscribes
        /// itself, so it runs only once.
        /// </summary>
        private bool bChanged;

        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            bChanged = true;
            ((DataRowView)dtsSku.Current).Row.Table.ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
        }

        private void btnUDformula_Click(object sender, EventArgs e)
        {
        }
        private void chkForbiddenFlag_EditValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 增加新的公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddExpres_Click(object sender, EventArgs e)
        {
            // The new formula row belongs to _currSkuId. Its column_name stays empty until the
            // user picks one, and Save refuses to run while it is empty.
            DataRow dr = SkuExpresSet.Tables["bs_expres"].NewRow();
            dr["sku_id"] = _currSkuId;
            dr["expres_id"] = CUtil.NewId();
            dr.EndEdit();
            this.SkuExpresSet.Tables["bs_expres"].Rows.Add(dr);
        }
        /// <summary>
        /// 删除选中的公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelExpres_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused. The row is only marked deleted until
            // the next save.
            if (grvSkuList.FocusedRowHandle < 0)
                return;
            grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle).Delete();
        }

        private void btnschemename_Click(object sender, EventArgs e)
        {
            
        }
    }
}
