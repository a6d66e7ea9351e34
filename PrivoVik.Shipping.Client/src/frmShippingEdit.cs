/*
 * Declares the state of a Windows Forms form derived from frmBase. It holds designer-style control
 * fields for a toolbar, a tab control and its pages, header editors, framed contact boxes, several
 * DevExpress grids with their columns and in-place editor templates, and one banded grid. After
 * the controls come references to business-object types, selection dialogs, DataView fields and
 * two plain state values. Only fields are declared, so no data or control flow runs here. Each
 * reference field stays null until something assigns it, and the two value fields start at zero
 * and false.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;

using PrivoVik.BaseData.Client;

using PrivoVik.CRM.Common;

using PrivoVik.Common;

using PrivoVik.Excel;

using PrivoVik.Finance.Common;

using PrivoVik.Product.Client;

using PrivoVik.SaleOrder.Common;

using PrivoVik.SCM.Client;
using PrivoVik.SCM.Common;

using PrivoVik.Shipping.Common;

using Salamander.Windows.Forms;


namespace PrivoVik.Shipping.Client
{
    public partial class frmShippingEdit : frmBase
    {
        /// <summary>
        /// Container for non-visual components. Under the usual Windows Forms designer pattern,
        /// components added to it are disposed along with it. No initializer is given, so it is
        /// null until assigned, and dispose logic must check it before calling into it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gpbNO;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The buttons declared after this toolbar are standard ToolStripButton items. A
        /// ToolStripItem appears only after it is added to some strip's Items collection, so
        /// declaring a button next to this bar does not place it on the bar.
        /// </summary>
        private PrivoVik.Client.Controls.CToolStrip tlpOperator;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        /// <summary>
        /// Separators take no input and carry no action. They only split groups of items visually,
        /// so removing one changes layout but not behavior.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnCheck;
        private System.Windows.Forms.ToolStripButton btnUnCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// A ToolStripDropDownButton opens its DropDownItems list when clicked instead of acting by
        /// itself. Navigation targets must therefore be added as items to that list, and an empty
        /// list opens nothing useful.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton btnNavigate;
        /// <summary>
        /// XtraTabControl shows one XtraTabPage at a time from its TabPages collection. A page
        /// field such as tbpBase is visible only after it is added to that collection.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tbcShipping;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private System.Windows.Forms.GroupBox gpbCust;
        private PrivoVik.Client.Controls.CTextEdit txtCustFax;
        private PrivoVik.Client.Controls.CTextEdit txtCustTel;
        private PrivoVik.Client.Controls.CTextEdit txtCustEmail;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraTab.XtraTabPage tbpStatus;
        private PrivoVik.Client.Common.Client.ctlStatusList ctlStatusList1;
        private DevExpress.XtraTab.XtraTabPage tbpAttachment;
        private PrivoVik.Client.Common.Client.ctlAttachment ctlAttachment;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton btnRelateSchedule;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private PrivoVik.Client.Controls.CTextEdit txtShipNo;
        private DevExpress.XtraTab.XtraTabPage tbpSku1;
        private System.Windows.Forms.ToolStripButton btnLock;
        private System.Windows.Forms.ToolStripButton btnUnLock;
        private PrivoVik.Client.Controls.CDateEdit dteShipDate;
        private System.Windows.Forms.Label label36;
        private PrivoVik.Client.Controls.CLookUpEdit lkpOperator;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox gpbOperator;
        private PrivoVik.Client.Controls.CTextEdit txtConfirmUser;
        private PrivoVik.Client.Controls.CTextEdit txtModifyUser;
        private PrivoVik.Client.Controls.CTextEdit txtInputUser;
        private PrivoVik.Client.Controls.CDateEdit dteModify;
        private System.Windows.Forms.Label label37;
        private PrivoVik.Client.Controls.CDateEdit dteConfirm;
        private PrivoVik.Client.Controls.CDateEdit dteInput;
        /// <summary>
        /// This check box uses the DevExpress CheckEdit type directly instead of a
        /// PrivoVik.Client.Controls editor, so behavior built into that namespace's editors does
        /// not reach it. Its Checked value is a plain bool.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkConfrimed;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label51;
        /// <summary>
        /// This is the raw DevExpress TextEdit rather than CTextEdit, the type most text fields on
        /// this form use. Customisations made to the C-prefixed editor types therefore leave this
        /// field unaffected.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtInvoiceNo;
        /// <summary>
        /// A LinkLabel reports clicks on its link through LinkClicked, and only the text covered by
        /// a Link range acts as a link. By default that range is the whole text.
        /// </summary>
        private System.Windows.Forms.LinkLabel lklSoNO;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark1;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark3;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark2;
        private PrivoVik.Client.Controls.CTextEdit txtAddress;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// This is a CMemoButtonEdit despite its btn prefix, and so is btnallocationno. These are
        /// editor fields, not ToolStripButton items like the toolbar buttons, so toolbar-enabling
        /// logic that selects fields by the btn prefix would pick them up wrongly.
        /// </summary>
        private PrivoVik.Client.Controls.CMemoButtonEdit btnSoNo;
        private System.Windows.Forms.GroupBox grbInspect;
        private System.Windows.Forms.GroupBox grbSkuDetail;
        /// <summary>
        /// A GridControl renders data only through the view set as its MainView or as a level view.
        /// The data source bound to the control supplies the rows that view displays.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdBill;
        /// <summary>
        /// A GridView column shows values only when its FieldName matches a column of the bound
        /// source. A GridColumn with an unmatched FieldName shows blank cells unless it is set up
        /// as an unbound column.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvBill;
        private DevExpress.XtraGrid.Columns.GridColumn colBillPoNo;
        /// <summary>
        /// A RepositoryItemButtonEdit is an editor template, not a control placed on the form. The
        /// grid builds an in-place editor from it when a cell whose column's ColumnEdit points here
        /// is edited, and button clicks are raised from that in-place editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnPo;
        private DevExpress.XtraGrid.Columns.GridColumn colStone;
        /// <summary>
        /// One repository item can be assigned as ColumnEdit to several columns at once. A property
        /// change on this CRepositoryItemMemoryEdit then affects every column that shares it.
        /// </summary>
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit rpmeMaterials;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCn;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit rpmeSkuName;
        private DevExpress.XtraGrid.Columns.GridColumn colLenght;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit rpmeSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colPaintNo;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit speQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUion;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteState;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpCompleteState;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillCompleteDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInspector;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        /// <summary>
        /// RepositoryItemMemoExEdit edits multi-line text in a pop-up window opened from the cell.
        /// Long text stays fully editable even though the cell shows a single line.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit rpmeRemarks;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colShipState;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpShipState;
        /// <summary>
        /// This field is distinct from rpmeRemarks despite the near-identical name. That one is a
        /// DevExpress RepositoryItemMemoExEdit, while this one is the project's
        /// CRepositoryItemMemoryEdit, so the two cannot be swapped on the strength of their names
        /// alone.
        /// </summary>
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit rpmeRemark;
        private PrivoVik.Client.Controls.CToolStrip tlpBill;
        private System.Windows.Forms.ToolStripButton btnAddBill;
        private System.Windows.Forms.ToolStripButton btnDeleteBill;
        private DevExpress.XtraGrid.GridControl grdProject;
        private DevExpress.XtraGrid.Views.Grid.GridView grvProject;
        /// <summary>
        /// The numbered gridColumn fields carry no hint of their data in their names. The FieldName
        /// and Caption set on each column decide what it shows, so check those before editing or
        /// reusing one.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// RepositoryItemSpinEdit edits numbers with increment buttons. When MinValue and MaxValue
        /// are both left at zero, no range limit applies, so any allowed numeric range must be set
        /// explicitly on the item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// With default settings this check template treats true as checked and false as unchecked.
        /// Other cell values, including DBNull, need ValueChecked, ValueUnchecked or ValueGrayed
        /// set before they display as intended.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        /// <summary>
        /// gridView2 and gridView1 keep generic names. A GridView that no GridControl uses as its
        /// MainView or as a level view renders nothing, so confirm which control owns each one
        /// before changing or removing it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private PrivoVik.Client.Controls.CToolStrip tlpSkuProject;
        private System.Windows.Forms.ToolStripButton btnAddProject;
        private System.Windows.Forms.ToolStripButton btnDeleteProject;
        private PrivoVik.Client.Controls.CSpinEdit speInoviceAmount;
        private PrivoVik.Client.Controls.CLookUpEdit lkpInvocieCurrency;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private System.Windows.Forms.GroupBox gpbCourier;
        private System.Windows.Forms.ToolStripButton btnUpdateState;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        /// <summary>
        /// This page keeps a generic name while the other pages have descriptive ones. It has to be
        /// identified by its Text or its contents when working with the tab control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.GroupBox gpbAppointForword;
        private PrivoVik.Client.Controls.CTextEdit txtAppointForwarderAddr;
        private PrivoVik.Client.Controls.CTextEdit txtAppointForwarderFax;
        private PrivoVik.Client.Controls.CTextEdit txtAppointForwarderTel;
        private System.Windows.Forms.Label label75;
        private PrivoVik.Client.Controls.CLookUpEdit lueAppointForwarderLinkman;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.GroupBox gpbNotice;
        private PrivoVik.Client.Controls.CTextEdit txtNoticeAddress;
        private PrivoVik.Client.Controls.CTextEdit txtConsigneeAddr;
        private PrivoVik.Client.Controls.CTextEdit txtNoticeTel;
        private PrivoVik.Client.Controls.CTextEdit txtConsigneeTel;
        private PrivoVik.Client.Controls.CTextEdit txtConsignee;
        private PrivoVik.Client.Controls.CTextEdit txtNotice;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.GroupBox gpbOperateForword;
        private PrivoVik.Client.Controls.CTextEdit txtOperateForwarderAddr;
        private PrivoVik.Client.Controls.CTextEdit txtOperateForwarderFax;
        private PrivoVik.Client.Controls.CTextEdit txtOperateForwarderTel;
        private System.Windows.Forms.Label label57;
        private PrivoVik.Client.Controls.CLookUpEdit lueOperateForwarderLinkman;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private DevExpress.XtraGrid.Columns.GridColumn colPiece;
        private DevExpress.XtraGrid.Columns.GridColumn colOneQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPcs;
        private DevExpress.XtraGrid.Columns.GridColumn colPcsUom;
        private DevExpress.XtraGrid.Columns.GridColumn colArea;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaUom;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeUom;
        private DevExpress.XtraGrid.Columns.GridColumn colLengthTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colLengthTotalUom;
        /// <summary>
        /// A GroupBox only frames and captions the controls in its Controls collection. The
        /// gpb-prefixed boxes hold no values themselves; all data lives in the editors placed
        /// inside them.
        /// </summary>
        private System.Windows.Forms.GroupBox gpbSender;
        private PrivoVik.Client.Controls.CLookUpEdit lkpSingerOffice;
        private PrivoVik.Client.Controls.CLookUpEdit lkpSinger;
        private System.Windows.Forms.Label label20;
        private PrivoVik.Client.Controls.CTextEdit txtCompanyAddress;
        private PrivoVik.Client.Controls.CTextEdit txtCompanyZip;
        private PrivoVik.Client.Controls.CTextEdit txtFax;
        private PrivoVik.Client.Controls.CTextEdit txtTel;
        private PrivoVik.Client.Controls.CTextEdit txtCompanyEmail;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label19;
        private PrivoVik.Client.Controls.CTextEdit txtNoticeFax;
        private PrivoVik.Client.Controls.CTextEdit txtNoticeLinkman;
        private PrivoVik.Client.Controls.CTextEdit txtConsigneeFax;
        private PrivoVik.Client.Controls.CTextEdit txtConsigneeLinkman;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CLookUpEdit lkpCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colContainerNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialsEn;
        private PrivoVik.Client.Controls.CTextEdit txtCust;
        private PrivoVik.Client.Controls.CTextEdit txtCustZip;
        private System.Windows.Forms.Label label92;
        private DevExpress.XtraGrid.Columns.GridColumn colLengthUom;
        /// <summary>
        /// A ContextMenuStrip opens on right-click only for controls whose ContextMenuStrip
        /// property points to it, or when code shows it explicitly. Declaring it here does not
        /// attach it to any grid.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsSkuDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightUom;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit3;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit4;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit5;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit6;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colDensity;
        private System.Windows.Forms.ToolStripButton btnCopyProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colCai;
        private PrivoVik.Client.Controls.CRepositoryItemTextEdit cRepositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumberArk;
        private DevExpress.XtraGrid.Columns.GridColumn colGrossWeight;
        private DevExpress.XtraTab.XtraTabPage tbppofreight;
        /// <summary>
        /// This GridView is declared before the GridControl grdposku. Field order has no effect on
        /// which control owns which view; only the MainView or level assignments decide that.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvposku;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit6;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private PrivoVik.Client.Controls.CRepositoryItemTextEdit cRepositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnewposku;
        private System.Windows.Forms.ToolStripButton btdeleteposku;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.GridControl grdposku;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn colpcprice;
        private DevExpress.XtraGrid.Columns.GridColumn colpcpricesum;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit8;
        /// <summary>
        /// Despite the lue prefix used elsewhere for CLookUpEdit fields, this field is a
        /// CMemoButtonEdit, as is lueAppointForwarderName. Code written against the lookup-editor
        /// fields cannot be applied to these two unchanged.
        /// </summary>
        private PrivoVik.Client.Controls.CMemoButtonEdit lueOperateForwarderName;
        private PrivoVik.Client.Controls.CMemoButtonEdit lueAppointForwarderName;
        private PrivoVik.Client.Controls.CMemoButtonEdit btnallocationno;
        private System.Windows.Forms.LinkLabel linkLabel1;
        /// <summary>
        /// The two CollapsiblePanel fields come from the Salamander.Windows.Forms library imported
        /// at the top of the file. Both are written with their full type name.
        /// </summary>
        private Salamander.Windows.Forms.CollapsiblePanel collapsiblePanel1;
        private PrivoVik.Client.Controls.CMemoEdit txtRemark;
        private System.Windows.Forms.Label label73;
        /// <summary>
        /// This form uses two different memo types. CMemoEdit comes from PrivoVik.Client.Controls
        /// and CMemoryEdit from PrivoVik.Client.Common.Client, and since they are separate types, a
        /// change to one leaves the other unaffected.
        /// </summary>
        private PrivoVik.Client.Common.Client.CMemoryEdit txtChiefProduct;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtSideMarks;
        private System.Windows.Forms.Label label91;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark5;
        private System.Windows.Forms.Label label66;
        private PrivoVik.Client.Controls.CTextEdit txtMaterails;
        private System.Windows.Forms.Label label43;
        private DevExpress.XtraEditors.CheckEdit chkCanBatches;
        private DevExpress.XtraEditors.CheckEdit chkCanTransShipment;
        private PrivoVik.Client.Controls.CTextEdit txtCanBatchesSay;
        private PrivoVik.Client.Controls.CTextEdit txtCanTransShipmentSay;
        private PrivoVik.Client.Controls.CTextEdit txtContainerType;
        private PrivoVik.Client.Controls.CTextEdit txtTotalBlgs;
        private System.Windows.Forms.Label label94;
        private PrivoVik.Client.Controls.CLookUpEdit lkpVolumnUom;
        private DevExpress.XtraEditors.SpinEdit speSize;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// txtGrossWeight and txtweight are DevExpress SpinEdit controls despite their txt prefix.
        /// Read their numbers through the decimal Value property rather than by parsing Text.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtGrossWeight;
        private System.Windows.Forms.Label label97;
        private DevExpress.XtraEditors.SpinEdit txtweight;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label98;
        private DevExpress.XtraEditors.CheckEdit chkSuffocatingProve;
        private DevExpress.XtraEditors.CheckEdit chkOriginalDoc;
        private DevExpress.XtraEditors.CheckEdit chkSurrendered;
        private PrivoVik.Client.Controls.CDateEdit dteSuffocating;
        private System.Windows.Forms.Label label95;
        private PrivoVik.Client.Controls.CTextEdit txtTotalPkgs;
        private System.Windows.Forms.Label label93;
        private PrivoVik.Client.Controls.CDateEdit dteHbl;
        private System.Windows.Forms.Label label59;
        private PrivoVik.Client.Controls.CLookUpEdit lkpweightuom;
        private PrivoVik.Client.Controls.CTextEdit txtBillNo;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CDateEdit dteArrivalDate;
        private System.Windows.Forms.Label label39;
        private PrivoVik.Client.Controls.CLookUpEdit lueTradeType;
        private PrivoVik.Client.Controls.CLookUpEdit lueTradeCountry;
        private System.Windows.Forms.Label label40;
        private PrivoVik.Client.Controls.CLookUpEdit lueTrafficType;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// This is a CSpinEdit despite its txt prefix. Treat it as a numeric editor, like the spn-
        /// and spe-prefixed amount fields near it.
        /// </summary>
        private PrivoVik.Client.Controls.CSpinEdit txtrakeoffamount;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label104;
        private PrivoVik.Client.Controls.CSpinEdit spnRebateAmount;
        private PrivoVik.Client.Controls.CSpinEdit spnRebate;
        private PrivoVik.Client.Controls.CSpinEdit speShippingAmount;
        private PrivoVik.Client.Controls.CLookUpEdit lkpShippingCurrency;
        private System.Windows.Forms.Label label34;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark4;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtPayTermSay;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtPriceTermSay;
        private System.Windows.Forms.Label label17;
        private PrivoVik.Client.Controls.CLookUpEdit lkpPayTerm;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CLookUpEdit lkpPriceTerm;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtMarks;
        private System.Windows.Forms.Label label41;
        private PrivoVik.Client.Controls.CDateEdit dteShipment;
        private PrivoVik.Client.Controls.CDateEdit dteInvoice;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private PrivoVik.Client.Controls.CLookUpEdit luePod;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CLookUpEdit luePol;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CSpinEdit spnAmountRmb;
        private PrivoVik.Client.Controls.CSpinEdit spnRateToRmb;
        private PrivoVik.Client.Controls.CSpinEdit spnAmount;
        private PrivoVik.Client.Controls.CSpinEdit spnAmountUsd;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CLookUpEdit lueCurrency;
        private System.Windows.Forms.Label label9;
        private PrivoVik.Client.Controls.CSpinEdit spnRateToUsd;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraGrid.Columns.GridColumn colotherspec;
        private DevExpress.XtraGrid.Columns.GridColumn colmoreuom;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit4;
        private Salamander.Windows.Forms.CollapsiblePanel collapsiblePanel2;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label106;
        /// <summary>
        /// The ten fields from txtoverweightamount through txtpackamount are all raw DevExpress
        /// SpinEdit despite their txt prefix. The CSpinEdit amount fields elsewhere use the project
        /// type instead, so the two groups may not share behavior.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtoverweightamount;
        private DevExpress.XtraEditors.SpinEdit txthandoveramount;
        private DevExpress.XtraEditors.SpinEdit txtdisinfectionamount;
        private DevExpress.XtraEditors.SpinEdit txtsprayamount;
        private DevExpress.XtraEditors.SpinEdit txtinspectionamount;
        private DevExpress.XtraEditors.SpinEdit txtsiteamount;
        private DevExpress.XtraEditors.SpinEdit txtundamount;
        private DevExpress.XtraEditors.SpinEdit txtelectricityamount;
        private DevExpress.XtraEditors.SpinEdit txtbackamount;
        private DevExpress.XtraEditors.SpinEdit txtpackamount;
        private DevExpress.XtraGrid.Columns.GridColumn coldensity1;
        private DevExpress.XtraGrid.Columns.GridColumn colweight1;
        private DevExpress.XtraTab.XtraTabPage tbpTransportationData;
        private PrivoVik.Client.Controls.CPageController pgcLcList;
        private DevExpress.XtraGrid.GridControl grd_Transportation;
        /// <summary>
        /// AdvBandedGridView lays banded columns out under GridBand headers. Within a band, a
        /// column's RowIndex places it on one of several header rows.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grvTransportation;
        /// <summary>
        /// In a banded view a BandedGridColumn is shown only when its OwnerBand is set to a band.
        /// The three GridBand fields provide the shared headers that the col_ and bandedGridColumn
        /// fields are grouped under.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_shipping_company;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_ship_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_arrival_date;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_start_port;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lue_start_prot;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_end_port;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_freight_20gp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_freight_40gp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_freight_20hq;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_relax_container;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_other_expense;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_skyway;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_price_ineffect_date;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_remark;
        /// <summary>
        /// The generic bandedGridColumn fields are BandedGridColumn instances like the named col_
        /// fields. Their data comes from their FieldName, not from their name, and they appear only
        /// when assigned to a band.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        /// <summary>
        /// This is a standalone DevExpress MemoExEdit placed on the form, not a grid repository
        /// item. It edits one value through its own pop-up window, not a grid cell.
        /// </summary>
        private DevExpress.XtraEditors.MemoExEdit memskumodel;
        private System.Windows.Forms.Label label114;
        private PrivoVik.Client.Controls.CDateEdit dteactualdeliverydate;
        private System.Windows.Forms.Label label115;
        /// <summary>
        /// These GridColumn fields use a naming style different from the col prefix. A column
        /// field's name is only a code identifier, so renaming it leaves the bound FieldName, and
        /// the data it shows, unchanged.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn poids_kg;
        private DevExpress.XtraGrid.Columns.GridColumn Longueur;
        private DevExpress.XtraGrid.Columns.GridColumn Epaisseur;
        private DevExpress.XtraGrid.Columns.GridColumn Hauteur;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTCLIENT;
        private DevExpress.XtraGrid.Columns.GridColumn marks;
        private DevExpress.XtraGrid.Columns.GridColumn bill_qc_bale_name;
        private DevExpress.XtraGrid.Columns.GridColumn bill_qc_name;
        private DevExpress.XtraGrid.Columns.GridColumn iscarvings;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit12;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit cRepositoryItemCheckEdit1;
        private System.Windows.Forms.Label label117;
        private PrivoVik.Client.Controls.CTextEdit txt_ShippmentCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private PrivoVik.Client.Controls.CSpinEdit spePayCosts;
        private System.Windows.Forms.Label label99;
        private PrivoVik.Client.Controls.CSpinEdit speDemurrageCosts;
        private PrivoVik.Client.Controls.CSpinEdit speChestPackageCosts;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private PrivoVik.Client.Controls.CLookUpEdit lkpIssCurrency;
        private PrivoVik.Client.Controls.CSpinEdit speInsuFreight;
        private System.Windows.Forms.Label label28;
        private PrivoVik.Client.Controls.CSpinEdit speHaulCosts;
        private PrivoVik.Client.Controls.CSpinEdit speBookingCosts;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label79;
        private PrivoVik.Client.Controls.CSpinEdit spedocamount;
        private System.Windows.Forms.Label label103;
        private PrivoVik.Client.Controls.CSpinEdit speSealCosts;
        private PrivoVik.Client.Controls.CSpinEdit speDocumentCosts;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label81;
        private PrivoVik.Client.Controls.CLookUpEdit lueFreightPayType;
        private System.Windows.Forms.Label label63;
        private PrivoVik.Client.Controls.CLookUpEdit lkpOtherCurrency;
        private PrivoVik.Client.Controls.CSpinEdit spnTransFreight;
        private PrivoVik.Client.Controls.CSpinEdit speOtherFreight;
        private System.Windows.Forms.Label label26;
        private PrivoVik.Client.Controls.CLookUpEdit lkpTransCurrency;
        private System.Windows.Forms.Label label27;
        private PrivoVik.Client.Controls.CSpinEdit speThcCosts;
        private PrivoVik.Client.Controls.CSpinEdit speBorderQuarantineCosts;
        private PrivoVik.Client.Controls.CSpinEdit speOperatingCosts;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.GroupBox gpbYard;
        /// <summary>
        /// Like the forwarder name fields, this is a CMemoButtonEdit with a lue prefix, and so is
        /// lueAppointFumigationName. Shared code for the CLookUpEdit linkman fields next to them
        /// does not fit these unchanged.
        /// </summary>
        private PrivoVik.Client.Controls.CMemoButtonEdit lueAppointCourierName;
        private PrivoVik.Client.Controls.CTextEdit txtAppointCourierAddr;
        private PrivoVik.Client.Controls.CTextEdit txtAppointCourierFax;
        private PrivoVik.Client.Controls.CTextEdit txtAppointCourierTel;
        private System.Windows.Forms.Label label124;
        private PrivoVik.Client.Controls.CLookUpEdit lueAppointCourierLinkMan;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.GroupBox gpbFumigation;
        private PrivoVik.Client.Controls.CMemoButtonEdit lueAppointFumigationName;
        private PrivoVik.Client.Controls.CTextEdit txtAppointFumigationFax;
        private PrivoVik.Client.Controls.CTextEdit txtAppointFumigationTel;
        private System.Windows.Forms.Label label119;
        private PrivoVik.Client.Controls.CLookUpEdit lueAppointFumigationLinkMan;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.GroupBox groupBox1;
        private PrivoVik.Client.Common.Client.CMemoryEdit txtContainerNo;
        private PrivoVik.Client.Controls.CMemoEdit MEditmarks;
        private System.Windows.Forms.Label label102;
        /// <summary>
        /// This is a CDateEdit, the same type as the dte-prefixed date fields, despite its txt
        /// prefix.
        /// </summary>
        private PrivoVik.Client.Controls.CDateEdit txtStuffingDate;
        private System.Windows.Forms.Label label96;
        private PrivoVik.Client.Controls.CDateEdit dteEstimateCostin;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CTextEdit txtVoyNo;
        private PrivoVik.Client.Controls.CTextEdit txtVess;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label42;
        private PrivoVik.Client.Common.Client.CMemoryEdit txtContainerInfo;
        private System.Windows.Forms.Label label78;
        private PrivoVik.Client.Controls.CTextEdit txtCarrier;
        private System.Windows.Forms.Label label38;
        private PrivoVik.Client.Controls.CDateEdit dteArrangeShipmentDate;
        private PrivoVik.Client.Common.Client.CMemoryEdit txtFactoryInstalled;
        private PrivoVik.Client.Controls.CSpinEdit speVoyage;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label88;
        private PrivoVik.Client.Controls.CMemoEdit txtHaulRemark;
        private System.Windows.Forms.Label label77;
        private PrivoVik.Client.Controls.CMemoEdit txtShipmentAdviceRemark;
        private PrivoVik.Client.Controls.CMemoEdit txtHandleInfo;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label72;
        private PrivoVik.Client.Controls.CDateEdit dteHaulDate;
        private System.Windows.Forms.Label label71;
        private PrivoVik.Client.Controls.CTextEdit txtHaulTel;
        private PrivoVik.Client.Controls.CTextEdit txtHaulLinkman;
        private PrivoVik.Client.Controls.CTextEdit txtHaulAddr;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label69;
        private DevExpress.XtraGrid.Columns.GridColumn colsubjoinamount;
        private PrivoVik.Client.Controls.CTextEdit txtAppointFumigationAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private PrivoVik.Client.Controls.CLookUpEdit lueDocumentType;
        private System.Windows.Forms.Label label129;
        /// <summary>
        /// collengths, colwidths and colheights are separate fields from colLenght, colWidth and
        /// colHeight declared earlier. Each pair is two distinct columns, so a setting changed on
        /// one does not carry over to the other.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn collengths;
        private DevExpress.XtraGrid.Columns.GridColumn colwidths;
        private DevExpress.XtraGrid.Columns.GridColumn colheights;
        private DevExpress.XtraGrid.Columns.GridColumn collengthwidthuom;
        private DevExpress.XtraGrid.Columns.GridColumn colheightuom;
        /// <summary>
        /// A ToolStripMenuItem acts only after it is added to a menu's Items, and it raises Click
        /// when chosen. The menu that owns these two items is decided where they are added, not by
        /// this declaration.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuChangeHei;
        private System.Windows.Forms.ToolStripMenuItem mnupratoExcel;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit13;


        /// <summary>
        /// Null until assigned, so reading a member of it before then throws
        /// NullReferenceException. It is written with its full namespace even though
        /// PrivoVik.Shipping.Common is imported.
        /// </summary>
        private PrivoVik.Shipping.Common.CDsSmShipHeader dsSmShipHeader;

        /// <summary>
        /// With no access modifier, this field is private like the explicitly private fields. It
        /// has the same IBizShip type as m_bizHeader but is a separate reference, so assigning one
        /// leaves the other unchanged.
        /// </summary>
        PrivoVik.Shipping.Common.IBizShip objShipVerify;

        /// <summary>
        /// Starts at 0m. Until a real value is stored, any difference taken against it equals the
        /// new value: a new quantity of 12 minus 0 gives 12.
        /// </summary>
        private decimal m_OldQuantity = 0;


        #region "业务变量"

        /// <summary>
        /// The type is written with its full PrivoVik.BaseData.Client namespace even though that
        /// namespace is imported above, so this declaration does not depend on the using list.
        /// </summary>
        PrivoVik.BaseData.Client.FrmRelateSchedule frmRelateSchedule;
        /// <summary>
        /// Unlike the line above, FrmSelectSo is unqualified and resolves through the enclosing
        /// namespace or one of the imported ones. If two of those namespaces both defined that
        /// name, compilation would fail with an ambiguity error.
        /// </summary>
        FrmSelectSo frmSoSelect;
        /// <summary>
        /// The IBizBase fields share one static type, so any of them can hold any IBizBase
        /// implementation. The compiler cannot tell them apart, and swapping two of them in an
        /// assignment compiles without complaint.
        /// </summary>
        PrivoVik.Common.IBizBase m_bizWONoOp;
        PrivoVik.Common.IBizBase m_bizSmShipVerifyDetail;
        /// <summary>
        /// This field is typed to IBizOtherCustOperator from PrivoVik.CRM.Common rather than
        /// IBizBase. Only members declared on that type can be called through it without a cast.
        /// </summary>
        PrivoVik.CRM.Common.IBizOtherCustOperator m_bizCustOp;
        PrivoVik.Common.IBizBase m_bizForward;
        PrivoVik.Common.IBizBase m_bizCustInfo;
        PrivoVik.Common.IBizBase m_bizLinkman;

        /// <summary>
        /// Keeping the dialog in a field lets one instance be reused across uses instead of being
        /// rebuilt each time. It stays null until it is first created.
        /// </summary>
        FrmAllocationSelect frmAllocationSelect;

        FrmOtherCustSelect frmOtherCustSelect;
        


        #region "窗口变量"
        //主档窗口变量
        //业务对象
        PrivoVik.Common.IBizBase m_bizSo;
        PrivoVik.Common.IBizBase m_bizSoSku;
        PrivoVik.Shipping.Common.IBizShip m_bizHeader;
        PrivoVik.Common.IBizBase m_bizDetail;
        PrivoVik.Common.IBizBase m_bizSku;
        PrivoVik.Common.IBizBase m_bizPoSku;
        PrivoVik.Common.IBizBase m_bizCompany;
        PrivoVik.Common.IBizBase m_bizDoc;
        //业务变量
        DataView dvProject;
        /// <summary>
        /// A DataView filters and sorts one DataTable without copying its rows. Edits made through
        /// its DataRowView items change that table directly, and changing RowFilter or Sort changes
        /// which rows it lists.
        /// </summary>
        DataView dvList;
        /// <summary>
        /// This is a separate DataView instance from dvList. If both wrap the same table, each
        /// keeps its own filter and sort while sharing the same underlying rows and their edits.
        /// </summary>
        DataView dvPoList;
        /// <summary>
        /// This field has the same name as its type. In C# an expression such as frmSelectSvSku.X
        /// still resolves correctly, as an instance member through the field or a static member
        /// through the type.
        /// </summary>
        frmSelectSvSku frmSelectSvSku;
        #endregion

        /// <summary>
        /// This field is declared after the nested region closes but inside the outer one. #region
        /// directives only fold code in the editor, so scope and access here are the same as for
        /// the other private fields.
        /// </summary>
        PrivoVik.Common.IBizBase m_bizCust;
        #endregion

        #region "窗体加载及关闭调用函数"

        /// <summary>
        /// Starts false, and nothing in this declaration changes it. Any check made on it before
        /// code assigns true reads false.
        /// </summary>
        bool bChanged = false;
        


        #endregion




    }
}
