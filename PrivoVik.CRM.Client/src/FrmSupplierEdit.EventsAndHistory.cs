/*
 * Handles the supplier edit form's button and tab events and its search of the change history.
 * Most button handlers pass straight to the linkman and contact-record methods of the same form.
 * The email, bring-log and history handlers do their own work against the supplier dataset and the
 * business objects. The history search builds a pipe-and-semicolon filter from the search boxes
 * and the pager, then fetches one page of rows plus a total count. Before binding the grid, it
 * rewrites the coded values in some rows into readable names.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.CRM.Common;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using PrivoVik.CRM;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace PrivoVik.CRM.Client
{
    /// <summary>
    /// 供应商编辑窗体
    /// </summary>
    public partial class FrmSupplierEdit : frmBase
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// Designer components are released only when disposing is true, that is, when called
        /// through Dispose and not from a finalizer; base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 自定义控件事件
        private void btnEditLinkman_Click(object sender, EventArgs e)
        {
            EditLinkman();
        }

        private void btnVisibalDeleted_Click(object sender, EventArgs e)
        {
            VisibleLinkmanDeleteData();
        }

        private void btnRevertData_Click(object sender, EventArgs e)
        {
            RevertLinkman();
        }

        private void btnVisibleNormal_Click(object sender, EventArgs e)
        {
            VisibleLinkmanNormalData();
        }

        private void btnSetChiefLinkman_Click(object sender, EventArgs e)
        {
            SetChiefLinkman();
        }

        /// <summary>
        /// Opens the send-email form addressed to the focused linkman. It does nothing when the
        /// form holds no supplier or no data row is focused, because a negative handle means no
        /// focus or a group row.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            if (IsEmpty || grvLinkman.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow drSelect = grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle);
            // An empty email address stops here with a message, so the email form is never opened
            // without a recipient.
            if (drSelect["email"].ToString() == "")
            {
                CMsgUtil.ShowMessage("请先维护好联系人的邮件地址");
                return;
            }
            // Parameters go to the email form as semicolon-separated key=value pairs. The mode is
            // new, the recipient is the linkman's address, and emailid is left empty.
            string str = "emailoptype=new;emailto=" + drSelect["email"].ToString() + ";emailid=;";
            // The email form is created from its type name at run time. If creation fails or the
            // object is not a Form, the as cast yields null and nothing opens.
            Form emailWin = CApp.CreateObject("PrivoVik.EmailManage.Client.FrmSendEmail") as Form;
            if (emailWin != null)
            {
                MainFrom.AddForm(emailWin, str, false);
            }
        }

        private void btnAddContactRecord_Click(object sender, EventArgs e)
        {
            AddRecord();
        }

        private void btnGroupContactRecord_Click(object sender, EventArgs e)
        {
            // Each click flips the grouping panel of the contact-record grid between shown and
            // hidden.
            grvContact.OptionsView.ShowGroupPanel = !grvContact.OptionsView.ShowGroupPanel;
        }

        private void btnEditContactRecord_Click(object sender, EventArgs e)
        {
            EditRecord();
        }

        private void btnDeleteContactRecord_Click(object sender, EventArgs e)
        {
            DeleteRecord();
        }
        #endregion

        #region 自定义控件方法

        private void tbcSupplier_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The email detail control is put into its panel the first time the email tab is
            // selected. The Count check keeps later visits to the tab from adding it again.
            if (tbcSupplier.SelectedTabPage == tpgEmail && pnlEmail.Controls.Count < 1)
            {
                pnlEmail.Controls.Add(EmailDetailControl);
                EmailDetailControl.Dock = DockStyle.Fill;
            }
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// Sets the changed flag on the first column edit in the supplier, linkman or
        /// contact-record table, then detaches itself from all three so later edits skip it.
        /// Changes are tracked again only if the handler is attached again.
        /// </summary>
        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            bChanged = true;
            dsSupplier.InnerTable.ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            dsSupplier.Tables["crm_linkman"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            dsSupplier.Tables["crm_contact_record"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
        }

        #endregion
        #region historyinfo

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchHistory();
        }

        private void SearchHistory()
        {
            // The filter is rebuilt from scratch on every call, so a search-button click and a
            // pager click both query with the current box values.
            m_filter = "";

            // Each condition is appended as name|value; for supplier 42 with a field name of Phone
            // this gives "bill_ID|42;field_name|Phone;" before paging is added.
            m_filter = "bill_ID|" + CurrentSupplierId + ";";

            if (!String.IsNullOrEmpty(txtFieldName.Text.ToString()))
            {
                m_filter = m_filter + "field_name|" + txtFieldName.Text.ToString() + ";";
            }
            if (!String.IsNullOrEmpty(txtOriginal.Text.ToString()))
            {
                m_filter = m_filter + "field_orignal_value|" + txtOriginal.Text.ToString() + ";";
            }
            if (!String.IsNullOrEmpty(txtCurrent.Text.ToString()))
            {
                m_filter = m_filter + "field_current_value|" + txtCurrent.Text.ToString() + ";";
            }
            if (!String.IsNullOrEmpty(lkpmodifier.Text.ToString()))
            {
                m_filter = m_filter + "modifer_name|" + lkpmodifier.Text.ToString() + ";";
            }
            // An unset date edit is mapped to the empty mask text, so the date condition is added
            // only when a real value is present.
            if ((dteModifieTime.EditValue ?? "____-__-__").ToString() != "____-__-__")
            {
                m_filter = m_filter + "modifer_datetime|" + dteModifieTime.EditValue.ToString() + ";";
            }

            // The pager's current page index and page size go last, so only that page of matching
            // rows comes back.
            m_filter = m_filter + "pageindex|" + pgcHistory.PageIndex.ToString() + ";pagesize|" +
                        pgcHistory.PageSize.ToString() + ";";

            // The result is kept in dsHistorylist and is reused below both for the name rewrite
            // and for binding.
            dsHistorylist = bizHistory.SearchHistory(m_filter);

            if (dsHistorylist != null && dsHistorylist.Tables.Count > 0 && dsHistorylist.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow r in dsHistorylist.Tables[0].Rows)
                {
                    string typeid = "";
                    string originalname = "";
                    string currentname = "";
                    // These five fields hold codes from the code dictionary. The field name itself
                    // is looked up as a code type name to find the type id.
                    if (r["field_name"].ToString() == "供应商等级" || r["field_name"].ToString() == "企业性质" || r["field_name"].ToString() == "主营类别" || r["field_name"].ToString() == "材质类别" || r["field_name"].ToString() == "认证体系")
                    {
                        DataSet dstype = bizCodetype.SelectByField(new string[] { "type_id" }, "type_name", r["field_name"].ToString());
                        if (dstype != null && dstype.Tables.Count > 0 && dstype.Tables[0].Rows.Count > 0)
                        {
                            // If no type name matches, typeid stays empty and both dictionary
                            // queries run with an empty type filter.
                            typeid = dstype.Tables[0].Rows[0][0].ToString();
                        }
                        CXmlCriteria xmlItem = new CXmlCriteria("bs_codedict");
                        xmlItem.Filters.Filters.Add(new CXmlFilter("type_id", typeid));
                        xmlItem.Filters.Filters.Add(new CXmlFilter("code_cd", r["field_orignal_value"].ToString()));
                        DataSet dsoriginal = bizCodedict.Select(xmlItem.GetXml());

                        CXmlCriteria xmlItem2 = new CXmlCriteria("bs_codedict");
                        xmlItem2.Filters.Filters.Add(new CXmlFilter("type_id", typeid));
                        xmlItem2.Filters.Filters.Add(new CXmlFilter("code_cd", r["field_current_value"].ToString()));
                        DataSet dscurrent = bizCodedict.Select(xmlItem2.GetXml());

                        // One match yields its display value as is. Several matches are joined,
                        // each followed by a semicolon. No match leaves the name empty, and that
                        // empty name then replaces the stored code.
                        if (dsoriginal != null && dsoriginal.Tables.Count > 0 && dsoriginal.Tables[0].Rows.Count > 0)
                        {
                            if (dsoriginal.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow dr in dsoriginal.Tables[0].Rows)
                                {
                                    originalname = originalname + dr["display_value"].ToString() + ";";
                                }
                            }
                            else
                            {
                                originalname = dsoriginal.Tables[0].Rows[0]["display_value"].ToString();
                            }
                        }
                        if (dscurrent != null && dscurrent.Tables.Count > 0 && dscurrent.Tables[0].Rows.Count > 0)
                        {
                            if (dscurrent.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow dr in dscurrent.Tables[0].Rows)
                                {
                                    currentname = currentname + dr["display_value"].ToString() + ";";
                                }
                            }
                            else
                            {
                                currentname = dscurrent.Tables[0].Rows[0]["display_value"].ToString();
                            }
                        }
                        // The codes in the fetched rows are replaced by names, so the grid shows
                        // names in both value columns.
                        r["field_orignal_value"] = originalname;
                        r["field_current_value"] = currentname;
                        r.EndEdit();
                    }
                    // Supplier group values are group ids. Every group name returned is followed
                    // by a semicolon, even when there is only one match.
                    if (r["field_name"].ToString() == "供应商组")
                    {
                        originalname = "";
                        currentname = "";
                        DataSet dsoriginal = bizSupGroup.SelectById(r["field_orignal_value"].ToString());
                        DataSet dscurrent = bizSupGroup.SelectById(r["field_current_value"].ToString());
                        if (dsoriginal != null && dsoriginal.Tables.Count > 0 && dsoriginal.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsoriginal.Tables[0].Rows)
                            {
                                originalname = originalname + dr["group_name"].ToString() + ";";
                            }
                        }
                        if (dscurrent != null && dscurrent.Tables.Count > 0 && dscurrent.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dscurrent.Tables[0].Rows)
                            {
                                currentname = currentname + dr["group_name"].ToString() + ";";
                            }
                        }
                        r["field_orignal_value"] = originalname;
                        r["field_current_value"] = currentname;
                        r.EndEdit();
                    }
                }
            }

            // The grid is cleared first, so a null search result leaves it empty instead of
            // showing the previous page.
            grdHistory.DataSource = null;
            if (dsHistorylist == null)
                return;
            grdHistory.DataSource = dsHistorylist.Tables[0];
            // The second table is read as the total record count in its first cell, and the pager
            // uses it to size its pages.
            pgcHistory.RecordCount = Convert.ToInt32(dsHistorylist.Tables[1].Rows[0][0]);
        }

        /// <summary>
        /// Each page click reruns the whole search. The new page is read from pgcHistory inside
        /// SearchHistory, not from pageIndex.
        /// </summary>
        private void pgcHistory_PageClick(int pageIndex)
        {
            SearchHistory();
        }

        #endregion

        /// <summary>
        /// Has the business layer refresh the supplier's emails, then calls Refreshlist on the
        /// email control by name. The handler is skipped when no supplier id is set.
        /// </summary>
        private void btnRefreshCustEmail_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(CurrentSupplierId))
            {
                bizOtherCustOp.RefreshCustEmail(CurrentSupplierId);
                UserControl ucEmailList = EmailDetailControl;
                if (ucEmailList != null)
                {
                    CMailPart.Call(ucEmailList, "Refreshlist");
                }
            }
        }

        /// <summary>
        /// Adds a bring-log row carrying a new id and the current supplier as cust_id, once EndEdit
        /// has run. Other columns stay at their defaults.
        /// </summary>
        private void btnAddBringLog_Click(object sender, EventArgs e)
        {
            if (IsEmpty)
            {
                return;
            }
            EndEdit();
            DataRow dr = dsSupplier.Tables["crm_spl_claim_bring"].NewRow();
            dr["bring_id"] = CUtil.NewId();
            dr["cust_id"] = CurrentSupplierId;
            dr.EndEdit();
            dsSupplier.Tables["crm_spl_claim_bring"].Rows.Add(dr);
        }

        /// <summary>
        /// Marks the focused bring-log row deleted. By ADO.NET rules, a newly added row is removed
        /// at once, while a loaded row stays in the table as Deleted until its changes are
        /// accepted.
        /// </summary>
        private void btnDelBringLog_Click(object sender, EventArgs e)
        {
            if (IsEmpty || grvBring.FocusedRowHandle < 0)
            {
                return;
            }
            EndEdit();
            grvBring.GetDataRow(grvBring.FocusedRowHandle).Delete();
        }
    }
}
