/*
 * Handles events for the send-sample edit form. Column-change handlers on the header and SKU
 * tables look up related customer, contact, user, company and factory records and copy their
 * details into the row. Each handler turns off its own flag while it writes, so its writes do not
 * re-enter it. Button and tab handlers hand off to form methods for printing, locking, SKU
 * selection and scheduling. The custTel and custFax fields carry the customer-level phone and fax
 * from the customer case to the contact case.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.Utils;
using DevExpress.Data;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Sample.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.Shipping.Client;

namespace PrivoVik.Sample.Client
{
	public partial class FrmSendSampleEdit : frmBase
	{
		private void SsHeader_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Nothing is filled in while the form is empty; the flag stops the handler from
			// re-entering when it writes other header columns below.
			if (IsEmpty)
				return;
			if (!headerColumnChangedEnable)
				return;

			headerColumnChangedEnable = false;
			try
			{
				switch (e.Column.ColumnName)
				{
					case "cust_id":
						// Clearing the customer blanks every field that was copied from it, and
						// resets the saved phone and fax the contact case falls back to.
						if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
						{
							e.Row["cust_linkman_id"] = DBNull.Value;
							e.Row["cust_linkman_name"] = DBNull.Value;
							e.Row["cust_address"] = DBNull.Value;
							e.Row["cust_email"] = DBNull.Value;
							e.Row["cust_fax"] = DBNull.Value;
							e.Row["cust_tel"] = DBNull.Value;
							e.Row["cust_zip"] = DBNull.Value;
							e.Row["destination_country"] = DBNull.Value;
							e.Row["destination_city_id"] = DBNull.Value;
							e.Row["destination_city_name"] = DBNull.Value;
							custTel = custFax = "";
						}
						else if (lueCust.KeyValue != lueCust.m_LastKeyValue)
						{
							// The lookup runs only when the lookup's KeyValue differs from its
							// m_LastKeyValue. The customer's own phone and fax are copied first; a
							// chief contact's non-empty phone or fax then replaces them.
							DataSet dsCust = bizCust.SelectById(lueCust.KeyValue);
							if (dsCust != null && dsCust.Tables.Contains("vw_crm_cust") && dsCust.Tables["vw_crm_cust"].Rows.Count > 0)
							{
								DataRow drCust = dsCust.Tables["vw_crm_cust"].Rows[0];
								e.Row["cust_tel"] = drCust["tel"];
								e.Row["cust_zip"] = drCust["cust_zip"];
								e.Row["cust_fax"] = drCust["fax"];
								e.Row["cust_address"] = drCust["cust_address"];
								e.Row["destination_country"] = drCust["country"];
								// These values are kept so that a later change of contact with a
								// blank phone or fax can restore them. Example: the customer's
								// phone is A and the chief contact's phone is empty, so cust_tel
								// stays A.
								custTel = e.Row["cust_tel"].ToString();
								custFax = e.Row["cust_fax"].ToString();

								// This query finds the customer's contact flagged as chief
								// (is_chief = T). Only the first matching row is used.
								CXmlCriteria criteria = new CXmlCriteria("crm_linkman");
								criteria.Filters.Filters.Add("is_chief", "T");
								criteria.Filters.Filters.Add("cust_id", lueCust.KeyValue);
								DataSet dsChief = bizLinkman.Select(criteria.GetXml());
								if (dsChief != null && dsChief.Tables.Contains("crm_linkman") && dsChief.Tables["crm_linkman"].Rows.Count > 0)
								{
									DataRow drChief = dsChief.Tables["crm_linkman"].Rows[0];
									e.Row["cust_linkman_id"] = drChief["linkman_id"];
									e.Row["cust_linkman_name"] = drChief["linkman_name"];
									e.Row["cust_email"] = drChief["email"];
									if (drChief["tel"].ToString() != "")
										e.Row["cust_tel"] = drChief["tel"];
									if (drChief["fax"].ToString() != "")
										e.Row["cust_fax"] = drChief["fax"];
								}
								else
								{
									e.Row["cust_linkman_id"] = DBNull.Value;
									e.Row["cust_linkman_name"] = DBNull.Value;
									e.Row["cust_email"] = DBNull.Value;
								}
							}
						}
						e.Row.EndEdit();
						break;

					case "cust_linkman_id":
						if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
						{
							e.Row["cust_email"] = DBNull.Value;
						}
						else
						{
							// The contact is looked up by the new value. ColumnChanged fires after
							// the value is stored, so ProposedValue is the value now in the row.
							DataSet dsLinkman = bizLinkman.SelectById(e.ProposedValue);
							if (dsLinkman != null && dsLinkman.Tables.Contains("crm_linkman") && dsLinkman.Tables["crm_linkman"].Rows.Count > 0)
							{
								DataRow drLinkman = dsLinkman.Tables["crm_linkman"].Rows[0];
								e.Row["cust_email"] = drLinkman["email"];
								// An empty contact phone or fax falls back to the customer-level
								// value saved in the cust_id case.
								if (drLinkman["tel"].ToString() != "")
									e.Row["cust_tel"] = drLinkman["tel"];
								else
									e.Row["cust_tel"] = custTel;
								if (drLinkman["fax"].ToString() != "")
									e.Row["cust_fax"] = drLinkman["fax"];
								else
									e.Row["cust_fax"] = custFax;
							}
						}
						e.Row.EndEdit();
						break;

					case "quoter_id":
						if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
						{
							e.Row["quoter_name"] = DBNull.Value;
							e.Row["quoter_office_code"] = DBNull.Value;
							e.Row["quoter_office_id"] = DBNull.Value;
						}
						else
						{
							DataSet dsQuoter = bizUser.SelectById(e.ProposedValue.ToString());
							if (dsQuoter != null && dsQuoter.Tables.Contains("bs_user") && dsQuoter.Tables["bs_user"].Rows.Count > 0)
							{
								DataRow drQuoter = dsQuoter.Tables["bs_user"].Rows[0];
								// quoter_name takes the user's user_code, not a display name.
								// EndEdit here runs only when the user was found.
								e.Row["quoter_name"] = drQuoter["user_code"];
								e.Row["quoter_office_code"] = drQuoter["office_code"];
								e.Row["quoter_office_id"] = drQuoter["office_id"];
								e.Row.EndEdit();
							}
						}
						break;

					case "sender_id":
						if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
						{
							e.Row["sender_email"] = DBNull.Value;
							e.Row["sender_office_id"] = DBNull.Value;
							e.Row["sender_office_code"] = DBNull.Value;
						}
						else
						{
							DataSet dsSender = bizUser.SelectById(e.ProposedValue.ToString());
							if (dsSender != null && dsSender.Tables.Contains("bs_user") && dsSender.Tables["bs_user"].Rows.Count > 0)
							{
								DataRow drSender = dsSender.Tables["bs_user"].Rows[0];
								e.Row["sender_email"] = drSender["email"];
								e.Row["sender_office_code"] = drSender["office_code"];
								e.Row["sender_office_id"] = drSender["office_id"];
								// When the user has no phone of their own, the phone from the
								// shared company info is used.
								if (drSender["tel"].ToString() != "")
									e.Row["sender_tel"] = drSender["tel"].ToString();
								else
									e.Row["sender_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
								e.Row.EndEdit();
							}
						}
						break;

					case "sender_company_name":
						{
							// This case reads the first row of the header table, not e.Row, and
							// keys the lookup on lueSenderCompany.KeyValue. Writing
							// sender_company_name back into the same column does not recurse
							// because the flag is off.
							DataRow drHeader = dsSample.InnerTable.Rows[0];
							if (!string.IsNullOrEmpty(lueSenderCompany.KeyValue))
							{
								DataSet dsCompany = bizCompany.SelectById(lueSenderCompany.KeyValue);
								if (dsCompany != null && dsCompany.Tables[0].Rows.Count > 0)
								{
									DataRow drCompany = dsCompany.Tables[0].Rows[0];
									drHeader["sender_company_name"] = drCompany["company_name_en"];
									drHeader["sender_email"] = drCompany["email"];
									drHeader["sender_fax"] = drCompany["fax"];
									drHeader["sender_tel"] = drCompany["tel"];
									drHeader["sender_zip"] = drCompany["zip"];
									drHeader["sender_address"] = drCompany["address_en"];
									drHeader.EndEdit();
								}
							}
						}
						break;

					case "ss_factory":
						{
							DataRow drHeader = dsSample.InnerTable.Rows[0];
							// The factory is found through lueSampleFactory.KeyValue, and its name
							// and contact details overwrite the ss_ columns of the first header
							// row.
							DataSet dsFactory = bizCustInfo.SelectByField("cust_id", lueSampleFactory.KeyValue);
							if (dsFactory != null && dsFactory.Tables[0].Rows.Count > 0)
							{
								DataRow drFactory = dsFactory.Tables[0].Rows[0];
								drHeader.BeginEdit();
								drHeader["ss_factory"] = drFactory["cust_name"];
								drHeader["ss_fax"] = drFactory["fax"];
								drHeader["ss_tel"] = drFactory["tel"];
								drHeader["ss_zip"] = drFactory["cust_zip"];
								drHeader["ss_linkman"] = drFactory["chief_linkman_name"];
								drHeader["ss_address"] = drFactory["cust_address"];
								drHeader.EndEdit();
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// Any failure in a lookup is shown as the full exception text instead of being
				// thrown out of the data-table event.
				CMsgUtil.ShowMessage(ex.ToString());
			}
			finally
			{
				// The flag is turned back on in finally, so the header keeps reacting to later
				// edits even after an error.
				headerColumnChangedEnable = true;
			}
		}

		private void lueLinkman_Enter(object sender, EventArgs e)
		{
			// With no customer chosen, the contact lookup gets no table. Otherwise it lists only
			// contacts whose cust_id matches the selected customer.
			if (lueCust.KeyValue == null || lueCust.KeyValue == "")
			{
				lueLinkman.CodeTableName = "";
				return;
			}
			lueLinkman.CodeTableName = "crm_linkman";
			CXmlFilterGroup filters = new CXmlFilterGroup();
			filters.Filters.Add(new CXmlFilter("cust_id", lueCust.KeyValue));
			lueLinkman.RemoteFilters = filters;
		}

		private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// A negative handle means no data row has focus, for example a group row or the
			// new-item row, so there is no row to pick a SKU for.
			if (grvSku.FocusedRowHandle < 0)
				return;
			SelectSku(grvSku.GetDataRow(grvSku.FocusedRowHandle));
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			PrintData();
		}

		private void ssSku_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Changes raised on the SKU table while this handler runs, including ones made by the
			// calls below, return early here instead of re-entering the switch.
			if (!ssSku_ColumnChangedEnable)
				return;

			ssSku_ColumnChangedEnable = false;
			try
			{
				switch (e.Column.ColumnName)
				{
					case "quantity":
					case "price":
						ComputeSkuAmount(e.Row);
						break;
					case "amount":
						CalculateTotalAmount();
						break;
					case "supplier":
						// Choosing a supplier sets the line's contact to the first contact found
						// for that supplier. If the supplier has no contacts, the line keeps its
						// current contact.
						DataSet dsSupplierLinkman = bizLinkman.SelectByField("cust_id", e.Row["supplier"].ToString());
						if (dsSupplierLinkman != null && dsSupplierLinkman.Tables[0].Rows.Count > 0)
							e.Row["linkman"] = dsSupplierLinkman.Tables[0].Rows[0]["linkman_id"].ToString();
						break;
				}
			}
			catch (Exception ex)
			{
				CMsgUtil.ShowMessage(ex.ToString());
			}
			finally
			{
				// The grid is refreshed even when an error occurred, because the catch block has
				// already handled it. UpdateSummary then runs after the flag is restored.
				grvSku.RefreshData();
				ssSku_ColumnChangedEnable = true;
			}
			grvSku.UpdateSummary();
		}

		private void btnSchedule_Click(object sender, EventArgs e)
		{
			frmRelateSchedule.ShowForm(drwCurrentSample);
		}

		private void btnAutoSchedule_Click(object sender, EventArgs e)
		{
			// Pending edits are committed first, so the sample number and id read below are
			// current.
			EndEdit();
			// The person to be reminded is taken from function config for the current session's
			// office.
			string activorId = CFunctionConfigUtil.CurrentConfig["qt.Activor", CApp.CurrentSession.OfficeID].ToString();
			try
			{
				DataRow drSchedule = dsSchedule.InnerTable.NewRow();
				drSchedule["schedule_id"] = CUtil.NewId();
				drSchedule["schedule_title"] = "寄样单" + drwCurrentSample["ss_no"].ToString();
				drSchedule["start_date"] = DateTime.Now;
				drSchedule["grand"] = "2";
				drSchedule["alarm_minute"] = "1";
				drSchedule["need_alarm"] = "T";
				drSchedule["biz_id"] = drwCurrentSample["ss_id"];
				drSchedule["biz_type"] = "ss.Sample";
				drSchedule["schedule_content"] = "请查看寄样单";
				drSchedule["input_user_id"] = CApp.CurrentSession.UserId;
				drSchedule["input_user_code"] = CApp.CurrentSession.UserName;
				drSchedule["input_office_id"] = CApp.CurrentSession.OfficeID;
				drSchedule["input_office_code"] = CApp.CurrentSession.OfficeCode;
				drSchedule["input_date"] = DateTime.Now;
				drSchedule["is_close"] = "F";
				// The alarm is set one minute ahead, which matches the alarm_minute value of 1.
				drSchedule["alarm_time"] = DateTime.Now.AddMinutes(1);

				// Single quotes are doubled so the id cannot break the DataTable.Select filter. If
				// no user matches, the actor columns stay unset.
				DataRow[] actors = dsUser.Tables["bs_user"].Select("user_id='" + activorId.Replace("'", "''") + "'");
				if (actors.Length > 0)
				{
					drSchedule["actor_id"] = actors[0]["user_id"];
					drSchedule["actor_code"] = actors[0]["user_code"];
					drSchedule["actor_office_id"] = actors[0]["office_id"];
					drSchedule["actor_office_code"] = actors[0]["office_code"];
				}
				drSchedule.EndEdit();
				dsSchedule.InnerTable.Rows.Add(drSchedule);
				bizSchedule.Update(dsSchedule);
				// AcceptChanges after the save marks the new row as unchanged, so a later Update
				// does not insert it again.
				dsSchedule.AcceptChanges();
			}
			catch (Exception ex)
			{
				CMsgUtil.ShowMessage(ex.ToString());
				return;
			}
			// The success message is shown only when the reminder was created and saved.
			CMsgUtil.ShowMessage("提醒成功");
		}

		private void btnAddSkuBySelect_Click(object sender, EventArgs e)
		{
			AddSkuBySelect();
		}

		private void btnImportSku_Click(object sender, EventArgs e)
		{
			ImportSku();
			// each line's amount is computed before the line joins the table, so the total is summed after
			CalculateTotalAmount();
		}

		private void Table_Changed(object sender, DataColumnChangeEventArgs e)
		{
			// The handler unsubscribes itself from both tables after the first change. Only the
			// first edit sets bChanged; later edits cost nothing.
			bChanged = true;
			dsSample.Tables["ss_header"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
			dsSample.Tables["ss_sku"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
		}

		private void btnSoNo_Click(object sender, EventArgs e)
		{
			FrmSelectSo frmSelectSo = new FrmSelectSo();
			if (frmSelectSo.ShowDialog() == DialogResult.OK)
			{
				// Each chained assignment writes the chosen value into the sample row and the
				// editor together.
				btnSoNo.EditValue = drwCurrentSample["so_no"] = frmSelectSo.soNo;
				dteSignDate.Value = drwCurrentSample["sign_date"] = frmSelectSo.signDate;
			}
		}

		private void tbcSS_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// Attachments are loaded only when the tab with the matching fixed caption is opened
			// for a sample that is not new.
			if (e.Page.Text == "相关文档" && !IsNew)
				ctlAttachment1.GetAttachmentInfo(CurrentSsId, drwCurrentSample, false);
		}

		private void BtnLock_Click(object sender, EventArgs e)
		{
			LockSample(true);
		}

		private void BtnUnlock_Click(object sender, EventArgs e)
		{
			LockSample(false);
		}
	}
}
