/*
 * Shows a paged, tickable grid of business-contact records from a server search and applies bulk
 * changes to the ticked rows. Each search adds a boolean "Selected" column to the returned table
 * and hooks its ColumnChanged event, which files each ticked cust_id into one of three lists by
 * the row's cust_type: "1", "2" or "3". A bulk action joins the ids in those lists with
 * semicolons, loads the matching rows through bizCust.SelectById, edits them, saves them with
 * Update, and then patches or drops the visible grid rows rather than searching again. Afterwards
 * it moves or clears ids so each list still matches its rows' types. Search parameters are
 * "key|value" pairs joined by semicolons.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

namespace PrivoVik.CRM.Client
{
     /// <summary>
     /// 其它业务往来单位
     /// </summary>
     public class FrmOtherCustList : frmBase
     {
          #region 字段属性
          /// <summary>
          /// Backing field for the filter dialog. It is built on first read of frmFilter and kept
          /// for the form's lifetime, so the criteria entered last time are still there when the
          /// dialog is opened again.
          /// </summary>
          private FrmOtherCustFilter m_frmFilter;

          /// <summary>
          /// Lazy accessor for the filter dialog. Its ParamString is the base filter for
          /// SearchData, LoadData and the provider-type menu items.
          /// </summary>
          private FrmOtherCustFilter frmFilter
          {
               get
               {
                    if(m_frmFilter == null)
                         m_frmFilter = new FrmOtherCustFilter();
                    return m_frmFilter;
               }
          }

          /// <summary>
          /// Server object created by class name through CApp.CreateObject on first use, then
          /// reused.
          /// </summary>
          private IBizOtherCustOperator m_bizCustOp;

          /// <summary>
          /// Supplies SearchCust, which returns the paged result table plus a count table, and
          /// DeleteCust, which takes the semicolon-joined id string for permanent removal.
          /// </summary>
          private IBizOtherCustOperator bizCustOp
          {
               get
               {
                    if(m_bizCustOp == null)
                         m_bizCustOp = (IBizOtherCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizOtherCustOperator");
                    return m_bizCustOp;
               }
          }

          /// <summary>
          /// Server object used by every bulk edit. It is created lazily by name, like the other
          /// business objects here.
          /// </summary>
          private IBizBase m_bizCust;

          /// <summary>
          /// Each bulk edit calls SelectById with the joined id string, changes rows in the
          /// "vw_crm_other" table of the result, and passes that data set back to Update.
          /// </summary>
          private IBizBase bizCust
          {
               get
               {
                    if(m_bizCust == null)
                         m_bizCust = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmOther");
                    return m_bizCust;
               }
          }

          /// <summary>
          /// Group dialog, created once on first use. SetCustGroup reads its GroupId after the
          /// dialog returns OK.
          /// </summary>
          private FrmSetCustGroup m_frmSetGroup;

          private FrmSetCustGroup frmSetGroup
          {
               get
               {
                    if(m_frmSetGroup == null)
                         m_frmSetGroup = new FrmSetCustGroup();
                    return m_frmSetGroup;
               }
          }

          /// <summary>
          /// One reason dialog shared by DeleteCust, RevertCust and SetBlack. Its Reason text is
          /// appended to the log columns those methods write.
          /// </summary>
          private FrmReasonEdit m_frmReasonEdit;

          private FrmReasonEdit frmReasonEdit
          {
               get
               {
                    if(m_frmReasonEdit == null)
                         m_frmReasonEdit = new FrmReasonEdit();
                    return m_frmReasonEdit;
               }
          }

          /// <summary>
          /// Owner dialog, created once on first use. SetOwner copies its officeId, officeCode,
          /// userId and userCode onto each row.
          /// </summary>
          private FrmSetOwner m_frmSetOwner;

          private FrmSetOwner frmSetOwner
          {
               get
               {
                    if(m_frmSetOwner == null)
                         m_frmSetOwner = new FrmSetOwner();
                    return m_frmSetOwner;
               }
          }

          /// <summary>
          /// Lazily created on first read of bizGroup, in the same way as the other business
          /// objects.
          /// </summary>
          private IBizBase m_bizGroup;

          private IBizBase bizGroup
          {
               get
               {
                    if(m_bizGroup == null)
                         m_bizGroup = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmGroup");
                    return m_bizGroup;
               }
          }
          #endregion

          #region 变量
          /// <summary>
          /// Wraps the grid and its view to raise GridDblClick. InitEvent creates it and routes
          /// that event to EditCust.
          /// </summary>
          CGridDBClick grdDB;
          /// <summary>
          /// Ids of ticked rows whose cust_type is "1". All three lists are cleared by each search
          /// and filled or emptied by CustList_ColumnChanged. Unticking removes the id from the
          /// list chosen by the row's current cust_type, so the status methods move ids between
          /// lists whenever they change a row's type.
          /// </summary>
          private ArrayList alLatentCustIds = new ArrayList();
          /// <summary>
          /// Ids of ticked rows whose cust_type is "2". ApplyToCooperate moves ids in here, and
          /// ApproveToCooperate and RejectToCooperate move them out.
          /// </summary>
          private ArrayList alLatentToCooperateCustIds = new ArrayList();
          /// <summary>
          /// Ids of ticked rows whose cust_type is "3". ApproveToCooperate moves ids in here.
          /// </summary>
          private ArrayList alCooperateCustIds = new ArrayList();
          /// <summary>
          /// The last filter passed to _SearchData, before the paging and flag parts are appended.
          /// Page clicks, refresh and the view toggles reuse it.
          /// </summary>
          private string m_filter;
          /// <summary>
          /// Value of the "type" form argument. It is also passed to the filter dialog, and "3"
          /// disables several toolbar buttons in Init.
          /// </summary>
          private string type = "";
          /// <summary>
          /// Optional ";service_provider_type|…" suffix that the provider-type menu items append
          /// after the black flag. Only SearchData resets it to "", so it survives paging, refresh
          /// and the view toggles.
          /// </summary>
          private string servertype = "";
          #endregion

          #region 构造函数
          /// <summary>
          /// Only builds the controls. Event handlers are attached later, in Init through
          /// InitEvent, so none respond before Init runs.
          /// </summary>
          public FrmOtherCustList()
          {
               InitializeComponent();
          }
          #endregion

          #region GUI事件处理
          /// <summary>
          /// Sets up the form from its argument string. It reads "type" and "formtag", applies
          /// toolbar permissions, wires events and fills the lookup editors. It runs no search;
          /// LoadData does the first one.
          /// </summary>
          public override void Init(string args)
          {
               base.Init (args);
               base.SetGridStyle(grdCust, true);
               // The arguments are parsed into a Hashtable. A key that is absent simply skips its
               // branch.
               Hashtable htPara = CUtil.ParseFormArgs(args);
               if(htPara.Contains("type"))
               {
                    type = htPara["type"].ToString();
                    // The filter dialog gets the type, so later ParamString values can carry it
                    // into the search.
                    frmFilter.SetTypeValue(type);
                    if(type == "3")
                    {
                         // For type "3" the new, status-change, soft-delete and view-deleted
                         // buttons are turned off.
                         btnNew.Enabled = btnCustType.Enabled = btnDelete.Enabled = btnViewDelete.Enabled = false;
                    }
               }
               // Permissions are checked against the form's own Tag, then, if given, also against
               // the caller's "formtag".
               CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(),tlpCust);
               if(htPara.Contains("formtag"))
                    CPermissionUtil.CheckToolStripPermission(htPara["formtag"].ToString(),tlpCust);
               InitEvent();
               // Countries and three code-dictionary lists are loaded once. They feed the grid's
               // lookup editors, so coded cells show display text; they are not refreshed by later
               // searches.
               IBizBase bizCountry = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCountry");
               DataSet dsCountry = bizCountry.Select("");
               lueCountry.DataSource = dsCountry.Tables["bs_country"];

               IBizBase bizCodedict = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
               // SelectByField returns a new data set for each type_id, and each editor is bound
               // to the "bs_codedict" table of its own result.
               DataSet dsCodedict = bizCodedict.SelectByField("type_id", "OtherCustType");
               lueCustType.DataSource = dsCodedict.Tables["bs_codedict"];
               dsCodedict = bizCodedict.SelectByField("type_id", "Cust Grand");
               lueCustGrand.DataSource = dsCodedict.Tables["bs_codedict"];
               dsCodedict = bizCodedict.SelectByField("type_id", "Cust Trades");
               lueCustTrade.DataSource = dsCodedict.Tables["bs_codedict"];

               CGridLayoutManager.SetGridStyle(grdCust);
          }
          /// <summary>
          /// 初始化事件处理方法
          /// </summary>
          private void InitEvent()
          {
               // Every toolbar and menu handler is attached here rather than in the designer code.
               this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
               this.btnClose.Click += new EventHandler(this.btnClose_Click);
               this.btnGroup.Click += new EventHandler(this.btnGroup_Click);
               this.pgcCust.PageClick += new PageClickDelegate(pgcCust_PageClick);
               this.btnNew.Click += new EventHandler(btnNew_Click);
               this.btnEdit.Click += new EventHandler(btnEdit_Click);
               this.btnDelete.Click += new EventHandler(btnDelete_Click);
			   this.btnDelOk.Click +=new EventHandler(btnDelOk_Click);
               this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
               this.mnuApplyToCooperator.Click +=new EventHandler(mnuApplyToCooperator_Click);
               this.mnuApproveToCooperator.Click +=new EventHandler(mnuApproveToCooperator_Click);
               this.mnuRejuctToCooperator.Click +=new EventHandler(mnuRejuctToCooperator_Click);
               this.btnSetOwner.Click += new EventHandler(btnSetOwner_Click);
               this.btnSelectedAll.Click += new EventHandler(btnSelectedAll_Click);
               this.btnUnselectAll.Click +=new EventHandler(btnUnselectAll_Click);
               this.mnuViewDeleted.Click += new EventHandler(mnuViewDeleted_Click);
               this.mnuRevertCust.Click += new EventHandler(mnuRevertCust_Click);
               // The double-click wrapper is built only now, after the grid exists, and its event
               // opens the focused row for editing.
               grdDB = new CGridDBClick(this.grdCust,this.grvCust);
               grdDB.GridDblClick += new DGridDblClick(grdDB_GridDblClick);
               this.mnuViewBlack.Click +=new EventHandler(mnuViewBlack_Click);
               this.mnuInsertBlack.Click +=new EventHandler(mnuInsertBlack_Click);
               this.mnuRemoveBlack.Click +=new EventHandler(mnuRemoveBlack_Click);
               this.toolStripMenuItem1.Click +=new EventHandler(toolStripMenuItem1_Click);
               this.toolStripMenuItem2.Click +=new EventHandler(toolStripMenuItem2_Click);
               this.toolStripMenuItem3.Click +=new EventHandler(toolStripMenuItem3_Click);
               this.toolStripMenuItem4.Click +=new EventHandler(toolStripMenuItem4_Click);
               this.mnuFumigation.Click +=new EventHandler(mnuFumigation_Click);
               this.mnuOther.Click +=new EventHandler(mnuOther_Click);
          }
          /// <summary>
          /// 搜索数据
          /// </summary>
          private void SearchData()
          {
               // Searches only when the filter dialog returns OK. It goes back to page 1 and drops
               // any provider-type suffix, so a fresh filter search is never narrowed by an
               // earlier menu choice.
               if(frmFilter.ShowDialog() == DialogResult.OK)
               {
                    pgcCust.PageIndex = 1;
                    servertype = "";
                    _SearchData(frmFilter.ParamString);
               }
          }

          /// <summary>
          /// 真正的搜索数据
          /// </summary>
          /// <param name="filter"></param>
          private void _SearchData(string filter)
          {
               // A null filter is treated as empty, and that cleaned value is stored in m_filter
               // for later page and refresh calls.
               if(filter == null)
                    filter = "";
               m_filter = filter;
               string param = filter;
               // Example: with filter "a|1", page size 30, page 2, both views off and no suffix,
               // the result is "a|1;pagesize|30;pageindex|2;deleted|F;black|F;". With an empty
               // filter the string starts at "pagesize".
               param += (filter == "" ? "" : ";") + "pagesize|" + pgcCust.PageSize.ToString() +
                    ";pageindex|" + pgcCust.PageIndex.ToString() + ";deleted|" +
                    (mnuViewDeleted.Checked ? "T;" : "F;") +
                    "black|" + (mnuViewBlack.Checked ? "T;" : "F;") + servertype;
               // The lists are emptied because the incoming table replaces the grid's rows, and
               // its Selected column starts false on every row.
               alLatentCustIds.Clear();
               alLatentToCooperateCustIds.Clear();
               alCooperateCustIds.Clear();
               DataSet ds = bizCustOp.SearchCust(param);
               if(ds != null && ds.Tables.Count>0)
               {
                    // The tick column exists only on the client table. Its false default means no
                    // row begins selected.
                    DataColumn dc = new DataColumn("Selected",typeof(bool));
                    dc.DefaultValue = false;
                    ds.Tables[0].Columns.Add(dc);
                    // The handler is attached to each new table. It is the only place rows enter
                    // or leave the three id lists.
                    ds.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(CustList_ColumnChanged);
                    this.grdCust.DataSource = ds.Tables[0];
                    try
                    {
                         // The total row count is read from the first cell of the second table.
                         // Any failure, such as a missing table, is swallowed, and the pager keeps
                         // its previous count.
                         this.pgcCust.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                    }
                    catch{}
               }
               // Columns are re-fitted even when the search returned nothing and the old rows are
               // still bound.
               this.grvCust.BestFitColumns();
          }

          /// <summary>
          /// Commits any open cell editor to the focused DataRow, so a tick the user just made
          /// reaches the row, fires ColumnChanged and lands in the id lists. Every bulk action
          /// calls this before reading the lists.
          /// </summary>
          private void EndEdit()
          {
               grvCust.PostEditor();
               if(grvCust.FocusedRowHandle >= 0)
                    grvCust.GetDataRow(grvCust.FocusedRowHandle).EndEdit();
          }
          #endregion

          #region 客户相关操作

          /// <summary>
          /// 编辑客户
          /// </summary>
          private void EditCust()
          {
               // Does nothing when no row has focus, since the handle is then negative. Otherwise
               // it opens the "crm.OtherCust" form with "action=edit;custid=<id>;".
               if(grvCust.FocusedRowHandle < 0)
                    return;
               string param = "action=edit;";
               param += "custid=" + grvCust.GetDataRow(grvCust.FocusedRowHandle)["cust_id"].ToString() + ";";
               base.NavigateForm("crm.OtherCust",param);
          }

          /// <summary>
          /// 恢复已删除的客户
          /// </summary>
          private void RevertCust()
          {
               // Restores ticked records of all three types. It asks for a reason, sets "deleted"
               // to "F" with a log entry, saves, and takes the rows off the grid. Init disables
               // mnuRevertCust, and it is enabled only while the deleted view is on.
               EndEdit();
               // With nothing ticked in any list it shows a message and stops before the reason
               // dialog opens.
               if(alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1)
               {
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectServer + "!");
                    return;
               }
               // Cancelling the reason dialog leaves every row and list unchanged.
               if(frmReasonEdit.ShowForm() == DialogResult.OK)
               {
                    // The ids are joined in a fixed order: type "2" list, then type "1", then type
                    // "3". Example: lists ["7"], ["5","6"] and [] give "7;5;6". A separator goes
                    // in only once the string is non-empty.
                    string custIds = "";
                    for(int i=0;i<alLatentToCooperateCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                    }
                    for(int i=0;i<alLatentCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alLatentCustIds[i].ToString();
                    }
                    for(int i=0;i<alCooperateCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                    }
                    DataSet dsCust = bizCust.SelectById(custIds);
                    foreach(DataRow dr in dsCust.Tables["vw_crm_other"].Rows)
                    {
                         dr["deleted"] = "F";
                         string reason = dr["deleted_reason"].ToString();
                         // The log entry is appended to any existing reason with a line break. It
                         // holds a restore label, the current user code, the current time and the
                         // typed reason, each on its own line.
                         dr["deleted_reason"] = reason + (reason == "" ? "" : "\r\n") + PrivoVik.CRM.Client.Properties.Resources.ResumeServer + "\r\n" + PrivoVik.CRM.Client.Properties.Resources.Opertor + ":" + CApp.CurrentSession.UserCode
                              + "  " + PrivoVik.CRM.Client.Properties.Resources.Time + ":" + DateTime.Now + "\r\n" + frmReasonEdit.Reason;
                         dr.EndEdit();
                    }
                    // BeginException returns a handle. EndException closes it after a successful
                    // save, and ShowError receives it with the exception on failure.
                    int callnum = CExceptionUtil.BeginException();
                    try
                    {
                         bizCust.Update(dsCust);
                         CExceptionUtil.EndException(callnum);
                         // Rows are walked from last to first so that deleting row i does not
                         // shift the indexes of rows still to be checked.
                         for(int i=grvCust.RowCount-1;i>=0;i--)
                         {
                              if(alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                                   || alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                                   || alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                              {
                                   grvCust.DeleteRow(i);
                              }
                         }
                         // After the rows leave the grid their ids are dropped, so a later action
                         // cannot reuse them.
                         alLatentCustIds.Clear();
                         alCooperateCustIds.Clear();
                         alLatentToCooperateCustIds.Clear();
                         CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.ResumeSucceed + "!");
                    }
                    catch(System.Exception ex)
                    {
                         CExceptionUtil.ShowError(callnum,ex);
                    }
               }
          }

          /// <summary>
          /// 删除客户
          /// </summary>
          private void DeleteCust()
          {
               // Soft-deletes ticked records whose cust_type is "1" or "2", with a reason. Ticked
               // type "3" ids are neither sent nor cleared.
               EndEdit();
               // When only type "3" rows are ticked, both checked lists are empty, so a message is
               // shown and nothing is saved.
               if(alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1)
               {
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.OtherCustDelete);
                    return;
               }
               if(frmReasonEdit.ShowForm() == DialogResult.OK)
               {
                    string custIds = "";
                    for(int i=0;i<alLatentToCooperateCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                    }
                    for(int i=0;i<alLatentCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alLatentCustIds[i].ToString();
                    }
                    DataSet dsCust = bizCust.SelectById(custIds);
                    foreach(DataRow dr in dsCust.Tables["vw_crm_other"].Rows)
                    {
                         // The rows are flagged "T" and get a log entry in the same format as
                         // RevertCust, but with the delete label.
                         dr["deleted"] = "T";
                         string reason = dr["deleted_reason"].ToString();
                         dr["deleted_reason"] = reason + (reason == "" ? "" : "\r\n") + PrivoVik.CRM.Client.Properties.Resources.DelServer + "\r\n" + PrivoVik.CRM.Client.Properties.Resources.Opertor + ":" + CApp.CurrentSession.UserCode
                              + "  " + PrivoVik.CRM.Client.Properties.Resources.Time + ":" + DateTime.Now + "\r\n" + frmReasonEdit.Reason;
                         dr.EndEdit();
                    }
                    int exc = CExceptionUtil.BeginException();
                    try
                    {
                         bizCust.Update(dsCust);
                         CExceptionUtil.EndException(exc);
                         // The backward walk keeps indexes stable while matching rows are taken
                         // off the grid.
                         for(int i=grvCust.RowCount-1;i >= 0;i--)
                         {
                              if(alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                                   || alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                              {
                                   grvCust.DeleteRow(i);
                              }
                         }
                         // Only the two lists that were sent are cleared. Ticked type "3" ids stay
                         // in alCooperateCustIds.
                         alLatentCustIds.Clear();
                         alLatentToCooperateCustIds.Clear();
                         CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.DelSucceed + "!");
                    }
                    catch(Exception ex)
                    {
                         CExceptionUtil.ShowError(exc,ex);
                    }
               }
          }

          /// <summary>
          /// 彻底删除选中的往来单位
          /// </summary>
          private void DelQuiteServer()
          {
               // Removes ticked records of all types through the server's DeleteCust. Unlike the
               // soft delete it asks for no reason, writes no log text and does not reload the
               // rows. It asks for confirmation with OK/Cancel instead.
               EndEdit();
               if(alLatentCustIds.Count<=0 && alLatentToCooperateCustIds.Count <= 0 && alCooperateCustIds.Count <= 0)
               {
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectDelCust + "!");
                    return;
               }
               if(CMsgUtil.ShowQuestion(PrivoVik.CRM.Client.Properties.Resources.ChkDelData + "?" , MessageBoxButtons.OKCancel)== DialogResult.Cancel)
               {
                    return;
               }
               string custIds = "";
               for(int i=0;i<alLatentToCooperateCustIds.Count;i++)
               {
                    custIds += (custIds == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
               }
               for(int i=0;i<alLatentCustIds.Count;i++)
               {
                    custIds += (custIds == "" ? "" : ";") + alLatentCustIds[i].ToString();
               }
               for(int i=0;i<alCooperateCustIds.Count;i++)
               {
                    custIds += (custIds == "" ? "" : ";") + alCooperateCustIds[i].ToString();
               }
               // The joined id string, in the same list order as the other methods, is the whole
               // request. The grid is only updated after the server call returns without throwing.
               int callnum = CExceptionUtil.BeginException();
               try
               {
                    bizCustOp.DeleteCust(custIds);
                    for(int i=grvCust.RowCount-1;i >= 0;i--)
                    {
                         DataRow dr = grvCust.GetDataRow(i);
                         // A row already marked Deleted cannot have its current values read, so it
                         // is skipped before cust_id is looked up.
                         if(dr.RowState == DataRowState.Deleted)
                              continue;
                         if(alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                              || alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                              || alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                         {
                              // DataRow.Delete marks the row deleted in the bound table, so the
                              // grid stops showing it.
                              dr.Delete();    
                         }
                    }
                    alLatentCustIds.Clear();
                    alCooperateCustIds.Clear();
                    alLatentToCooperateCustIds.Clear();
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.DelSucceed + "!");
                    CExceptionUtil.EndException(callnum);
               }
               catch(Exception ex)
               {
                    CExceptionUtil.ShowError(callnum,ex);
               }

          }

          /// <summary>
          /// 将潜在客户申请为意向客户
          /// </summary>
          private void ApplyToCooperate()
          {
               // Changes ticked type "1" records to type "2". It stamps the applying user's id and
               // code and the current time, then moves their ids to alLatentToCooperateCustIds.
               EndEdit();
               if(alLatentCustIds.Count < 1)
               {
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectLatentCust + "!");
                    return;
               }
               string custIds = "";
               for(int i=0;i<alLatentCustIds.Count;i++)
               {
                    custIds += (custIds == "" ? "" : ";") + alLatentCustIds[i].ToString();
               }
               DataSet dsCust = bizCust.SelectById(custIds);
               foreach(DataRow dr in dsCust.Tables["vw_crm_other"].Rows)
               {
                    // Only rows whose freshly loaded cust_type is still "1" are changed. Others in
                    // the result are saved as loaded.
                    if(dr["cust_type"].ToString() == "1")
                    {
                         dr["cust_type"] = "2";
                         dr["cooperator_apply_user_id"] = CApp.CurrentSession.UserId;
                         dr["cooperator_apply_user_code"] = CApp.CurrentSession.UserCode;
                         dr["cooperator_apply_date"] = DateTime.Now;
                         dr.EndEdit();
                    }
               }
               int callnum = CExceptionUtil.BeginException();
               try
               {
                    bizCust.Update(dsCust);
                    CExceptionUtil.EndException(callnum);
                    // The grid rows are patched in place rather than reloaded. Every ticked type
                    // "1" id is set to "2" with the apply user code and date. The apply user id
                    // column is written only to the saved copy, not to the grid row.
                    for(int i=0;i<grvCust.RowCount;i++)
                    {
                         if(alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                         {
                              DataRow dr = grvCust.GetDataRow(i);
                              dr["cust_type"] = "2";
                              dr["cooperator_apply_user_code"] = CApp.CurrentSession.UserCode;
                              dr["cooperator_apply_date"] = DateTime.Now;
                         }
                    }
                    // EndEdit commits the focused row's pending changes after the loop.
                    EndEdit();
                    // The ids move to the type "2" list, because their rows now carry cust_type
                    // "2" and unticking will look there.
                    alLatentToCooperateCustIds.AddRange(alLatentCustIds);
                    alLatentCustIds.Clear();
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.ApplySucceed + "!");
               }
               catch(Exception ex)
               {
                    CExceptionUtil.ShowError(callnum,ex);
               }
          }

          /// <summary>
          /// 审核潜在客户为意向客户
          /// </summary>
          private void ApproveToCooperate()
          {
               // Changes ticked type "2" records to type "3". It stamps the approving user code
               // and the current time, then moves their ids to alCooperateCustIds.
               EndEdit();
               if(alLatentToCooperateCustIds.Count < 1)
               {
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectLatentToCooperateCust + "!");
                    return;
               }
               string custIds = "";
               for(int i=0;i<alLatentToCooperateCustIds.Count;i++)
               {
                    custIds += (custIds == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
               }
               DataSet dsCust = bizCust.SelectById(custIds);
               foreach(DataRow dr in dsCust.Tables["vw_crm_other"].Rows)
               {
                    // Rows that are no longer type "2" on the server are left unchanged by the
                    // save.
                    if(dr["cust_type"].ToString() == "2")
                    {
                         dr["cust_type"] = "3";
                         dr["cooperator_approve_user_code"] = CApp.CurrentSession.UserCode;
                         dr["cooperator_approve_date"] = DateTime.Now;
                         dr.EndEdit();
                    }
               }
               int callnum = CExceptionUtil.BeginException();
               try
               {
                    bizCust.Update(dsCust);
                    CExceptionUtil.EndException(callnum);
                    for(int i=0;i<grvCust.RowCount;i++)
                    {
                         if(alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                         {
                              // Only cust_type is patched on the grid row. The approve user and
                              // date are written only to the saved copy.
                              grvCust.GetDataRow(i)["cust_type"] = "3";
                         }
                    }
                    EndEdit();
                    // The ids follow the rows into the type "3" list, which keeps the lists
                    // consistent with cust_type for later unticking.
                    alCooperateCustIds.AddRange(alLatentToCooperateCustIds);
                    alLatentToCooperateCustIds.Clear();
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.ConfirmSucceed + "!");
               }
               catch(Exception ex)
               {
                    CExceptionUtil.ShowError(callnum,ex);
               }
          }

          /// <summary>
          /// 驳回意向客户为潜在客户
          /// </summary>
          private void RejectToCooperate()
          {
               // Returns ticked type "2" records to type "1" and moves their ids back to
               // alLatentCustIds.
               EndEdit();
               if(alLatentToCooperateCustIds.Count < 1)
               {
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectLatentToCooperateCust + "!");
                    return;
               }
               string custIds = "";
               for(int i=0;i<alLatentToCooperateCustIds.Count;i++)
               {
                    custIds += (custIds == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
               }
               DataSet dsCust = bizCust.SelectById(custIds);
               foreach(DataRow dr in dsCust.Tables["vw_crm_other"].Rows)
               {
                    if(dr["cust_type"].ToString() == "2")
                    {
                         // Only cust_type changes. The apply user and date written by
                         // ApplyToCooperate are kept.
                         dr["cust_type"] = "1";
                         dr.EndEdit();
                    }
               }
               int callnum = CExceptionUtil.BeginException();
               try
               {
                    bizCust.Update(dsCust);
                    CExceptionUtil.EndException(callnum);
                    // The success message appears before the grid rows are patched. A failure
                    // while patching would therefore show an error after the success message.
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.RejectSucceed + "!");
                    for(int i=0;i<grvCust.RowCount;i++)
                    {
                         if(alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                         {
                              grvCust.GetDataRow(i)["cust_type"] = "1";
                         }
                    }
                    EndEdit();
                    alLatentCustIds.AddRange(alLatentToCooperateCustIds);
                    alLatentToCooperateCustIds.Clear();
               }
               catch(Exception ex)
               {
                    CExceptionUtil.ShowError(callnum,ex);
               }
          }

          /// <summary>
          /// 设置客户分组
          /// </summary>
          private void SetCustGroup()
          {
               // Assigns the chosen group to ticked records of all types. With nothing ticked it
               // returns silently, without the message other actions show.
               EndEdit();
               if(alLatentCustIds.Count < 1
                    && alLatentToCooperateCustIds.Count < 1
                    && alCooperateCustIds.Count < 1)
                    return;
               if(frmSetGroup.ShowDialog() == DialogResult.OK)
               {
                    string custIds = "";
                    for(int i=0;i<alLatentToCooperateCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                    }
                    for(int i=0;i<alLatentCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alLatentCustIds[i].ToString();
                    }
                    for(int i=0;i<alCooperateCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                    }
                    DataSet dsCust = bizCust.SelectById(custIds);
                    foreach(DataRow dr in dsCust.Tables["vw_crm_other"].Rows)
                    {
                         // The same GroupId goes onto every loaded row. The grid's cust_group
                         // cells get it after the save succeeds.
                         dr["cust_group"] = frmSetGroup.GroupId;
                         dr.EndEdit();
                    }
                    int callnum = CExceptionUtil.BeginException();
                    try
                    {
                         bizCust.Update(dsCust);
                         CExceptionUtil.EndException(callnum);
                         CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SetSucceed + "!");
                         // Rows stay ticked and ids stay in their lists after this action, because
                         // the type does not change.
                         for(int i=0;i<grvCust.RowCount;i++)
                         {
                              if(alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                                   || alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                                   || alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                              {
                                   grvCust.GetDataRow(i)["cust_group"] = frmSetGroup.GroupId;
                              }
                         }
                    }
                    catch(Exception ex)
                    {
                         CExceptionUtil.ShowError(callnum,ex);
                    }
               }
          }

          /// <summary>
          /// 分配客户所有者
          /// </summary>
          private void SetOwner()
          {
               // Copies the office and user picked in the owner dialog onto ticked records of all
               // types. Like SetCustGroup, it returns silently when nothing is ticked.
               EndEdit();
               if(alCooperateCustIds.Count < 1
                    && alLatentCustIds.Count < 1
                    && alLatentToCooperateCustIds.Count < 1)
                    return;
               if(frmSetOwner.ShowDialog() == DialogResult.OK)
               {
                    string custIds = "";
                    for(int i=0;i<alLatentToCooperateCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                    }
                    for(int i=0;i<alLatentCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alLatentCustIds[i].ToString();
                    }
                    for(int i=0;i<alCooperateCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                    }
                    DataSet dsCust = bizCust.SelectById(custIds);
                    foreach(DataRow dr in dsCust.Tables["vw_crm_other"].Rows)
                    {
                         // All four owner fields come from the dialog's public values and are
                         // written both to the saved rows and, after a successful save, to the
                         // matching grid rows.
                         dr["relate_office_id"] = frmSetOwner.officeId;
                         dr["relate_office_code"] = frmSetOwner.officeCode;
                         dr["relate_user_id"] = frmSetOwner.userId;
                         dr["relate_user_code"] = frmSetOwner.userCode;
                         dr.EndEdit();
                    }
                    int callnum = CExceptionUtil.BeginException();
                    try
                    {
                         bizCust.Update(dsCust);
                         CExceptionUtil.EndException(callnum);
                         CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.AssignSucceed + "!");
                         for(int i=0;i<grvCust.RowCount;i++)
                         {
                              if(alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                                   || alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                                   || alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                              {
                                   grvCust.GetDataRow(i)["relate_office_id"] = frmSetOwner.officeId;
                                   grvCust.GetDataRow(i)["relate_office_code"] = frmSetOwner.officeCode;
                                   grvCust.GetDataRow(i)["relate_user_id"] = frmSetOwner.userId;
                                   grvCust.GetDataRow(i)["relate_user_code"] = frmSetOwner.userCode;
                              }
                         }
                    }
                    catch(Exception ex)
                    {
                         CExceptionUtil.ShowError(callnum,ex);
                    }
               }
          }
		 
          /// <summary>
          /// 把客户打入/解除黑名单
          /// </summary>
          /// <param name="TF"></param>
          private void SetBlack(string TF)
          {
               // Accepts only "T" or "F", ignoring case. Anything else, including null, returns
               // before any dialog, and the value is stored in is_black exactly as passed. The two
               // menu items pass "T" to add and "F" to remove.
               if(TF == null || (TF.ToUpper() != "T" && TF.ToUpper() != "F"))
                    return;
               // Checks happen in this order: the argument, then the ticked ids, then the reason
               // dialog. Cancelling at any step changes nothing.
               EndEdit();
               if(alCooperateCustIds.Count < 1
                    && alLatentCustIds.Count < 1
                    && alLatentToCooperateCustIds.Count < 1)
               {
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectServer + "!");
                    return;
               }
               if(frmReasonEdit.ShowForm() == DialogResult.OK)
               {
                    string custIds = "";
                    for(int i=0;i<alLatentToCooperateCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                    }
                    for(int i=0;i<alLatentCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alLatentCustIds[i].ToString();
                    }
                    for(int i=0;i<alCooperateCustIds.Count;i++)
                    {
                         custIds += (custIds == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                    }
                    DataSet dsCust = bizCust.SelectById(custIds);

                    foreach(DataRow dr in dsCust.Tables["vw_crm_other"].Rows)
                    {
                         dr["is_black"] = TF;
                         string reason = dr["to_black_reason"].ToString();
                         // The blacklist log gets an operation line naming add or remove, then the
                         // user code and time, then the typed reason. It is appended after a line
                         // break when earlier text exists.
                         dr["to_black_reason"] = reason + (reason == "" ? "" : "\r\n") + PrivoVik.CRM.Client.Properties.Resources.Operate + ":" 
                              + (TF.ToUpper() == "T" ? PrivoVik.CRM.Client.Properties.Resources.InputBlackList : PrivoVik.CRM.Client.Properties.Resources.DelBlackList) + "\r\n" 
                              + PrivoVik.CRM.Client.Properties.Resources.Opertor + ":" + CApp.CurrentSession.UserCode + "  " + PrivoVik.CRM.Client.Properties.Resources.Time + ":" + DateTime.Now + "\r\n" 
                              + frmReasonEdit.Reason;
                         dr.EndEdit();
                    }
                    int callnum = CExceptionUtil.BeginException();
                    try
                    {
                         bizCust.Update(dsCust);
                         CExceptionUtil.EndException(callnum);
                         CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.BlackSucceed + "!");
                         // After a successful save the matching rows are taken off the grid,
                         // walking backwards, and all three lists are cleared.
                         for(int i=grvCust.RowCount-1;i>=0;i--)
                         {
                              if(alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                                   || alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                                   || alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                              {
                                   grvCust.DeleteRow(i);
                              }
                         }
                         alLatentCustIds.Clear();
                         alCooperateCustIds.Clear();
                         alLatentToCooperateCustIds.Clear();
                    }
                    catch(Exception ex)
                    {
                         CExceptionUtil.ShowError(callnum,ex);
                    }
               }
          }
          #endregion

          #region 加载数据
          /// <summary>
          /// 加载数据
          /// </summary>
          /// <param name="args"></param>
          public override void LoadData(string args)
          {
               // Performs the first search when the form receives its data arguments. The filter
               // dialog is initialised from those arguments, and its ParamString becomes the
               // starting filter.
               base.LoadData (args);
               frmFilter.InitFilter(args);
               // A non-empty ParamString is stored with a trailing ";". Example: "a|1" becomes
               // "a|1;", and _SearchData then adds its own ";" before "pagesize". An empty
               // ParamString stays "".
               m_filter = frmFilter.ParamString == "" ? "" : frmFilter.ParamString + ";";
               this._SearchData(m_filter);
          }
          #endregion

          #region 按钮事件处理
          private void btnSearch_Click(object sender, EventArgs e)
          {
               SearchData();
          }

          private void btnClose_Click(object sender, EventArgs e)
          {
               this.Close();
          }

          private void btnGroup_Click(object sender, EventArgs e)
          {
               // Shows or hides the grid's group-by panel. No data is reloaded.
               grvCust.OptionsView.ShowGroupPanel = !grvCust.OptionsView.ShowGroupPanel;
          }

          /// <summary>
          /// The pageIndex argument is not read. _SearchData takes the page from pgcCust.PageIndex,
          /// with the stored filter and the current view flags.
          /// </summary>
          private void pgcCust_PageClick(int pageIndex)
          {
               this._SearchData(m_filter);
          }

          private void btnNew_Click(object sender, EventArgs e)
          {
               // Opens the "crm.OtherCust" form with "action=new". The list is not refreshed
               // afterwards.
               base.NavigateForm("crm.OtherCust","action=new");
          }

          private void btnEdit_Click(object sender, EventArgs e)
          {
               EditCust();
          }

          private void mnuRevertCust_Click(object sender, EventArgs e)
          {
               RevertCust();
          }

          private void mnuViewDeleted_Click(object sender, EventArgs e)
          {
               // One assignment flips the deleted-view check and makes mnuRevertCust enabled
               // exactly when that view is on. The list is then searched again with the new
               // deleted flag.
               this.mnuRevertCust.Enabled = this.mnuViewDeleted.Checked = !this.mnuViewDeleted.Checked;
               this._SearchData(m_filter);
          }

          private void btnDelete_Click(object sender, EventArgs e)
          {
               DeleteCust();
          }

          private void btnUnselectAll_Click(object sender,EventArgs e)
          {
               EndEdit();
               // Focus leaves the tick column before the loop, so no open check editor is sitting
               // on the cells being written. EndEdit first commits any pending edit.
               if (grvCust.FocusedColumn == this.colSelect)
                    grvCust.FocusedColumn = this.colCustName;
               try
               {
                    // Each write goes through the DataRow, so ColumnChanged removes every id from
                    // its list. The empty catch stops at the first failure and leaves earlier rows
                    // already changed.
                    for (int i=0;i< grvCust.RowCount;i++)
                    {
                         grvCust.GetDataRow(i)["Selected"] = false;
                    }
               }
               catch{}
          }

          private void btnSelectedAll_Click(object sender,EventArgs e)
          {
               EndEdit();
               if (grvCust.FocusedColumn == this.colSelect)
                    grvCust.FocusedColumn = this.colCustName;
               try
               {
                    // Ticking every visible row through the DataRow fills the three id lists by
                    // each row's cust_type. Rows with any other type stay ticked but enter no
                    // list.
                    for (int i=0;i< grvCust.RowCount;i++)
                    {
                         grvCust.GetDataRow(i)["Selected"] = true;
                    }
               }
               catch{}
          }

          /// <summary>
          /// Keeps the three id lists in step with the Selected column. It reacts only to that
          /// column and picks the list from the row's cust_type at the moment of change.
          /// </summary>
          private void CustList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
          {
               if(e.Column.ColumnName == "Selected")
               {
                    // The proposed value is compared as text, so true and "True" both count as
                    // ticked and anything else as unticked.
                    if(e.ProposedValue.ToString().ToUpper() == "TRUE")
                    {
                         switch(e.Row["cust_type"].ToString())
                         {
                              case "1":
                                   // The Contains check stops an id being added twice when the
                                   // same row is ticked again.
                                   if(!alLatentCustIds.Contains(e.Row["cust_id"].ToString()))
                                        alLatentCustIds.Add(e.Row["cust_id"].ToString());
                                   break;
                              case "2":
                                   if(!alLatentToCooperateCustIds.Contains(e.Row["cust_id"].ToString()))
                                        alLatentToCooperateCustIds.Add(e.Row["cust_id"].ToString());
                                   break;
                              case "3":
                                   if(!alCooperateCustIds.Contains(e.Row["cust_id"].ToString()))
                                        alCooperateCustIds.Add(e.Row["cust_id"].ToString());
                                   break;
                         }
                    }
                    else
                    {
                         // ArrayList.Remove does nothing when the id is absent, so unticking an
                         // unlisted row is harmless. A cust_type outside "1"–"3" matches no case.
                         switch(e.Row["cust_type"].ToString())
                         {
                              case "1":
                                   alLatentCustIds.Remove(e.Row["cust_id"].ToString());
                                   break;
                              case "2":
                                   alLatentToCooperateCustIds.Remove(e.Row["cust_id"].ToString());
                                   break;
                              case "3":
                                   alCooperateCustIds.Remove(e.Row["cust_id"].ToString());
                                   break;
                         }
                    }
               }
          }

          private void mnuApplyToCooperator_Click(object sender,EventArgs e)
          {
               ApplyToCooperate();
          }
          private void mnuApproveToCooperator_Click(object sender,EventArgs e)
          {
               ApproveToCooperate();
          }
          private void mnuRejuctToCooperator_Click(object sender, EventArgs e)
          {
               RejectToCooperate();
          }

          private void btnSetOwner_Click(object sender, EventArgs e)
          {
               SetOwner();
          }
          private void mnuRemoveBlack_Click(object sender, EventArgs e)
          {
               // Calls SetBlack with "F" to clear the blacklist flag on the ticked records.
               SetBlack("F");
          }

          private void mnuInsertBlack_Click(object sender, EventArgs e)
          {
               SetBlack("T");
          }

          private void mnuViewBlack_Click(object sender, EventArgs e)
          {
               // Trace from unchecked: the view becomes checked, mnuInsertBlack takes the old
               // value (false) and mnuRemoveBlack the new one (true). Toggling off reverses both.
               mnuInsertBlack.Enabled = mnuViewBlack.Checked;
               mnuRemoveBlack.Enabled = mnuViewBlack.Checked = !mnuViewBlack.Checked;
               // The black flag in the search string follows mnuViewBlack.Checked, so the reload
               // shows the other set.
               _SearchData(m_filter);
          }
		 
          private void grvCust_DoubleClick(object sender, EventArgs e)
          {
               // Calls EditCust, the same as the grdDB double-click route.
               this.EditCust();
          }

          private void btnSetCustGroup_Click(object sender, EventArgs e)
          {
               // Runs SetCustGroup for the ticked rows.
               SetCustGroup();
          }

          private void btnRefresh_Click(object sender, EventArgs e)
          {
               // Searches again with the stored filter, the current page, both view flags and any
               // provider-type suffix. The id lists are cleared because a fresh table is bound.
               this._SearchData(m_filter);
          }
          private void grdDB_GridDblClick(object sender,System.Windows.Forms.MouseEventArgs e)
          {
               EditCust();
          }

          private void toolStripMenuItem1_Click(object sender,EventArgs e)
          {
               // Narrows the list to one provider type and returns to page 1. It uses the filter
               // dialog's current ParamString rather than m_filter, and _SearchData then stores
               // that string as m_filter.
               servertype = ";service_provider_type|货代";
               pgcCust.PageIndex = 1;
               _SearchData(frmFilter.ParamString);
          }

          private void toolStripMenuItem2_Click(object sender,EventArgs e)
          {
               // Same pattern as the item above, with another provider type. Only servertype
               // differs between these menu handlers.
               servertype = ";service_provider_type|堆场";
               pgcCust.PageIndex = 1;
               _SearchData(frmFilter.ParamString);
          }

          private void toolStripMenuItem3_Click(object sender,EventArgs e)
          {
               servertype = ";service_provider_type|报关行";
               pgcCust.PageIndex = 1;
               _SearchData(frmFilter.ParamString);
          }

          private void toolStripMenuItem4_Click(object sender,EventArgs e)
          {
               servertype = ";service_provider_type|速递";
               pgcCust.PageIndex = 1;
               _SearchData(frmFilter.ParamString);
          }

          private void mnuFumigation_Click(object sender, EventArgs e)
          {
               // Same pattern, with its own provider-type value. The suffix stays in effect until
               // SearchData clears it.
               servertype = ";service_provider_type|熏蒸";
               pgcCust.PageIndex = 1;
               _SearchData(frmFilter.ParamString);
          }

          private void mnuOther_Click(object sender,EventArgs e)
          {
               // Same pattern, with a catch-all provider-type value.
               servertype = ";service_provider_type|其他";
               pgcCust.PageIndex = 1;
               _SearchData(frmFilter.ParamString);
          }

          private void btnDelOk_Click(object sender, EventArgs e)
          {
               // Runs the permanent, confirmed delete, as opposed to btnDelete's soft delete.
               DelQuiteServer();
          }
          #endregion

          #region Windows 窗体设计器生成的代码

          /// <summary>
          /// 清理所有正在使用的资源。
          /// </summary>
          protected override void Dispose( bool disposing )
          {
               // Only when disposing explicitly does it release the designer container, which owns
               // mnuGroup and imageList1. The base class then does its own cleanup.
               if( disposing )
               {
                    if(components != null)
                    {
                         components.Dispose();
                    }
               }
               base.Dispose( disposing );
          }

          /// <summary>
          /// 设计器支持所需的方法 - 不要使用代码编辑器修改
          /// 此方法的内容。
          /// </summary>
          private void InitializeComponent()
          {
               this.components = new System.ComponentModel.Container();
               System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOtherCustList));
               this.tlpCust = new PrivoVik.Client.Controls.CToolStrip();
               this.btnSearch = new System.Windows.Forms.ToolStripButton();
               this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
               this.btnNew = new System.Windows.Forms.ToolStripButton();
               this.btnEdit = new System.Windows.Forms.ToolStripButton();
               this.btnDelete = new System.Windows.Forms.ToolStripButton();
               this.btnDelOk = new System.Windows.Forms.ToolStripButton();
               this.btnRefresh = new System.Windows.Forms.ToolStripButton();
               this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
               this.btnSetOwner = new System.Windows.Forms.ToolStripButton();
               this.btnCustType = new System.Windows.Forms.ToolStripDropDownButton();
               this.mnuApplyToCooperator = new System.Windows.Forms.ToolStripMenuItem();
               this.mnuRejuctToCooperator = new System.Windows.Forms.ToolStripMenuItem();
               this.mnuApproveToCooperator = new System.Windows.Forms.ToolStripMenuItem();
               this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
               this.btnBlack = new System.Windows.Forms.ToolStripDropDownButton();
               this.mnuViewBlack = new System.Windows.Forms.ToolStripMenuItem();
               this.mnuInsertBlack = new System.Windows.Forms.ToolStripMenuItem();
               this.mnuRemoveBlack = new System.Windows.Forms.ToolStripMenuItem();
               this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
               this.btnSelectedAll = new System.Windows.Forms.ToolStripButton();
               this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
               this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
               this.btnViewDelete = new System.Windows.Forms.ToolStripDropDownButton();
               this.mnuViewDeleted = new System.Windows.Forms.ToolStripMenuItem();
               this.mnuRevertCust = new System.Windows.Forms.ToolStripMenuItem();
               this.ltsServerType = new System.Windows.Forms.ToolStripDropDownButton();
               this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
               this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
               this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
               this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
               this.mnuFumigation = new System.Windows.Forms.ToolStripMenuItem();
               this.mnuOther = new System.Windows.Forms.ToolStripMenuItem();
               this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
               this.btnGroup = new System.Windows.Forms.ToolStripButton();
               this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
               this.btnClose = new System.Windows.Forms.ToolStripButton();
               this.mnuGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
               this.mnuRefreshGroup = new System.Windows.Forms.ToolStripMenuItem();
               this.imageList1 = new System.Windows.Forms.ImageList(this.components);
               this.pgcCust = new PrivoVik.Client.Controls.CPageController();
               this.lueCountry = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
               this.lueCustType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
               this.lueCustGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
               this.lueCustGrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
               this.lueCustTrade = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
               this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
               this.grdCust = new DevExpress.XtraGrid.GridControl();
               this.grvCust = new DevExpress.XtraGrid.Views.Grid.GridView();
               this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
               this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colCustAlias = new DevExpress.XtraGrid.Columns.GridColumn();
               this.coluser_code = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colserve_source = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colfax = new DevExpress.XtraGrid.Columns.GridColumn();
               this.cole_mail = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colweb_site = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colCustType = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colcust_address = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colLinkmanName = new DevExpress.XtraGrid.Columns.GridColumn();
               this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colserve_payway = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colServiceProviderType = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colIsForwarder = new DevExpress.XtraGrid.Columns.GridColumn();
               this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
               this.colIsCourier = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colIsCustomBroker = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colIsForeignTrader = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colInutUser = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colInputDate = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colApplyUser = new DevExpress.XtraGrid.Columns.GridColumn();
               this.colApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
               this.remark = new DevExpress.XtraGrid.Columns.GridColumn();
               this.tlpCust.SuspendLayout();
               this.mnuGroup.SuspendLayout();
               ((System.ComponentModel.ISupportInitialize)(this.lueCountry)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.lueCustType)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.lueCustGroup)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.lueCustGrand)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.lueCustTrade)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.grdCust)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.grvCust)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
               this.SuspendLayout();
               // 
               // tlpCust
               // 
               this.tlpCust.ImageScalingSize = new System.Drawing.Size(24, 24);
               this.tlpCust.IsStyleControl = true;
               this.tlpCust.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnDelOk,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnSetOwner,
            this.btnCustType,
            this.toolStripSeparator6,
            this.btnBlack,
            this.toolStripSeparator5,
            this.btnSelectedAll,
            this.btnUnselectAll,
            this.toolStripSeparator7,
            this.btnViewDelete,
            this.ltsServerType,
            this.toolStripSeparator3,
            this.btnGroup,
            this.toolStripSeparator4,
            this.btnClose});
               resources.ApplyResources(this.tlpCust, "tlpCust");
               this.tlpCust.Name = "tlpCust";
               this.tlpCust.Tag = "tlpCust";
               // 
               // btnSearch
               // 
               resources.ApplyResources(this.btnSearch, "btnSearch");
               this.btnSearch.Name = "btnSearch";
               this.btnSearch.Tag = "btnSearch";
               // 
               // toolStripSeparator1
               // 
               this.toolStripSeparator1.Name = "toolStripSeparator1";
               resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
               // 
               // btnNew
               // 
               resources.ApplyResources(this.btnNew, "btnNew");
               this.btnNew.Image = global::PrivoVik.CRM.Client.Properties.Resources.新增;
               this.btnNew.Name = "btnNew";
               this.btnNew.Tag = "btnNew";
               // 
               // btnEdit
               // 
               resources.ApplyResources(this.btnEdit, "btnEdit");
               this.btnEdit.Image = global::PrivoVik.CRM.Client.Properties.Resources.编辑;
               this.btnEdit.Name = "btnEdit";
               this.btnEdit.Tag = "btnEdit";
               // 
               // btnDelete
               // 
               resources.ApplyResources(this.btnDelete, "btnDelete");
               this.btnDelete.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
               this.btnDelete.Name = "btnDelete";
               this.btnDelete.Tag = "btnDelete";
               // 
               // btnDelOk
               // 
               resources.ApplyResources(this.btnDelOk, "btnDelOk");
               this.btnDelOk.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
               this.btnDelOk.Name = "btnDelOk";
               this.btnDelOk.Tag = "btnDelOk";
               // 
               // btnRefresh
               // 
               resources.ApplyResources(this.btnRefresh, "btnRefresh");
               this.btnRefresh.Image = global::PrivoVik.CRM.Client.Properties.Resources.刷新;
               this.btnRefresh.Name = "btnRefresh";
               this.btnRefresh.Tag = "btnRefresh";
               // 
               // toolStripSeparator2
               // 
               this.toolStripSeparator2.Name = "toolStripSeparator2";
               resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
               // 
               // btnSetOwner
               // 
               resources.ApplyResources(this.btnSetOwner, "btnSetOwner");
               this.btnSetOwner.Name = "btnSetOwner";
               this.btnSetOwner.Tag = "btnSetOwner";
               // 
               // btnCustType
               // 
               this.btnCustType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuApplyToCooperator,
            this.mnuRejuctToCooperator,
            this.mnuApproveToCooperator});
               this.btnCustType.Image = global::PrivoVik.CRM.Client.Properties.Resources.状态;
               resources.ApplyResources(this.btnCustType, "btnCustType");
               this.btnCustType.Name = "btnCustType";
               this.btnCustType.Tag = "btnCustType";
               // 
               // mnuApplyToCooperator
               // 
               this.mnuApplyToCooperator.Name = "mnuApplyToCooperator";
               resources.ApplyResources(this.mnuApplyToCooperator, "mnuApplyToCooperator");
               this.mnuApplyToCooperator.Tag = "mnuApplyToCooperator";
               // 
               // mnuRejuctToCooperator
               // 
               this.mnuRejuctToCooperator.Name = "mnuRejuctToCooperator";
               resources.ApplyResources(this.mnuRejuctToCooperator, "mnuRejuctToCooperator");
               this.mnuRejuctToCooperator.Tag = "mnuRejuctToCooperator";
               // 
               // mnuApproveToCooperator
               // 
               this.mnuApproveToCooperator.Name = "mnuApproveToCooperator";
               resources.ApplyResources(this.mnuApproveToCooperator, "mnuApproveToCooperator");
               this.mnuApproveToCooperator.Tag = "mnuApproveToCooperator";
               // 
               // toolStripSeparator6
               // 
               this.toolStripSeparator6.Name = "toolStripSeparator6";
               resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
               // 
               // btnBlack
               // 
               this.btnBlack.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewBlack,
            this.mnuInsertBlack,
            this.mnuRemoveBlack});
               this.btnBlack.Image = global::PrivoVik.CRM.Client.Properties.Resources.黑名单;
               resources.ApplyResources(this.btnBlack, "btnBlack");
               this.btnBlack.Name = "btnBlack";
               this.btnBlack.Tag = "btnBlack";
               // 
               // mnuViewBlack
               // 
               this.mnuViewBlack.Name = "mnuViewBlack";
               resources.ApplyResources(this.mnuViewBlack, "mnuViewBlack");
               this.mnuViewBlack.Tag = "mnuViewBlack";
               // 
               // mnuInsertBlack
               // 
               this.mnuInsertBlack.Name = "mnuInsertBlack";
               resources.ApplyResources(this.mnuInsertBlack, "mnuInsertBlack");
               this.mnuInsertBlack.Tag = "mnuInsertBlack";
               // 
               // mnuRemoveBlack
               // 
               this.mnuRemoveBlack.Name = "mnuRemoveBlack";
               resources.ApplyResources(this.mnuRemoveBlack, "mnuRemoveBlack");
               this.mnuRemoveBlack.Tag = "mnuRemoveBlack";
               // 
               // toolStripSeparator5
               // 
               this.toolStripSeparator5.Name = "toolStripSeparator5";
               resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
               // 
               // btnSelectedAll
               // 
               resources.ApplyResources(this.btnSelectedAll, "btnSelectedAll");
               this.btnSelectedAll.Image = global::PrivoVik.CRM.Client.Properties.Resources.全选;
               this.btnSelectedAll.Name = "btnSelectedAll";
               this.btnSelectedAll.Tag = "btnSelectedAll";
               // 
               // btnUnselectAll
               // 
               resources.ApplyResources(this.btnUnselectAll, "btnUnselectAll");
               this.btnUnselectAll.Image = global::PrivoVik.CRM.Client.Properties.Resources.全不选;
               this.btnUnselectAll.Name = "btnUnselectAll";
               this.btnUnselectAll.Tag = "btnUnselectAll";
               // 
               // toolStripSeparator7
               // 
               this.toolStripSeparator7.Name = "toolStripSeparator7";
               resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
               // 
               // btnViewDelete
               // 
               this.btnViewDelete.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewDeleted,
            this.mnuRevertCust});
               this.btnViewDelete.Image = global::PrivoVik.CRM.Client.Properties.Resources.已删除;
               resources.ApplyResources(this.btnViewDelete, "btnViewDelete");
               this.btnViewDelete.Name = "btnViewDelete";
               this.btnViewDelete.Tag = "btnViewDelete";
               // 
               // mnuViewDeleted
               // 
               this.mnuViewDeleted.Name = "mnuViewDeleted";
               resources.ApplyResources(this.mnuViewDeleted, "mnuViewDeleted");
               this.mnuViewDeleted.Tag = "mnuViewDeleted";
               // 
               // mnuRevertCust
               // 
               resources.ApplyResources(this.mnuRevertCust, "mnuRevertCust");
               this.mnuRevertCust.Name = "mnuRevertCust";
               this.mnuRevertCust.Tag = "mnuRevertCust";
               // 
               // ltsServerType
               // 
               this.ltsServerType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.mnuFumigation,
            this.mnuOther});
               resources.ApplyResources(this.ltsServerType, "ltsServerType");
               this.ltsServerType.Name = "ltsServerType";
               this.ltsServerType.Tag = "btnServerType";
               // 
               // toolStripMenuItem1
               // 
               this.toolStripMenuItem1.Name = "toolStripMenuItem1";
               resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
               this.toolStripMenuItem1.Tag = "";
               // 
               // toolStripMenuItem2
               // 
               this.toolStripMenuItem2.Name = "toolStripMenuItem2";
               resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
               this.toolStripMenuItem2.Tag = "";
               // 
               // toolStripMenuItem3
               // 
               this.toolStripMenuItem3.Name = "toolStripMenuItem3";
               resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
               // 
               // toolStripMenuItem4
               // 
               this.toolStripMenuItem4.Name = "toolStripMenuItem4";
               resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
               // 
               // mnuFumigation
               // 
               this.mnuFumigation.Name = "mnuFumigation";
               resources.ApplyResources(this.mnuFumigation, "mnuFumigation");
               // 
               // mnuOther
               // 
               this.mnuOther.Name = "mnuOther";
               resources.ApplyResources(this.mnuOther, "mnuOther");
               // 
               // toolStripSeparator3
               // 
               this.toolStripSeparator3.Name = "toolStripSeparator3";
               resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
               // 
               // btnGroup
               // 
               resources.ApplyResources(this.btnGroup, "btnGroup");
               this.btnGroup.Image = global::PrivoVik.CRM.Client.Properties.Resources.分组;
               this.btnGroup.Name = "btnGroup";
               this.btnGroup.Tag = "btnGroup";
               // 
               // toolStripSeparator4
               // 
               this.toolStripSeparator4.Name = "toolStripSeparator4";
               resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
               // 
               // btnClose
               // 
               resources.ApplyResources(this.btnClose, "btnClose");
               this.btnClose.Image = global::PrivoVik.CRM.Client.Properties.Resources.关闭3;
               this.btnClose.Name = "btnClose";
               this.btnClose.Tag = "btnClose";
               // 
               // mnuGroup
               // 
               this.mnuGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRefreshGroup});
               this.mnuGroup.Name = "mnuGroup";
               resources.ApplyResources(this.mnuGroup, "mnuGroup");
               // 
               // mnuRefreshGroup
               // 
               this.mnuRefreshGroup.Name = "mnuRefreshGroup";
               resources.ApplyResources(this.mnuRefreshGroup, "mnuRefreshGroup");
               // 
               // imageList1
               // 
               this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
               this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
               this.imageList1.Images.SetKeyName(0, "folder.ico");
               this.imageList1.Images.SetKeyName(1, "folder open.ico");
               // 
               // pgcCust
               // 
               this.pgcCust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
               resources.ApplyResources(this.pgcCust, "pgcCust");
               this.pgcCust.Name = "pgcCust";
               this.pgcCust.PageIndex = 0;
               this.pgcCust.PageSize = 30;
               this.pgcCust.RecordCount = 0;
               this.pgcCust.SearchButtonVisible = false;
               this.pgcCust.SearchEditStyle = false;
               this.pgcCust.SearchEditVisiable = false;
               this.pgcCust.SearchVisible = false;
               // 
               // lueCountry
               // 
               resources.ApplyResources(this.lueCountry, "lueCountry");
               this.lueCountry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueCountry.Buttons"))))});
               this.lueCountry.DisplayMember = "country_name";
               this.lueCountry.Name = "lueCountry";
               this.lueCountry.ValueMember = "country_id";
               // 
               // lueCustType
               // 
               resources.ApplyResources(this.lueCustType, "lueCustType");
               this.lueCustType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueCustType.Buttons"))))});
               this.lueCustType.DisplayMember = "display_value";
               this.lueCustType.Name = "lueCustType";
               this.lueCustType.ValueMember = "code_cd";
               // 
               // lueCustGroup
               // 
               resources.ApplyResources(this.lueCustGroup, "lueCustGroup");
               this.lueCustGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueCustGroup.Buttons"))))});
               this.lueCustGroup.DisplayMember = "group_name";
               this.lueCustGroup.Name = "lueCustGroup";
               this.lueCustGroup.ValueMember = "group_id";
               // 
               // lueCustGrand
               // 
               resources.ApplyResources(this.lueCustGrand, "lueCustGrand");
               this.lueCustGrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueCustGrand.Buttons"))))});
               this.lueCustGrand.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
               this.lueCustGrand.DisplayMember = "display_value";
               this.lueCustGrand.Name = "lueCustGrand";
               this.lueCustGrand.ValueMember = "code_cd";
               // 
               // lueCustTrade
               // 
               resources.ApplyResources(this.lueCustTrade, "lueCustTrade");
               this.lueCustTrade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueCustTrade.Buttons"))))});
               this.lueCustTrade.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
               this.lueCustTrade.DisplayMember = "display_vlaue";
               this.lueCustTrade.Name = "lueCustTrade";
               this.lueCustTrade.ValueMember = "code_cd";
               // 
               // gridView2
               // 
               this.gridView2.GridControl = this.grdCust;
               this.gridView2.Name = "gridView2";
               // 
               // grdCust
               // 
               resources.ApplyResources(this.grdCust, "grdCust");
               // 
               // 
               // 
               this.grdCust.EmbeddedNavigator.Name = "";
               this.grdCust.FormsUseDefaultLookAndFeel = false;
               this.grdCust.MainView = this.grvCust;
               this.grdCust.Name = "grdCust";
               this.grdCust.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueCountry,
            this.lueCustType,
            this.lueCustGroup,
            this.lueCustGrand,
            this.lueCustTrade,
            this.repositoryItemCheckEdit1});
               this.grdCust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCust,
            this.gridView2});
               // 
               // grvCust
               // 
               this.grvCust.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.colCustName,
            this.gridColumn1,
            this.colCustAlias,
            this.coluser_code,
            this.colserve_source,
            this.colTel,
            this.colfax,
            this.cole_mail,
            this.colweb_site,
            this.colCustType,
            this.colcust_address,
            this.colLinkmanName,
            this.gridColumn2,
            this.colEmail,
            this.colserve_payway,
            this.colServiceProviderType,
            this.colIsForwarder,
            this.colIsCourier,
            this.colIsCustomBroker,
            this.colIsForeignTrader,
            this.colInutUser,
            this.colInputDate,
            this.colApplyUser,
            this.colApplyDate,
            this.remark});
               this.grvCust.GridControl = this.grdCust;
               this.grvCust.Name = "grvCust";
               this.grvCust.OptionsLayout.LayoutVersion = "4";
               this.grvCust.OptionsNavigation.AutoFocusNewRow = true;
               this.grvCust.OptionsSelection.MultiSelect = true;
               this.grvCust.OptionsView.ColumnAutoWidth = false;
               this.grvCust.OptionsView.ShowGroupPanel = false;
               // 
               // colSelect
               // 
               resources.ApplyResources(this.colSelect, "colSelect");
               this.colSelect.FieldName = "Selected";
               this.colSelect.Name = "colSelect";
               this.colSelect.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
               this.colSelect.OptionsFilter.AllowFilter = false;
               // 
               // colCustName
               // 
               resources.ApplyResources(this.colCustName, "colCustName");
               this.colCustName.FieldName = "cust_name";
               this.colCustName.Name = "colCustName";
               this.colCustName.OptionsColumn.ReadOnly = true;
               this.colCustName.OptionsFilter.AllowFilter = false;
               // 
               // gridColumn1
               // 
               resources.ApplyResources(this.gridColumn1, "gridColumn1");
               this.gridColumn1.FieldName = "cust_alias";
               this.gridColumn1.Name = "gridColumn1";
               this.gridColumn1.OptionsColumn.ReadOnly = true;
               // 
               // colCustAlias
               // 
               resources.ApplyResources(this.colCustAlias, "colCustAlias");
               this.colCustAlias.FieldName = "cust_alias";
               this.colCustAlias.Name = "colCustAlias";
               this.colCustAlias.OptionsColumn.ReadOnly = true;
               this.colCustAlias.OptionsFilter.AllowFilter = false;
               // 
               // coluser_code
               // 
               resources.ApplyResources(this.coluser_code, "coluser_code");
               this.coluser_code.FieldName = "user_code";
               this.coluser_code.Name = "coluser_code";
               this.coluser_code.OptionsColumn.ReadOnly = true;
               this.coluser_code.OptionsColumn.ShowInCustomizationForm = false;
               // 
               // colserve_source
               // 
               resources.ApplyResources(this.colserve_source, "colserve_source");
               this.colserve_source.FieldName = "serve_source";
               this.colserve_source.Name = "colserve_source";
               this.colserve_source.OptionsColumn.ReadOnly = true;
               this.colserve_source.OptionsColumn.ShowInCustomizationForm = false;
               // 
               // colTel
               // 
               resources.ApplyResources(this.colTel, "colTel");
               this.colTel.FieldName = "tel";
               this.colTel.Name = "colTel";
               this.colTel.OptionsColumn.ReadOnly = true;
               this.colTel.OptionsFilter.AllowFilter = false;
               // 
               // colfax
               // 
               resources.ApplyResources(this.colfax, "colfax");
               this.colfax.FieldName = "fax";
               this.colfax.Name = "colfax";
               this.colfax.OptionsColumn.ReadOnly = true;
               // 
               // cole_mail
               // 
               resources.ApplyResources(this.cole_mail, "cole_mail");
               this.cole_mail.FieldName = "email";
               this.cole_mail.Name = "cole_mail";
               this.cole_mail.OptionsColumn.ReadOnly = true;
               // 
               // colweb_site
               // 
               resources.ApplyResources(this.colweb_site, "colweb_site");
               this.colweb_site.FieldName = "web_site";
               this.colweb_site.Name = "colweb_site";
               this.colweb_site.OptionsColumn.ReadOnly = true;
               // 
               // colCustType
               // 
               resources.ApplyResources(this.colCustType, "colCustType");
               this.colCustType.ColumnEdit = this.lueCustType;
               this.colCustType.FieldName = "cust_type";
               this.colCustType.Name = "colCustType";
               this.colCustType.OptionsColumn.ReadOnly = true;
               this.colCustType.OptionsFilter.AllowFilter = false;
               // 
               // colcust_address
               // 
               resources.ApplyResources(this.colcust_address, "colcust_address");
               this.colcust_address.FieldName = "cust_address";
               this.colcust_address.Name = "colcust_address";
               this.colcust_address.OptionsColumn.ReadOnly = true;
               // 
               // colLinkmanName
               // 
               resources.ApplyResources(this.colLinkmanName, "colLinkmanName");
               this.colLinkmanName.FieldName = "linkman_name";
               this.colLinkmanName.Name = "colLinkmanName";
               this.colLinkmanName.OptionsColumn.ReadOnly = true;
               // 
               // gridColumn2
               // 
               resources.ApplyResources(this.gridColumn2, "gridColumn2");
               this.gridColumn2.FieldName = "linkman_tel";
               this.gridColumn2.Name = "gridColumn2";
               this.gridColumn2.OptionsColumn.ReadOnly = true;
               // 
               // colEmail
               // 
               resources.ApplyResources(this.colEmail, "colEmail");
               this.colEmail.FieldName = "email";
               this.colEmail.Name = "colEmail";
               this.colEmail.OptionsColumn.ReadOnly = true;
               // 
               // colserve_payway
               // 
               resources.ApplyResources(this.colserve_payway, "colserve_payway");
               this.colserve_payway.FieldName = "serve_payway";
               this.colserve_payway.Name = "colserve_payway";
               this.colserve_payway.OptionsColumn.ReadOnly = true;
               // 
               // colServiceProviderType
               // 
               resources.ApplyResources(this.colServiceProviderType, "colServiceProviderType");
               this.colServiceProviderType.FieldName = "service_provider_type";
               this.colServiceProviderType.Name = "colServiceProviderType";
               this.colServiceProviderType.OptionsColumn.ReadOnly = true;
               this.colServiceProviderType.OptionsFilter.AllowFilter = false;
               // 
               // colIsForwarder
               // 
               resources.ApplyResources(this.colIsForwarder, "colIsForwarder");
               this.colIsForwarder.ColumnEdit = this.repositoryItemCheckEdit1;
               this.colIsForwarder.FieldName = "is_forwarder";
               this.colIsForwarder.Name = "colIsForwarder";
               this.colIsForwarder.OptionsColumn.ReadOnly = true;
               this.colIsForwarder.OptionsColumn.ShowInCustomizationForm = false;
               this.colIsForwarder.OptionsFilter.AllowFilter = false;
               // 
               // repositoryItemCheckEdit1
               // 
               resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
               this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
               this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
               this.repositoryItemCheckEdit1.ValueChecked = "T";
               this.repositoryItemCheckEdit1.ValueUnchecked = "F";
               // 
               // colIsCourier
               // 
               resources.ApplyResources(this.colIsCourier, "colIsCourier");
               this.colIsCourier.ColumnEdit = this.repositoryItemCheckEdit1;
               this.colIsCourier.FieldName = "is_courier";
               this.colIsCourier.Name = "colIsCourier";
               this.colIsCourier.OptionsColumn.ReadOnly = true;
               this.colIsCourier.OptionsColumn.ShowInCustomizationForm = false;
               this.colIsCourier.OptionsFilter.AllowFilter = false;
               // 
               // colIsCustomBroker
               // 
               resources.ApplyResources(this.colIsCustomBroker, "colIsCustomBroker");
               this.colIsCustomBroker.ColumnEdit = this.repositoryItemCheckEdit1;
               this.colIsCustomBroker.FieldName = "is_custom_broker";
               this.colIsCustomBroker.Name = "colIsCustomBroker";
               this.colIsCustomBroker.OptionsColumn.ReadOnly = true;
               this.colIsCustomBroker.OptionsColumn.ShowInCustomizationForm = false;
               this.colIsCustomBroker.OptionsFilter.AllowFilter = false;
               // 
               // colIsForeignTrader
               // 
               resources.ApplyResources(this.colIsForeignTrader, "colIsForeignTrader");
               this.colIsForeignTrader.ColumnEdit = this.repositoryItemCheckEdit1;
               this.colIsForeignTrader.FieldName = "is_custom_broker";
               this.colIsForeignTrader.Name = "colIsForeignTrader";
               this.colIsForeignTrader.OptionsColumn.ReadOnly = true;
               this.colIsForeignTrader.OptionsColumn.ShowInCustomizationForm = false;
               this.colIsForeignTrader.OptionsFilter.AllowFilter = false;
               // 
               // colInutUser
               // 
               resources.ApplyResources(this.colInutUser, "colInutUser");
               this.colInutUser.FieldName = "input_user_code";
               this.colInutUser.Name = "colInutUser";
               this.colInutUser.OptionsColumn.ReadOnly = true;
               this.colInutUser.OptionsFilter.AllowFilter = false;
               // 
               // colInputDate
               // 
               resources.ApplyResources(this.colInputDate, "colInputDate");
               this.colInputDate.FieldName = "input_date";
               this.colInputDate.Name = "colInputDate";
               this.colInputDate.OptionsColumn.ReadOnly = true;
               this.colInputDate.OptionsFilter.AllowFilter = false;
               // 
               // colApplyUser
               // 
               resources.ApplyResources(this.colApplyUser, "colApplyUser");
               this.colApplyUser.FieldName = "cooperator_apply_user_code";
               this.colApplyUser.Name = "colApplyUser";
               this.colApplyUser.OptionsColumn.ReadOnly = true;
               this.colApplyUser.OptionsFilter.AllowFilter = false;
               // 
               // colApplyDate
               // 
               resources.ApplyResources(this.colApplyDate, "colApplyDate");
               this.colApplyDate.FieldName = "cooperator_apply_date";
               this.colApplyDate.Name = "colApplyDate";
               this.colApplyDate.OptionsColumn.ReadOnly = true;
               this.colApplyDate.OptionsFilter.AllowFilter = false;
               // 
               // remark
               // 
               resources.ApplyResources(this.remark, "remark");
               this.remark.FieldName = "remark";
               this.remark.Name = "remark";
               // 
               // FrmOtherCustList
               // 
               resources.ApplyResources(this, "$this");
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.Controls.Add(this.grdCust);
               this.Controls.Add(this.pgcCust);
               this.Controls.Add(this.tlpCust);
               this.Name = "FrmOtherCustList";
               this.Tag = "FrmOtherCustList";
               this.tlpCust.ResumeLayout(false);
               this.tlpCust.PerformLayout();
               this.mnuGroup.ResumeLayout(false);
               ((System.ComponentModel.ISupportInitialize)(this.lueCountry)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.lueCustType)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.lueCustGroup)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.lueCustGrand)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.lueCustTrade)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.grdCust)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.grvCust)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
               this.ResumeLayout(false);
               this.PerformLayout();

          }

          #region 界面
          /// <summary>
          /// Designer container that owns the context menu and the image list, so disposing the
          /// form releases them.
          /// </summary>
          private System.ComponentModel.IContainer components;
          private PrivoVik.Client.Controls.CToolStrip tlpCust;
          private System.Windows.Forms.ToolStripButton btnSearch;
          private System.Windows.Forms.ToolStripButton btnNew;
          private System.Windows.Forms.ToolStripButton btnDelete;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
          private System.Windows.Forms.ToolStripButton btnClose;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
          private System.Windows.Forms.ToolStripButton btnGroup;
          private System.Windows.Forms.ToolStripButton btnEdit;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
          /// <summary>
          /// Pager. The designer sets page size 30. _SearchData reads PageSize and PageIndex from
          /// it and writes RecordCount back.
          /// </summary>
          private PrivoVik.Client.Controls.CPageController pgcCust;
          private System.Windows.Forms.ToolStripButton btnRefresh;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
          private System.Windows.Forms.ToolStripButton btnSelectedAll;
          private System.Windows.Forms.ToolStripButton btnUnselectAll;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
          private System.Windows.Forms.ToolStripDropDownButton btnCustType;
          private System.Windows.Forms.ToolStripMenuItem mnuApplyToCooperator;
          private System.Windows.Forms.ToolStripMenuItem mnuRejuctToCooperator;
          private System.Windows.Forms.ToolStripMenuItem mnuApproveToCooperator;
          private System.Windows.Forms.ToolStripButton btnSetOwner;
          private System.Windows.Forms.ToolStripDropDownButton btnBlack;
          private System.Windows.Forms.ToolStripMenuItem mnuViewBlack;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
          private System.Windows.Forms.ToolStripMenuItem mnuInsertBlack;
          private System.Windows.Forms.ToolStripMenuItem mnuRemoveBlack;
          private System.Windows.Forms.ToolStripDropDownButton btnViewDelete;
          private System.Windows.Forms.ToolStripMenuItem mnuViewDeleted;
          private System.Windows.Forms.ToolStripMenuItem mnuRevertCust;
          private System.Windows.Forms.ContextMenuStrip mnuGroup;
          private System.Windows.Forms.ToolStripMenuItem mnuRefreshGroup;
          private System.Windows.Forms.ImageList imageList1;
          private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCountry;
          /// <summary>
          /// Lookup editor on the cust_type column. Init binds it to the code dictionary, and it
          /// shows display_value for each code_cd.
          /// </summary>
          private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustType;
          private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustGroup;
          private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustGrand;
          private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustTrade;
          private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
          private DevExpress.XtraGrid.GridControl grdCust;
          /// <summary>
          /// Main grid view with multi-select on. The code reads rows through GetDataRow by visible
          /// index, so row order follows any sorting or grouping the user applies.
          /// </summary>
          private DevExpress.XtraGrid.Views.Grid.GridView grvCust;
          /// <summary>
          /// Bound to the client-only "Selected" field. Sorting and filtering on it are turned off.
          /// </summary>
          private DevExpress.XtraGrid.Columns.GridColumn colSelect;
          private DevExpress.XtraGrid.Columns.GridColumn colCustName;
          private DevExpress.XtraGrid.Columns.GridColumn colCustAlias;
          private DevExpress.XtraGrid.Columns.GridColumn colTel;
          private DevExpress.XtraGrid.Columns.GridColumn colIsForwarder;
          private DevExpress.XtraGrid.Columns.GridColumn colIsCourier;
          private DevExpress.XtraGrid.Columns.GridColumn colIsCustomBroker;
          private DevExpress.XtraGrid.Columns.GridColumn colIsForeignTrader;
          private DevExpress.XtraGrid.Columns.GridColumn colInutUser;
          private DevExpress.XtraGrid.Columns.GridColumn colInputDate;
          private DevExpress.XtraGrid.Columns.GridColumn colApplyUser;
          private DevExpress.XtraGrid.Columns.GridColumn colApplyDate;
          /// <summary>
          /// Check editor shared by the flag columns. It maps checked to "T" and unchecked to "F",
          /// matching the string flags the server rows use.
          /// </summary>
          private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
          private DevExpress.XtraGrid.Columns.GridColumn colCustType;
          private DevExpress.XtraGrid.Columns.GridColumn colLinkmanName;
          private DevExpress.XtraGrid.Columns.GridColumn colEmail;
          private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
          private DevExpress.XtraGrid.Columns.GridColumn remark;
          private DevExpress.XtraGrid.Columns.GridColumn cole_mail;
          private DevExpress.XtraGrid.Columns.GridColumn coluser_code;
          private DevExpress.XtraGrid.Columns.GridColumn colcust_address;
          private DevExpress.XtraGrid.Columns.GridColumn colfax;
          private DevExpress.XtraGrid.Columns.GridColumn colweb_site;
          private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
          private DevExpress.XtraGrid.Columns.GridColumn colserve_payway;
          private DevExpress.XtraGrid.Columns.GridColumn colserve_source;
          /// <summary>
          /// Drop-down that holds the provider-type menu items, each setting servertype and
          /// searching from page 1.
          /// </summary>
          private System.Windows.Forms.ToolStripDropDownButton ltsServerType;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
          private System.Windows.Forms.ToolStripMenuItem mnuFumigation;
          private System.Windows.Forms.ToolStripMenuItem mnuOther;
          private DevExpress.XtraGrid.Columns.GridColumn colServiceProviderType;
          /// <summary>
          /// Toolbar button wired to DelQuiteServer for the confirmed permanent delete.
          /// </summary>
          private System.Windows.Forms.ToolStripButton btnDelOk;
          #endregion

          #endregion
     }
}
