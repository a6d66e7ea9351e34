// Written for this project: the shared layout of the sale-order part's small dialogs (approval steps,
// write-off numbers, filters), which the first commit names but does not contain: labelled editors in
// rows, OK and Cancel.
using System;
using System.Windows.Forms;
using PrivoVik.Client.Controls;

namespace PrivoVik.SaleOrder.Client
{
    public class FrmSoDialog : PrivoVik.Client.Common.Client.frmPopEditBase
    {
        private TableLayoutPanel tlpFields;
        protected Button btnOK;
        protected Button btnCancel;

        public FrmSoDialog()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpFields = new TableLayoutPanel();
            tlpFields.ColumnCount = 2;
            tlpFields.AutoSize = true;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Anchor = AnchorStyles.Right;
            buttons.AutoSize = true;
            btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(btnOK_Click);
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            // fields above the buttons in one undocked column: the form's own size follows it
            FlowLayoutPanel body = new FlowLayoutPanel();
            body.FlowDirection = FlowDirection.TopDown;
            body.WrapContents = false;
            body.AutoSize = true;
            body.Controls.Add(tlpFields);
            body.Controls.Add(buttons);
            this.Controls.Add(body);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        /// <summary>Checks the entries before OK closes the dialog; a message says what is missing.</summary>
        protected virtual bool CheckInput()
        {
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            this.DialogResult = DialogResult.OK;
        }

        protected T Add<T>(string label, T editor) where T : Control
        {
            return Place(tlpFields, label, editor);
        }

        /// <summary>A label and its editor in the next cells of a layout (also the forecast editor's header).</summary>
        internal static T Place<T>(TableLayoutPanel tlp, string label, T editor) where T : Control
        {
            Label lbl = new Label();
            lbl.Text = label;
            lbl.AutoSize = true;
            lbl.Anchor = AnchorStyles.Left;
            editor.Width = editor is TextBox && ((TextBox)(object)editor).Multiline ? 360 : 220;
            tlp.Controls.Add(lbl);
            tlp.Controls.Add(editor);
            return editor;
        }

        protected TextBox AddText(string label, bool multiLine)
        {
            TextBox txt = new TextBox();
            txt.Multiline = multiLine;
            if (multiLine) txt.Height = 60;
            return Add(label, txt);
        }

        protected CDateEdit AddDate(string label)
        {
            return Add(label, new CDateEdit());
        }

        protected CSpinEdit AddNumber(string label)
        {
            return Add(label, new CSpinEdit());
        }

        protected CLookUpEdit AddLookup(string label, string codeTable, bool multiSelect)
        {
            CLookUpEdit lue = new CLookUpEdit();
            lue.CodeTableName = codeTable;
            lue.MultiSelect = multiSelect;
            return Add(label, lue);
        }

        protected CheckBox AddCheck(string label)
        {
            return Add(label, new CheckBox());
        }

        /// <summary>A date editor's value as a DateTime, or DBNull when it is empty.</summary>
        protected static object DateOf(CDateEdit dte)
        {
            return dte.IsNull ? (object)DBNull.Value : dte.DateValue;
        }

        protected static void SetDate(CDateEdit dte, object value)
        {
            dte.Value = value == null || value is DBNull || value.ToString() == "" ? null : value;
        }

        protected static bool Missing(Control c, string what)
        {
            string text = c is CLookUpEdit ? ((CLookUpEdit)c).KeyValue : c is CDateEdit ? (((CDateEdit)c).IsNull ? "" : "x") : c.Text;
            if (!string.IsNullOrEmpty(text) && text.Trim() != "")
                return false;
            PrivoVik.Common.CMsgUtil.ShowMessage(what + "不能为空！");
            c.Focus();
            return true;
        }
    }
}
