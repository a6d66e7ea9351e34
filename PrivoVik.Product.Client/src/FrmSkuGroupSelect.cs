/*
 * Modal dialog for picking a product group from the hosted UctlSkuGroup control. The OK handler
 * closes it only once a group id is selected, and the caller then reads SkuGroupId and
 * SkuGroupName, which pass through the control's current selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.Product.Client
{
    public class FrmSkuGroupSelect : Form
    {
        private IContainer components;
        private UctlSkuGroup uctlSkuGroup1;
        private Button btnOk;
        private Button btnConcel;

        public FrmSkuGroupSelect()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because uctlSkuGroup1 is only created there.
            this.uctlSkuGroup1.InitSkuGroup();
        }

        public string SkuGroupId
        {
            get { return this.uctlSkuGroup1.GroupId; }
        }

        public string SkuGroupName
        {
            get { return this.uctlSkuGroup1.GroupName; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Enter also reaches this check because btnOk is the AcceptButton, so a null or empty
            // id keeps the dialog open.
            if (string.IsNullOrEmpty(this.uctlSkuGroup1.GroupId))
            {
                CMsgUtil.ShowWarning("请选择具体的产品分组!");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnConcel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new Button();
            this.btnConcel = new Button();
            this.uctlSkuGroup1 = new UctlSkuGroup();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(325, 15);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnConcel
            // 
            this.btnConcel.DialogResult = DialogResult.Cancel;
            this.btnConcel.Location = new Point(325, 51);
            this.btnConcel.Name = "btnConcel";
            this.btnConcel.Size = new Size(75, 23);
            this.btnConcel.TabIndex = 2;
            this.btnConcel.Text = "取消";
            this.btnConcel.UseVisualStyleBackColor = true;
            this.btnConcel.Click += new EventHandler(this.btnConcel_Click);
            // 
            // uctlSkuGroup1
            // 
            this.uctlSkuGroup1.Dock = DockStyle.Left;
            this.uctlSkuGroup1.GroupId = null;
            this.uctlSkuGroup1.GroupName = null;
            this.uctlSkuGroup1.Location = new Point(0, 0);
            this.uctlSkuGroup1.Name = "uctlSkuGroup1";
            this.uctlSkuGroup1.Size = new Size(305, 459);
            this.uctlSkuGroup1.TabIndex = 0;
            // 
            // FrmSkuGroupSelect
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnConcel;
            this.ClientSize = new Size(423, 459);
            this.Controls.Add(this.btnConcel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.uctlSkuGroup1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSkuGroupSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "产品分组选择";
            this.ResumeLayout(false);
        }
    }
}
