/*
 * A Windows Forms dialog that creates or edits one exchange-rate row pairing a domestic currency
 * with a foreign currency. The row sits in row 0 of a DataSet loaded through a business object
 * that is created by type name. The parameterless constructor appends a fresh row, and the other
 * constructor copies an existing row into the controls. Radio handlers switch between the two
 * amount fields and the single rate field. On save, input is validated and duplicate pairs are
 * rejected; SaveData then copies the controls back into row 0, sends the changes to the server and
 * closes with OK.
 */
namespace PrivoVik.BaseData.Client
{
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Common;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FrmAdd_Rate : frmBase
    {
        private Button bt_cancel;
        private Button bt_save;
        private IContainer components = null;
        public TextBox domestic_textBox;
        /// <summary>
        /// Holds the rate table; row 0 is the row that is edited and saved, and the dsRate getter
        /// creates an empty DataSet when this is null.
        /// </summary>
        private DataSet m_dsRate;
        private IBizBase m_bizRate;
        private CLookUpEdit Original_comboBox;
        private CSpinEdit domestic_amount_textbox;
        private SpinEdit digits_num;
        private RadioButton direct_radio;
        private RadioButton Every_radio;
        private RadioButton fixed_radio;
        private RadioButton floating_radio;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox exchange_rate_groupBox;
        private RadioButton indirect_radio;
        private Label label1;
        private Label lable2;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private Label label7;
        private bool isNewRow = false;
        private Label label8;
        private CSpinEdit original_amount_textbox;
        private CSpinEdit Rate_textBox;
        private RadioButton rate_radio;

        public FrmAdd_Rate()
        {
            this.InitializeComponent();
            this.Rate_textBox.Enabled = false;
            // The table returned for the id "new" supplies the columns that the new row is built
            // on.
            this.dsRate = this.BizRate.SelectByField("Rate_id", "new");
            this.isNewRow = true;
            DataRow row = this.dsRate.Tables[0].NewRow();
            row.BeginEdit();
            // The id is generated here, so IsHaveIn can tell this row apart from an existing row
            // with the same currencies.
            row["Rate_id"] = CUtil.NewId();
            // The text box is still empty at this point, so this stores ""; SaveData rewrites
            // every column set here except Rate_id.
            row["domestic_currency"] = this.Get_currency_code(this.domestic_textBox.Text);
            row["Foreign_currency"] = this.Original_comboBox.Text;
            row["decimal_digits"] = this.digits_num.Value;
            // Designer defaults make this conversion_type 0 (direct) and rate_type 1 (floating).
            row["conversion_type"] = this.direct_radio.Checked ? 0 : 1;
            row["rate_type"] = this.fixed_radio.Checked ? 0 : 1;
            row.EndEdit();
            this.dsRate.Tables[0].Rows.Add(row);
        }

        public FrmAdd_Rate(string Rate_id)
        {
            this.InitializeComponent();
            this.dsRate = this.BizRate.SelectByField("Rate_id", Rate_id);
            // When no row matches, the controls keep their designer defaults and SaveData has no
            // row to write into.
            if ((this.dsRate.Tables.Count > 0) && (this.dsRate.Tables[0].Rows.Count > 0))
            {
                DataRow row = this.dsRate.Tables[0].Rows[0];
                this.domestic_textBox.Text = row["domestic_currency"].ToString();
                this.Original_comboBox.Text = row["Foreign_currency"].ToString();
                // ratesetup_type "0" means the per-amount mode: both amount boxes are enabled and
                // the rate box is disabled. Any other value selects the single-rate mode. Setting
                // Checked also fires the CheckedChanged handlers, which set the same Enabled
                // flags.
                if (row["ratesetup_type"].ToString() == "0")
                {
                    this.rate_radio.Checked = false;
                    this.Every_radio.Checked = true;
                    this.domestic_amount_textbox.Enabled = true;
                    this.original_amount_textbox.Enabled = true;
                    this.Rate_textBox.Enabled = false;
                }
                else
                {
                    this.rate_radio.Checked = true;
                    this.Every_radio.Checked = false;
                    this.domestic_amount_textbox.Enabled = false;
                    this.original_amount_textbox.Enabled = false;
                    this.Rate_textBox.Enabled = true;
                }
                this.Rate_textBox.Text = row["change_rate"].ToString();
                // Each amount box maps to the same column as in SaveData, so a loaded value is
                // saved back to the column it came from.
                this.domestic_amount_textbox.Text = row["Foreign_currency_prices"].ToString();
                this.original_amount_textbox.Text = row["Local_currency_prices"].ToString();
                this.digits_num.Text = row["decimal_digits"].ToString();
                if (row["conversion_type"].ToString() == "0")
                {
                    this.direct_radio.Checked = true;
                }
                else
                {
                    this.indirect_radio.Checked = true;
                }
                if (row["rate_type"].ToString() == "0")
                {
                    this.fixed_radio.Checked = true;
                }
                else
                {
                    this.floating_radio.Checked = true;
                }
            }
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            // Checks run in order: foreign currency present, pair not already used, then the
            // amount or rate field for the chosen mode is nonzero.
            if (this.Original_comboBox.Text == "")
            {
                CMsgUtil.ShowMessage("原币别不能为空", new object[0]);
            }
            else if (this.IsHaveIn(this.Get_currency_code(this.domestic_textBox.Text), this.Original_comboBox.Text))
            {
                CMsgUtil.ShowMessage("原币已经存在, 请重新选择", new object[0]);
            }
            else
            {
                if (this.Every_radio.Checked)
                {
                    // In per-amount mode both amounts must be nonzero, and in rate mode only the
                    // rate is checked. Returning here leaves the dialog open.
                    if ((this.domestic_amount_textbox.Value == 0M) || (this.original_amount_textbox.Value == 0M))
                    {
                        CMsgUtil.ShowMessage("原币金额或本位币金额不能为0，请填写", new object[0]);
                        return;
                    }
                }
                else if (this.Rate_textBox.Value == 0M)
                {
                    CMsgUtil.ShowMessage("汇率不能为0，请填写", new object[0]);
                    return;
                }
                this.SaveData();
            }
        }

        /// <summary>
        /// Created once on first access through CApp by its server type name and reused afterwards.
        /// </summary>
        public IBizBase BizRate
        {
            get
            {
                if (this.m_bizRate == null)
                {
                    this.m_bizRate = (IBizBase) CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsRate");
                }
                return this.m_bizRate;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public DataSet dsRate
        {
            get
            {
                if (this.m_dsRate == null)
                {
                    this.m_dsRate = new DataSet();
                }
                return this.m_dsRate;
            }
            set
            {
                this.m_dsRate = value;
            }
        }

        /// <summary>
        /// Clearing with the form's back colour paints over the group box's own frame and caption.
        /// The one-pixel dark labels and the blue LabelControls inside each box draw the divider
        /// and heading instead.
        /// </summary>
        private void exchange_rate_groupBox_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
        }

        /// <summary>
        /// Returns the text between the first "(" and the first ")", so "Euro(EUR)" gives "EUR".
        /// Text without both brackets comes back unchanged. For ")x(" the length works out to 0 - 2
        /// - 1 = -3, Substring throws, and the catch returns "".
        /// </summary>
        private string Get_currency_code(string currency)
        {
            if (string.IsNullOrEmpty(currency))
            {
                return "";
            }
            try
            {
                if (currency.Contains("(") && currency.Contains(")"))
                {
                    currency = currency.Substring(currency.IndexOf('(') + 1, currency.IndexOf(')') - currency.IndexOf('(') - 1);
                }
            }
            catch
            {
                return "";
            }
            return currency;
        }

        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
        }

        private void groupBox2_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
        }

        /// <summary>
        /// Builds the layout. The per-amount and floating radios start checked, and so does direct.
        /// digits_num starts at 2 and is hidden together with label4, so decimal_digits stays 2 for
        /// new rows and keeps the loaded value for edited ones.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.domestic_textBox = new TextBox();
            this.lable2 = new Label();
            this.exchange_rate_groupBox = new GroupBox();
            this.label7 = new Label();
            this.labelControl3 = new LabelControl();
            this.digits_num = new SpinEdit();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.rate_radio = new RadioButton();
            this.Every_radio = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.label5 = new Label();
            this.labelControl1 = new LabelControl();
            this.indirect_radio = new RadioButton();
            this.direct_radio = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.label6 = new Label();
            this.labelControl2 = new LabelControl();
            this.floating_radio = new RadioButton();
            this.fixed_radio = new RadioButton();
            this.bt_save = new Button();
            this.bt_cancel = new Button();
            this.Original_comboBox = new CLookUpEdit();
            this.label8 = new Label();
            this.domestic_amount_textbox = new CSpinEdit();
            this.original_amount_textbox = new CSpinEdit();
            this.Rate_textBox = new CSpinEdit();
            this.exchange_rate_groupBox.SuspendLayout();
            this.digits_num.Properties.BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Original_comboBox.Properties.BeginInit();
            this.domestic_amount_textbox.Properties.BeginInit();
            this.original_amount_textbox.Properties.BeginInit();
            this.Rate_textBox.Properties.BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "本位币:";
            this.domestic_textBox.Enabled = false;
            this.domestic_textBox.Location = new Point(0x59, 8);
            this.domestic_textBox.Name = "domestic_textBox";
            this.domestic_textBox.Size = new Size(310, 0x15);
            this.domestic_textBox.TabIndex = 1;
            this.lable2.AutoSize = true;
            this.lable2.Location = new Point(12, 0x2a);
            this.lable2.Name = "lable2";
            this.lable2.Size = new Size(0x2f, 12);
            this.lable2.TabIndex = 2;
            this.lable2.Text = "原币别:";
            this.exchange_rate_groupBox.Controls.Add(this.Rate_textBox);
            this.exchange_rate_groupBox.Controls.Add(this.original_amount_textbox);
            this.exchange_rate_groupBox.Controls.Add(this.domestic_amount_textbox);
            this.exchange_rate_groupBox.Controls.Add(this.label8);
            this.exchange_rate_groupBox.Controls.Add(this.label7);
            this.exchange_rate_groupBox.Controls.Add(this.labelControl3);
            this.exchange_rate_groupBox.Controls.Add(this.label3);
            this.exchange_rate_groupBox.Controls.Add(this.label2);
            this.exchange_rate_groupBox.Controls.Add(this.rate_radio);
            this.exchange_rate_groupBox.Controls.Add(this.Every_radio);
            this.exchange_rate_groupBox.Location = new Point(12, 0x3d);
            this.exchange_rate_groupBox.Name = "exchange_rate_groupBox";
            this.exchange_rate_groupBox.Size = new Size(0x183, 0x72);
            this.exchange_rate_groupBox.TabIndex = 4;
            this.exchange_rate_groupBox.TabStop = false;
            this.exchange_rate_groupBox.Paint += new PaintEventHandler(this.exchange_rate_groupBox_Paint);
            this.label7.BackColor = SystemColors.ControlText;
            this.label7.Location = new Point(0x4b, 20);
            this.label7.Name = "label7";
            this.label7.Size = new Size(310, 1);
            this.label7.TabIndex = 10;
            ((AppearanceObject) this.labelControl3.Appearance).ForeColor = Color.Blue;
            ((AppearanceObject) this.labelControl3.Appearance).Options.UseForeColor = true;
            this.labelControl3.Location = new Point(2, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(60, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "汇率与金额";
            this.digits_num.EditValue = 2M;
            this.digits_num.Location = new Point(0x69, 0x166);
            this.digits_num.Name = "digits_num";
            this.digits_num.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.digits_num.Size = new Size(0x48, 0x15);
            this.digits_num.TabIndex = 8;
            this.digits_num.Visible = false;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x16, 0x169);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4d, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "金额小数位数";
            this.label4.Visible = false;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0xe8, 0x3d);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "本位币金额";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xe8, 0x22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "原币金额";
            this.rate_radio.AutoSize = true;
            this.rate_radio.Location = new Point(6, 90);
            this.rate_radio.Name = "rate_radio";
            this.rate_radio.Size = new Size(0x2f, 0x10);
            this.rate_radio.TabIndex = 1;
            this.rate_radio.Text = "汇率";
            this.rate_radio.UseVisualStyleBackColor = true;
            this.rate_radio.CheckedChanged += new EventHandler(this.rate_radio_CheckedChanged);
            this.Every_radio.AutoSize = true;
            this.Every_radio.Checked = true;
            this.Every_radio.Location = new Point(6, 0x26);
            this.Every_radio.Name = "Every_radio";
            this.Every_radio.Size = new Size(0x23, 0x10);
            this.Every_radio.TabIndex = 0;
            this.Every_radio.TabStop = true;
            this.Every_radio.Text = "每";
            this.Every_radio.UseVisualStyleBackColor = true;
            this.Every_radio.CheckedChanged += new EventHandler(this.Every_radio_CheckedChanged);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.indirect_radio);
            this.groupBox1.Controls.Add(this.direct_radio);
            this.groupBox1.Cursor = Cursors.Default;
            this.groupBox1.Location = new Point(14, 0xb5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x181, 0x49);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Paint += new PaintEventHandler(this.groupBox1_Paint);
            this.label5.BackColor = SystemColors.ControlText;
            this.label5.Location = new Point(60, 17);
            this.label5.Name = "label5";
            this.label5.Size = new Size(330, 1);
            this.label5.TabIndex = 3;
            ((AppearanceObject) this.labelControl1.Appearance).ForeColor = Color.Blue;
            ((AppearanceObject) this.labelControl1.Appearance).Options.UseForeColor = true;
            this.labelControl1.Location = new Point(0, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x30, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "折算方式";
            this.indirect_radio.AutoSize = true;
            this.indirect_radio.Location = new Point(4, 0x33);
            this.indirect_radio.Name = "indirect_radio";
            this.indirect_radio.Size = new Size(0xb9, 0x10);
            this.indirect_radio.TabIndex = 1;
            this.indirect_radio.TabStop = true;
            this.indirect_radio.Text = "间接标价法:原币/汇率=本位币";
            this.indirect_radio.UseVisualStyleBackColor = true;
            this.direct_radio.AutoSize = true;
            this.direct_radio.Checked = true;
            this.direct_radio.Location = new Point(4, 0x1d);
            this.direct_radio.Name = "direct_radio";
            this.direct_radio.Size = new Size(0xbf, 0x10);
            this.direct_radio.TabIndex = 0;
            this.direct_radio.TabStop = true;
            this.direct_radio.Text = "直接标价法:原币×汇率=本位币";
            this.direct_radio.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.floating_radio);
            this.groupBox2.Controls.Add(this.fixed_radio);
            this.groupBox2.Location = new Point(14, 0xfe);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x181, 0x4f);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Paint += new PaintEventHandler(this.groupBox2_Paint);
            this.label6.BackColor = SystemColors.ControlText;
            this.label6.Location = new Point(40, 0x17);
            this.label6.Name = "label6";
            this.label6.Size = new Size(340, 1);
            this.label6.TabIndex = 4;
            ((AppearanceObject) this.labelControl2.Appearance).ForeColor = Color.Blue;
            ((AppearanceObject) this.labelControl2.Appearance).Options.UseForeColor = true;
            this.labelControl2.Location = new Point(0, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x18, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "类型";
            this.labelControl2.Click += new EventHandler(this.labelControl2_Click);
            this.floating_radio.AutoSize = true;
            this.floating_radio.Checked = true;
            this.floating_radio.Location = new Point(6, 0x39);
            this.floating_radio.Name = "floating_radio";
            this.floating_radio.Size = new Size(0x47, 0x10);
            this.floating_radio.TabIndex = 1;
            this.floating_radio.TabStop = true;
            this.floating_radio.Text = "浮动汇率";
            this.floating_radio.UseVisualStyleBackColor = true;
            this.fixed_radio.AutoSize = true;
            this.fixed_radio.Location = new Point(6, 0x23);
            this.fixed_radio.Name = "fixed_radio";
            this.fixed_radio.Size = new Size(0x47, 0x10);
            this.fixed_radio.TabIndex = 0;
            this.fixed_radio.TabStop = true;
            this.fixed_radio.Text = "固定汇率";
            this.fixed_radio.UseVisualStyleBackColor = true;
            this.bt_save.Location = new Point(0xe8, 0x169);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new Size(0x4b, 0x17);
            this.bt_save.TabIndex = 7;
            this.bt_save.Text = "确定";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new EventHandler(this.bt_save_Click);
            this.bt_cancel.Location = new Point(0x13e, 0x169);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new Size(0x4b, 0x17);
            this.bt_cancel.TabIndex = 8;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new EventHandler(this.bt_cancel_Click);
            this.Original_comboBox.CodeTableName = "bs_codedict_Currency";
            this.Original_comboBox.EditValue = "";
            this.Original_comboBox.KeyValue = "";
            this.Original_comboBox.LastSelectRows = null;
            this.Original_comboBox.Location = new Point(0x59, 0x25);
            this.Original_comboBox.Name = "Original_comboBox";
            this.Original_comboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Original_comboBox.Properties.CodeTableName = "bs_codedict_Currency";
            this.Original_comboBox.ReadOnly = false;
            this.Original_comboBox.RemoteFilters = null;
            this.Original_comboBox.Size = new Size(310, 0x15);
            this.Original_comboBox.TabIndex = 9;
            this.Original_comboBox.TextValue = "";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x15, 0x3e);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x1d, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "兑换";
            this.domestic_amount_textbox.Digits = 6;
            this.domestic_amount_textbox.EditValue = 0M;
            this.domestic_amount_textbox.Location = new Point(0x4d, 0x1d);
            this.domestic_amount_textbox.Name = "domestic_amount_textbox";
            this.domestic_amount_textbox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, HorzAlignment.Center, null) });
            this.domestic_amount_textbox.Properties.Digits = 6;
            this.domestic_amount_textbox.Properties.DisplayFormat.FormatString = "#,##0.######";
            this.domestic_amount_textbox.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.domestic_amount_textbox.Properties.EditFormat.FormatString = "#,##0.######";
            this.domestic_amount_textbox.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.domestic_amount_textbox.Properties.Mask.MaskType = MaskType.RegEx;
            this.domestic_amount_textbox.Properties.MaxValue = new decimal(new int[] { -727379969, 0xe8, 0, 0 });
            this.domestic_amount_textbox.Size = new Size(0x97, 0x15);
            this.domestic_amount_textbox.TabIndex = 0xec;
            this.original_amount_textbox.Digits = 6;
            this.original_amount_textbox.EditValue = 0M;
            this.original_amount_textbox.Location = new Point(0x4d, 0x39);
            this.original_amount_textbox.Name = "original_amount_textbox";
            this.original_amount_textbox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, HorzAlignment.Center, null) });
            this.original_amount_textbox.Properties.Digits = 6;
            this.original_amount_textbox.Properties.DisplayFormat.FormatString = "#,##0.######";
            this.original_amount_textbox.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.original_amount_textbox.Properties.EditFormat.FormatString = "#,##0.######";
            this.original_amount_textbox.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.original_amount_textbox.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,6}";
            this.original_amount_textbox.Properties.Mask.MaskType = MaskType.RegEx;
            this.original_amount_textbox.Properties.MaxValue = new decimal(new int[] { -727379969, 0xe8, 0, 0 });
            this.original_amount_textbox.Size = new Size(0x97, 0x15);
            this.original_amount_textbox.TabIndex = 0xed;
            this.Rate_textBox.Digits = 9;
            this.Rate_textBox.EditValue = 0M;
            this.Rate_textBox.Location = new Point(0x4d, 0x57);
            this.Rate_textBox.Name = "Rate_textBox";
            this.Rate_textBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, HorzAlignment.Center, null) });
            this.Rate_textBox.Properties.Digits = 9;
            this.Rate_textBox.Properties.DisplayFormat.FormatString = "#,##0.#########";
            this.Rate_textBox.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.Rate_textBox.Properties.EditFormat.FormatString = "#,##0.#########";
            this.Rate_textBox.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.Rate_textBox.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,6}";
            this.Rate_textBox.Properties.Mask.MaskType = MaskType.RegEx;
            this.Rate_textBox.Properties.MaxValue = new decimal(new int[] { -727379969, 0xe8, 0, 0 });
            this.Rate_textBox.Size = new Size(220, 0x15);
            this.Rate_textBox.TabIndex = 0xee;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x19b, 0x18f);
            base.Controls.Add(this.Original_comboBox);
            base.Controls.Add(this.bt_cancel);
            base.Controls.Add(this.digits_num);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.bt_save);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.exchange_rate_groupBox);
            base.Controls.Add(this.lable2);
            base.Controls.Add(this.domestic_textBox);
            base.Controls.Add(this.label1);
            base.ImeMode = ImeMode.Hangul;
            base.MaximizeBox = false;
            base.Name = "FrmAdd_Rate";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "添加汇率";
            this.exchange_rate_groupBox.ResumeLayout(false);
            this.exchange_rate_groupBox.PerformLayout();
            this.digits_num.Properties.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Original_comboBox.Properties.EndInit();
            this.domestic_amount_textbox.Properties.EndInit();
            this.original_amount_textbox.Properties.EndInit();
            this.Rate_textBox.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Every_radio and rate_radio share a group box, so checking one unchecks the other. Each
        /// handler toggles only its own fields.
        /// </summary>
        private void Every_radio_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Every_radio.Checked)
            {
                this.domestic_amount_textbox.Enabled = true;
                this.original_amount_textbox.Enabled = true;
            }
            else
            {
                this.domestic_amount_textbox.Enabled = false;
                this.original_amount_textbox.Enabled = false;
            }
        }

        /// <summary>
        /// Looks up bs_rate rows that match both currencies. The pair counts as taken only if the
        /// first returned row has a different Rate_id from row 0 of dsRate, so re-saving an edited
        /// row is allowed. A null result, an empty table or any exception returns false, and the
        /// save goes ahead.
        /// </summary>
        private bool IsHaveIn(string domestic_currency, string Foreign_currency)
        {
            try
            {
                CXmlCriteria criteria = new CXmlCriteria("bs_rate");
                criteria.Filters.Filters.Add("domestic_currency", domestic_currency);
                criteria.Filters.Filters.Add("Foreign_currency", Foreign_currency);
                DataSet set = this.BizRate.Select(criteria.GetXml());
                if (set == null)
                {
                    return false;
                }
                if (set.Tables[0].Rows.Count == 0)
                {
                    return false;
                }
                if (set.Tables[0].Rows[0]["Rate_id"].ToString() == this.dsRate.Tables[0].Rows[0]["Rate_id"].ToString())
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void labelControl2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Paired with Every_radio_CheckedChanged: the rate box is editable only in rate mode.
        /// </summary>
        private void rate_radio_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rate_radio.Checked)
            {
                this.Rate_textBox.Enabled = true;
            }
            else
            {
                this.Rate_textBox.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the controls into row 0 and sends it to the server.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if ((this.dsRate.Tables.Count > 0) && (this.dsRate.Tables[0].Rows.Count > 0))
                {
                    DataRow row = this.dsRate.Tables[0].Rows[0];
                    row.BeginEdit();
                    row["domestic_currency"] = this.Get_currency_code(this.domestic_textBox.Text);
                    row["Foreign_currency"] = this.Original_comboBox.Text;
                    // Only the column or columns for the chosen mode are written. The other mode's
                    // column keeps whatever value the row already had.
                    if (this.Every_radio.Checked)
                    {
                        row["Foreign_currency_prices"] = this.domestic_amount_textbox.Value;
                        row["Local_currency_prices"] = this.original_amount_textbox.Value;
                    }
                    else
                    {
                        row["change_rate"] = this.Rate_textBox.Value;
                    }
                    row["decimal_digits"] = this.digits_num.Value;
                    row["ratesetup_type"] = this.Every_radio.Checked ? 0 : 1;
                    row["conversion_type"] = this.direct_radio.Checked ? 0 : 1;
                    row["rate_type"] = this.fixed_radio.Checked ? 0 : 1;
                    row.EndEdit();
                }
                // GetChanges sends only added or modified rows. AcceptChanges then marks them as
                // saved, so a repeated save sends nothing more.
                this.BizRate.Update(this.dsRate.GetChanges());
                this.dsRate.AcceptChanges();
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                // On failure the server's message is shown and DialogResult is left unset, so the
                // dialog stays open for another attempt.
                CMsgUtil.ShowMessage(exception.Message, new object[0]);
            }
        }
    }
}
