// Written for this project: the approval-step dialogs of the sale-order workflow (FrmSaleOrderEdit.SkuImportAndBizConfirm, .RemindersAndConfirmations, .BizStepsAndToolbar),
// which the first commit calls but does not contain. Each asks for the step's opinion and the columns
// the editor writes, and for the users to remind next (ActorId, user ids joined with ";").
using System;
using System.Windows.Forms;
using PrivoVik.Client.Controls;

namespace PrivoVik.SaleOrder.Client
{
    /// <summary>An approval step: the opinion (Content) and the users to remind.</summary>
    public class FrmSoStepDialog : FrmSoDialog
    {
        /// <summary>
        /// The opinion box is created by the base constructor, which runs before any subclass
        /// constructor. It therefore always sits above the subclass editors.
        /// </summary>
        protected TextBox txtContent;
        /// <summary>
        /// Stays null unless AddActor is called. ShowStep checks it, so a step without a reminder
        /// box still shows, and its ActorId stays null.
        /// </summary>
        protected CLookUpEdit lueActor;
        /// <summary>
        /// Written only by ShowStep. It is cleared at the start of each show and filled only when
        /// the dialog is confirmed.
        /// </summary>
        private string actorId;

        public FrmSoStepDialog(string title)
        {
            this.Text = title;
            txtContent = AddText("意见", true);
        }

        /// <summary>Adds the reminder box; subclasses call it after their own editors.</summary>
        protected void AddActor()
        {
            lueActor = AddLookup("提醒", "bs_user", true);
        }

        /// <summary>
        /// ShowStep clears this box before showing, so a value set here beforehand never reaches
        /// the user. Read it after ShowStep returns.
        /// </summary>
        public string Content { get { return txtContent.Text; } set { txtContent.Text = value; } }

        /// <summary>The users chosen to be reminded, read when OK is pressed (null after a cancel).</summary>
        public string ActorId { get { return actorId; } }

        protected DialogResult ShowStep()
        {
            // The reset runs on every show, so a reused dialog never reports the previous run's
            // reminder or opinion. Subclass editors such as the numbers and texts are not cleared
            // and keep what was last typed.
            actorId = null;
            txtContent.Text = "";
            if (lueActor != null) lueActor.KeyValue = null;
            DialogResult result = this.ShowDialog();
            // A cancel leaves actorId null even if users were picked before closing.
            if (result == DialogResult.OK && lueActor != null)
                actorId = lueActor.KeyValue;
            return result;
        }
    }

    /// <summary>Purchaser manager / manager / check / customer issue steps: the opinion and the reminded users.</summary>
    public class FrmSaleOrderConfirm : FrmSoStepDialog
    {
        public FrmSaleOrderConfirm() : base("审核") { AddActor(); }

        /// <summary>
        /// The step key only picks the title; the editors are the same for every step. For example,
        /// "is_check" sets the title to 核对 and then shows the same opinion and reminder boxes.
        /// </summary>
        public DialogResult ShowForm(string step)
        {
            switch (step)
            {
                case "purchaser_mgr_confirm": this.Text = "采购经理审核"; break;
                case "manager_confirm": this.Text = "总经理审核"; break;
                case "is_check": this.Text = "核对"; break;
                case "cust_issue": this.Text = "客户异议"; break;
                case "deal_cust_issue": this.Text = "处理客户异议"; break;
                // Any unlisted key, null included, falls back to the plain 审核 title.
                default: this.Text = "审核"; break;
            }
            return ShowStep();
        }
    }

    public class FrmSaleOrderSalesConfirm : FrmSoStepDialog
    {
        private TextBox txtProductSays, txtContainerInfo;
        private CSpinEdit spnTotalArea, spnTotalWeight;

        public FrmSaleOrderSalesConfirm() : base("业务员申请审核")
        {
            txtProductSays = AddText("产品说明", true);
            spnTotalArea = AddNumber("总面积");
            spnTotalWeight = AddNumber("总重量");
            txtContainerInfo = AddText("货柜信息", false);
            // Called last so the reminder box comes after this step's own editors.
            AddActor();
        }

        /// <summary>
        /// These getters read the controls directly. After a cancel they still return whatever was
        /// typed.
        /// </summary>
        public string ProductSays { get { return txtProductSays.Text; } }
        public decimal TotalArea { get { return spnTotalArea.Value; } }
        public decimal TotalWeight { get { return spnTotalWeight.Value; } }
        public string ContainerInfo { get { return txtContainerInfo.Text; } }

        public DialogResult ShowForm() { return ShowStep(); }
    }

    public class FrmPurchaserConfirm : FrmSoStepDialog
    {
        private CSpinEdit spnProduceDays, spnCanSendDays;

        public FrmPurchaserConfirm() : base("采购审核")
        {
            spnProduceDays = AddNumber("生产天数");
            spnCanSendDays = AddNumber("可发货天数");
            AddActor();
        }

        /// <summary>
        /// The cast truncates a decimal spin value toward zero, so 3.7 becomes 3.
        /// </summary>
        public int ProduceDays { get { return (int)spnProduceDays.Value; } }
        public int CanSendDays { get { return (int)spnCanSendDays.Value; } }

        public DialogResult ShowForm() { return ShowStep(); }
    }

    public class FrmSaleOrderViceManagerConfirm : FrmSoStepDialog
    {
        private CSpinEdit spnOceanFreight;
        private CLookUpEdit lueCurrency;
        private MaskedTextBox mtbVoyageTime;
        private TextBox txtVoyageWeek, txtBoatName;

        public FrmSaleOrderViceManagerConfirm() : base("副总审核")
        {
            spnOceanFreight = AddNumber("海运费");
            lueCurrency = AddLookup("币种", "bs_codedict_Currency", false);
            // Every mask position takes a digit, and an untouched position shows the default '_'
            // prompt.
            mtbVoyageTime = new MaskedTextBox("0000-00-00");
            // Text follows TextMaskFormat. With prompts and literals included, an empty box reads
            // exactly "____-__-__", which is the value CheckInput tests against; any other format
            // would change that text.
            mtbVoyageTime.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            Add("船期", mtbVoyageTime);
            txtVoyageWeek = AddText("航程(周)", false);
            txtBoatName = AddText("船名", false);
            AddActor();
        }

        public decimal OceanFreight { get { return spnOceanFreight.Value; } }
        public string Currency { get { return lueCurrency.KeyValue; } }
        /// <summary>The sailing date as typed, "____-__-__" when empty.</summary>
        public string VoyageTime { get { return mtbVoyageTime.Text; } }
        public string VoyageWeek { get { return txtVoyageWeek.Text; } }
        public string BoatName { get { return txtBoatName.Text; } }

        protected override bool CheckInput()
        {
            DateTime d;
            // An untouched mask passes. A partly filled one still has underscores, so TryParse
            // fails under the current culture and the message is shown.
            if (mtbVoyageTime.Text != "____-__-__" && !DateTime.TryParse(mtbVoyageTime.Text, out d))
            {
                PrivoVik.Common.CMsgUtil.ShowMessage("船期不是有效日期！");
                return false;
            }
            return true;
        }

        public DialogResult ShowForm() { return ShowStep(); }
    }

    /// <summary>Booking: the opinion, a special purchaser and the port of entry.</summary>
    public class FrmSaleOrderBookingConfirm : FrmSoStepDialog
    {
        private CLookUpEdit lueSpecialPurchaser;
        private TextBox txtPortOfEntry;

        /// <summary>
        /// AddActor is never called here, so lueActor stays null and ActorId is always null for
        /// this dialog.
        /// </summary>
        public FrmSaleOrderBookingConfirm() : base("订舱确认")
        {
            lueSpecialPurchaser = AddLookup("指定采购", "bs_user", false);
            txtPortOfEntry = AddText("入境口岸", false);
        }

        public string SpecialPurchaserId { get { return lueSpecialPurchaser.KeyValue; } }
        /// <summary>
        /// This is the lookup's display text, not its key.
        /// </summary>
        public string SpecialPurchaserCode { get { return lueSpecialPurchaser.Text; } }
        public string PortOfEntry { get { return txtPortOfEntry.Text; } }

        public DialogResult ShowForm() { return ShowStep(); }
    }

    /// <summary>Contract sent / customer confirmed: only the users to remind; FormText is the step.</summary>
    public class FrmAssessmentAutoRemind : FrmSoDialog
    {
        /// <summary>
        /// These fields are separate from FrmSoStepDialog's, and this dialog has no opinion box.
        /// </summary>
        private CLookUpEdit lueActor;
        private string actorId;

        public FrmAssessmentAutoRemind()
        {
            lueActor = AddLookup("提醒", "bs_user", true);
        }

        /// <summary>
        /// Write-only. The title stays until it is set again, across reuses of the same instance.
        /// </summary>
        public string FormText { set { this.Text = value; } }

        public string ActorId { get { return actorId; } }

        /// <summary>
        /// This method hides Form.ShowDialog rather than overriding it. A call through a Form-typed
        /// reference skips the reset and the capture, so ActorId keeps its previous value.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            actorId = null;
            lueActor.KeyValue = null;
            DialogResult result = base.ShowDialog();
            // The users are read only on OK, so a cancel returns ActorId null.
            if (result == DialogResult.OK)
                actorId = lueActor.KeyValue;
            return result;
        }
    }
}
