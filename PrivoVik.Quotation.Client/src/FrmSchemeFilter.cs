/*
 * Two list-filter dialogs turn what the user typed or picked into one filter string through
 * CParamString, and InitFilter puts a saved string back into the same fields, so a filter can be
 * shown again and edited. Both dialogs build their screen through QtDialogLayout, which places one
 * label and editor per row, an optional grid below them, and OK and Cancel buttons. Each dialog
 * keeps one key name per field, and that name is the same in ParamString and InitFilter.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;

namespace PrivoVik.Quotation.Client
{
    /// <summary>
    /// Filter dialog of the pricing-scheme list (written for this project: the first commit names the class only).
    /// ParamString builds "scheme_no|..;scheme_name|..;forbidden_flag|.." for SearchSchemeList, InitFilter
    /// fills the fields back from form args.
    /// </summary>
    public class FrmSchemeFilter : frmFilterBase
    {
        private TextBox txtSchemeNo = new TextBox();
        private TextBox txtSchemeName = new TextBox();
        private ComboBox cmbForbidden = new ComboBox();

        public FrmSchemeFilter()
        {
            this.Text = "方案过滤";
            cmbForbidden.DropDownStyle = ComboBoxStyle.DropDownList;
            // The empty first item lets the user leave the disabled flag unset. DropDownList
            // limits the text to these three items.
            cmbForbidden.Items.AddRange(new object[] { "", "0", "1" });
            QtDialogLayout.Build(this, new string[] { "方案编号", "方案名称", "禁用(0/1)" },
                new Control[] { txtSchemeNo, txtSchemeName, cmbForbidden });
        }

        /// <summary>
        /// Because of 'new', this property hides the base one instead of overriding it, so a caller
        /// holding a frmFilterBase reference reads the base ParamString and not this one.
        /// </summary>
        public new string ParamString
        {
            get
            {
                CParamString ps = new CParamString();
                ps.CreateSingleValueFilter("scheme_no", txtSchemeNo.Text.Trim());
                ps.CreateSingleValueFilter("scheme_name", txtSchemeName.Text.Trim());
                // The combo text is not trimmed because it can only be one of the fixed items.
                ps.CreateSingleValueFilter("forbidden_flag", cmbForbidden.Text);
                return ps.ParamString;
            }
        }

        public void InitFilter(string filter)
        {
            // A null filter becomes an empty string. A key missing from the parsed table clears
            // its field, so no value stays behind from an earlier call.
            Hashtable ht = CUtil.ParseFormArgs(filter ?? "");
            txtSchemeNo.Text = ht.Contains("scheme_no") ? ht["scheme_no"].ToString() : "";
            txtSchemeName.Text = ht.Contains("scheme_name") ? ht["scheme_name"].ToString() : "";
            cmbForbidden.Text = ht.Contains("forbidden_flag") ? ht["forbidden_flag"].ToString() : "";
        }
    }

    /// <summary>
    /// Filter dialog of the spec-model list (written for this project): "spec_name|..;input_user_name|..".
    /// </summary>
    public class FrmSpecModelFilter : frmFilterBase
    {
        private TextBox txtSpecName = new TextBox();
        private TextBox txtInputUser = new TextBox();

        public FrmSpecModelFilter()
        {
            this.Text = "规格模板过滤";
            QtDialogLayout.Build(this, new string[] { "规格模板编号", "录入人" }, new Control[] { txtSpecName, txtInputUser });
        }

        public new string ParamString
        {
            get
            {
                CParamString ps = new CParamString();
                ps.CreateSingleValueFilter("spec_name", txtSpecName.Text.Trim());
                ps.CreateSingleValueFilter("input_user_name", txtInputUser.Text.Trim());
                return ps.ParamString;
            }
        }

        public void InitFilter(string filter)
        {
            Hashtable ht = CUtil.ParseFormArgs(filter ?? "");
            txtSpecName.Text = ht.Contains("spec_name") ? ht["spec_name"].ToString() : "";
            txtInputUser.Text = ht.Contains("input_user_name") ? ht["input_user_name"].ToString() : "";
        }
    }

    /// <summary>
    /// Lays out the plain dialogs of this part (written for this project): a label/editor pair per row, an optional
    /// grid filling the rest, then OK and Cancel. With no onOk handler, OK closes the dialog with DialogResult.OK.
    /// </summary>
    internal static class QtDialogLayout
    {
        public static void Build(Form form, string[] captions, Control[] editors)
        {
            // With no fill control and no onOk handler, OK gets DialogResult.OK and closes the
            // dialog by itself.
            Build(form, captions, editors, null, null);
        }

        public static void Build(Form form, string[] captions, Control[] editors, Control fill, EventHandler onOk)
        {
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = form.MaximizeBox = false;
            form.ShowInTaskbar = false;
            TableLayoutPanel tbl = new TableLayoutPanel();
            tbl.ColumnCount = 2;
            tbl.Dock = DockStyle.Top;
            tbl.AutoSize = true;
            // Row i pairs captions[i] with editors[i]. The editors array must be at least as long
            // as the captions array.
            for (int i = 0; i < captions.Length; i++)
            {
                tbl.Controls.Add(new Label { Text = captions[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                editors[i].Width = 220;
                tbl.Controls.Add(editors[i], 1, i);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            // With right-to-left flow, Cancel is added first and sits at the right edge, with OK
            // to its left.
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 34;
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Name = "btnCancel" };
            Button btnOk = new Button { Text = "确定", Name = "btnOk" };
            // When onOk is given, OK has no DialogResult, so the handler must set the form's
            // DialogResult to close the dialog. Pressing Enter, through AcceptButton, runs the
            // same handler.
            if (onOk == null)
                btnOk.DialogResult = DialogResult.OK;
            else
                btnOk.Click += onOk;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            form.AcceptButton = btnOk;
            form.CancelButton = btnCancel;
            if (fill != null)
            {
                fill.Dock = DockStyle.Fill;
                form.Controls.Add(fill);
                form.Size = new System.Drawing.Size(640, 420);
            }
            else
            {
                // For example, three captions give a form of 340 by 120 + 28 × 3 = 204.
                form.Size = new System.Drawing.Size(340, 120 + 28 * captions.Length);
            }
            // Adding fill before tbl and buttons makes it the last control to be docked, so it
            // takes only the space left between the top table and the bottom buttons.
            form.Controls.Add(tbl);
            form.Controls.Add(buttons);
        }
    }
}
