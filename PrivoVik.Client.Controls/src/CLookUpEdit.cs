// 描    述：弹出查找编辑框
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Accessibility;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using PrivoVik.Common;
using PrivoVik.Permission.Common;
using Microsoft.Win32;



namespace PrivoVik.Client.Controls
{
	/// <summary>
	/// 下拉表格编辑框，功能：按指定编码显示，允许输入其它值，可弹出下拉表格进行选择（需自定义）。
	/// </summary>
	public class CLookUpEdit : DevExpress.XtraEditors.ButtonEdit
	{
		/// <summary>The key under which the values typed here are remembered (set by designers).</summary>
		public string CurMemory { get; set; }


		//*******************************************************
		#region 静态构造函数
        static CLookUpEdit()
		{
			// Runs once, before the first CLookUpEdit is built or any static member is touched, so
			// the repository item's Register call happens before any instance creates its
			// Properties.
			CRepositoryItemLookUpEdit.Register();
		}
		#endregion
		//*******************************************************
		#region 成员变量
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ffProperties;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit fProperties;

        private CLookUpCodeDataManager m_DataManager = null;
        /// <summary>
        /// Backing delegate for KeyValueChanged; the KeyValue setter raises it after
        /// OnKeyValueChanged has refreshed the display text and before AfterKeyValueChanged.
        /// </summary>
        private EventHandler KeyValueChangedEvent;
        /// <summary>
        /// Holds the previous EditValue as a string each time KeyValue really changes;
        /// Convert.ToString turns a null EditValue into an empty string, so a first assignment
        /// leaves "" here rather than null.
        /// </summary>
        public string m_LastKeyValue = null;
        /// <summary>
        /// Raised at the start of OnTextChanged for every text change, including text set by code,
        /// before any suppression flag is checked.
        /// </summary>
        private EventHandler TextValueChangedEvent;
        /// <summary>
        /// Built on demand by FrmPickUp and dropped when CodeTableName changes, so the next access
        /// creates a form for the new table.
        /// </summary>
        private IPopupForm m_frmPickUp = null;
        /// <summary>
        /// Built on demand by FrmPopUp and dropped together with the pick-up form when
        /// CodeTableName changes.
        /// </summary>
        private CLookUpPopup m_FrmPopUp = null;
        /// <summary>
        /// Rows most recently passed to SetValue, or null after SetValue(null) clears the editor.
        /// </summary>
        private System.Data.DataRow[] m_LastSelectRows = null;
        /// <summary>
        /// Handlers of AfterKeyValueChanged; they receive the new key string, unlike
        /// KeyValueChanged, which passes EventArgs.Empty.
        /// </summary>
        private DKeyValueChangedHandle dKeyValueChangedHandle;
        /// <summary>
        /// Filled by the column permission lookup each time a binding is added; it decides whether
        /// a required-input check is registered for the KeyValue column.
        /// </summary>
        private bool MustInput;
        #endregion
        //*******************************************************
        #region Hashtable
        private Hashtable htTextValueCache
        {
            // Creates the key-to-text map on first use; OnKeyValueChanged uses it for pick-up
            // tables without a TextValue binding, so each key is looked up through SearchText only
            // once.
            get
            {
                if (m_htTextValueCache == null)
                {
                    m_htTextValueCache = new Hashtable();
                }
                return m_htTextValueCache;
            }
        }
        private Hashtable m_htTextValueCache = null;
        #endregion

        #region 释放
        /// <summary>
        /// Releases the designer container when one exists and disposing is true, then lets the
        /// base editor release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        //*******************************************************
		#region 设计器支持
        
		private void InitializeComponent()
		{
			this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.ffProperties = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ffProperties)).BeginInit();
			this.SuspendLayout();
			//
			// fProperties
			//
			this.fProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																									 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fProperties.Name = "fProperties";
			this.fProperties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			//
			// ffProperties
			//
			this.ffProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																									  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ffProperties.Name = "ffProperties";
			//
			// CLookUpEdit
			//
			this.EditValue = "";
			this.Size = new System.Drawing.Size(100, 21);
			((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ffProperties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		//*******************************************************
		#region 基本属性
		// 业务编辑框类型
		public override string EditorTypeName 
		{
			get 
			{
				// This string matches the name given to the EditorClassInfo registered in the
				// constructor, which is how the editor registry pairs this editor with its
				// repository item and painter.
				return "CLookUpEdit";
			}
		}
        
		// 特性属性
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new CRepositoryItemLookUpEdit Properties 
		{
			get 
			{
				// The 'as' cast yields null instead of throwing if the base repository item is of
				// another type, so every member here that dereferences Properties depends on
				// CRepositoryItemLookUpEdit being the registered item type.
				return base.Properties as CRepositoryItemLookUpEdit; 
			}
		}

		// 文本值（改写掩码编辑框的文本属性）
		public override string Text 
		{
			get 
			{
				return base.Text; 
			}
			set 
			{
                // The comparison is made against the repository item's DisplayText, not base.Text;
                // when they already match, nothing is pushed to the mask box.
                if (Properties.DisplayText == value)
                {
                    return;
                }
                Properties.DisplayText = value;
                // Pushes the current EditValue together with the new display text into the mask
                // box, so the visible text can differ from the key held in EditValue.
                MaskBox.SetEditValue(EditValue, value, false);
			}
		}
		
		// 掩码编辑框值更改事件
		protected override void OnMaskBox_ValueChanged(object sender, EventArgs e) 
		{
			// The copy from the mask box is marked as internal, so text-change handling triggered
			// inside the base sees IsInternalTextChange; the explicit OnTextChanged call after
			// EndInternalTextChange runs with the flag cleared, which is how typed text reaches
			// the key logic below.
			BeginInternalTextChange();
			try 
			{
				Text = MaskBox.MaskBoxText;
			}
			finally 
			{
				EndInternalTextChange();
			}
			// The override of OnTextChanged in this class never reads its argument, so passing
			// null is accepted there.
			OnTextChanged(null);
		}
        protected override void OnEditValueChanged()
        {
            // Refreshes TextValue from the new key before the base raises EditValueChanged, so
            // handlers of that event already see the matching text; this does nothing while
            // OnKeyValueChangedEnable is false, as during SetValue.
            OnKeyValueChanged();
            base.OnEditValueChanged();
        }
		// 掩码编辑框
		public override TextBoxMaskBox MaskBox 
		{
			get 
			{
				return base.MaskBox; 
			}
		}

        /// <summary>
        /// Set from the permission lookup for the KeyValue binding; once false, the EnabledChanged
        /// handler keeps the control disabled.
        /// </summary>
        private   bool CanViewKeyValue = true;
        /// <summary>
        /// Written as an out argument by the permission lookup for every binding added, not only
        /// KeyValue, so it holds the answer for the binding added last;
        /// Properties_PropertiesChanged forces read-only while it is false.
        /// </summary>
        private  bool CanUpdate= true;
		#endregion

        //*******************************************************
        #region 构造函数

        private bool OnKeyValueChangedEnable = true;

        /// <summary>
        /// Subscribes to button, binding, property and Enabled changes of this instance; because
        /// these handlers are attached here, the permission rules apply only to bindings added
        /// after construction.
        /// </summary>
        public CLookUpEdit()
		{
			//
			// 设计器支持
			//
			InitializeComponent();

			//
			// 注册编辑框
			//
			DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(
				new EditorClassInfo("CLookUpEdit", typeof(CLookUpEdit),
					typeof(CRepositoryItemLookUpEdit), typeof(ButtonEditViewInfo),
					new ButtonEditPainter(), true, EditImageIndexes.ButtonEdit, typeof(ButtonEditAccessible)));

			// Each change to the button collection resets the first button to a combo or ellipsis
			// glyph according to the table type; it does nothing while TableInfo is still null.
			this.Properties.Buttons.CollectionChanged += 
				new System.ComponentModel.CollectionChangeEventHandler(this.Buttons_CollectionChanged);

            // 绑定数据绑定事件
            this.DataBindings.CollectionChanged += new System.ComponentModel.CollectionChangeEventHandler(this.DataBindings_CollectionChanged);
            Properties.PropertiesChanged += new EventHandler(Properties_PropertiesChanged);
            this.EnabledChanged += new EventHandler(CLookUpEdit_EnabledChanged);
        }
        #endregion

        /// <summary>
        /// 设置是否可以输入
        /// </summary>
        [Description("是否可以手动输入")]		// 中文组件描述
        [DefaultValue(false)]					// 设计器默认值
        [Category("行为")]						// 属性分类
        public bool EnableInput
        {
            get
            {
                return this.Properties.EnableInput;
            }
            set
            {
                // When false, non-empty typed text opens the drop-down instead of becoming the
                // KeyValue; see OnTextChanged.
                this.Properties.EnableInput = value;
            }
        }

		//*******************************************************
		#region 数据接口
		// 编码表名称
		[ Category("Data"), Description("The name of the code table") ]
		[ DefaultValue(null) ]
		public string CodeTableName 
		{
			get 
			{
				return Properties.CodeTableName; 
			}
			set 
			{
				// An unchanged name keeps the cached forms; any other value, including null, drops
				// both forms before the new name is stored.
				if( Properties.CodeTableName == value)
				{
					return;
				}
				// 清除缓存中的选择窗体和下拉表格
				m_frmPickUp = null;						
				m_FrmPopUp = null;

				// 设置编码表名称
				Properties.CodeTableName = value;
			}
		}
		// 数据管理器
		[Browsable(false)]
		private CLookUpCodeDataManager DataManager 
		{
			get 
			{
				// All code-table information (TableInfo, data, filters, text search) is read
				// through the repository item's manager, so it follows whatever CodeTableName sets
				// there.
				return Properties.DataManager;
			}
		}
        // 键值更改事件
        public event EventHandler KeyValueChanged
		{
              // MethodImplOptions.Synchronized on an instance accessor locks this editor instance,
              // so concurrent add and remove calls on the same control are serialized.
              [ MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				KeyValueChangedEvent += value;
			}
			[ MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
                KeyValueChangedEvent -= value;
			}
		}
		// 编辑值（主键）
		[ Bindable(true), Category("Data"), DefaultValue(null), Browsable(true)]
        [ Description("The edit value")]
		public string KeyValue 
		{
			get 
			{	
				// Null only when EditValue is null; any other value is converted to text, so an
				// EditValue holding the integer 5 is read back as "5".
				if( EditValue == null)
				{
					return null;
				}
				else
				{
					return Convert.ToString(EditValue);
				}
			}
			set 
			{
                // Acts only on a real change, tested with EditValue.Equals: null to null is a
                // no-op, but "" to null counts as a change, and an EditValue holding the integer 5
                // compared with "5" also counts as one.
                if ((this.EditValue == null && value != null) ||
                    (this.EditValue != null && !this.EditValue.Equals(value)))
                {
                    m_LastKeyValue = Convert.ToString(EditValue);
                    EditValue = value;
                    // Only pick-up tables (IsDropDown false) that have no TextValue binding get
                    // their display text looked up here; with a bound TextValue the binding
                    // supplies the text, and drop-down tables are resolved in OnKeyValueChanged.
                    if (DataManager.TableInfo != null && DataManager.TableInfo.IsDropDown == false
                        && this.DataBindings["TextValue"] == null)
                    {
                        // 如果完整属性，则强迫查找，防止主键被修改
                        // 区分是传入字符串
                        if (value == null || value == "")
                        {
                            Properties.DisplayText = "";
                        }
                        else
                        {
                            Properties.DisplayText = DataManager.SearchText(value);
                        }
                    }
                    // Notification order is fixed: the display text is refreshed first, then
                    // KeyValueChanged, then AfterKeyValueChanged with the new key.
                    OnKeyValueChanged();
                    if (KeyValueChangedEvent != null)
                    {
                        KeyValueChangedEvent(this, EventArgs.Empty);
                    }
                    if (dKeyValueChangedHandle != null)
                    {
                        dKeyValueChangedHandle(this, value);
                    }
                }
			}
		}
		// 文本值更改事件
		public event EventHandler TextValueChanged
		{
			[ MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				TextValueChangedEvent += value;
			}
			[ MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				TextValueChangedEvent -= value;
			}
		}
		// 文本值
		[ Bindable(true), Category("Data"), DefaultValue(null), Browsable(true)]
        [ Description("The Text")]
		public string TextValue 
		{
			get 
			{
				return Text; 
			}
			set 
			{
                // The suppression flag stops OnTextChanged from turning this code-set text back
                // into a KeyValue; Refresh repaints the control so the new text shows at once.
                if (Text != value)  // 区分是传入字符串
                {
                    CLookUpEdit_TextChangedEnable = false;  //用于禁止文本改变事件响应
                    Text = value;
                    this.Refresh();
                    CLookUpEdit_TextChangedEnable = true;
                }
			}
		}

		// 允许多选
		[ Category("Data"), DefaultValue(false), Description("The Text")]
		public bool MultiSelect
		{
			get
			{
				// The popup and pick-up forms read this value only when they are created, and they
				// are rebuilt only after CodeTableName changes.
				return Properties.MultiSelect;
			}
			set
			{
				Properties.MultiSelect = value;
			}
		}
		// 只能选择末级
		[ Category("Data"), DefaultValue(false), Description("The Text")]
		public bool ChildSelectOnly
		{
			get
			{
				// Copied into the pick-up form only when that form is created, like MultiSelect.
				return Properties.ChildSelectOnly;
			}
			set
			{
				Properties.ChildSelectOnly = value;
			}
		}
        // 远程代理的过滤条件
		[ Browsable(false)]
		public CXmlFilterGroup RemoteFilters 
		{
			get 
			{ 
				return DataManager.RemoteFilters; 
			}
			set 
			{ 
				// For drop-down tables the popup is created if needed and re-queried at once; for
				// pick-up tables the filters are only stored in the data manager.
				DataManager.RemoteFilters = value;

				// 如果是下拉表格，则刷新数据
				if (DataManager.TableInfo != null && DataManager.TableInfo.IsDropDown) 
				{
					FrmPopUp.SearchData();
				}
			}
		}
		// 选择窗体
		private IPopupForm FrmPickUp 
		{
			get 
			{
				// Instantiates the form class named by TableInfo, so TableInfo must be set; the
				// caption line treats the created object as a Form, and the SetValue and
				// GetKeyValue delegates let the form read the current key and write its selection
				// back.
				if ( m_frmPickUp == null) 
				{
                    m_frmPickUp = (IPopupForm)CApp.CreateObject(DataManager.TableInfo.PickUpFormClassName);
					if (Tag != null)
						(m_frmPickUp as Form).Text = Tag.ToString();
					m_frmPickUp.LookUpEdit = this;
					m_frmPickUp.DataManager = DataManager;
					m_frmPickUp.SetValue = new DSetValue(SetValue);
                    m_frmPickUp.GetKeyValue = new DGetKeyValue(GetKeyValue);
					m_frmPickUp.MultiSelect = MultiSelect;
					m_frmPickUp.ChildSelectOnly = ChildSelectOnly;
				}
				return m_frmPickUp;
			}
		}
        	

        // 下拉的表格
		private CLookUpPopup FrmPopUp 
		{
			get 
			{
				if (m_FrmPopUp == null) 
				{
					// The popup receives the delegates for SetValue, GetKeyValue and GetTextValue,
					// so choosing rows there goes through the same SetValue path as the pick-up
					// form.
					m_FrmPopUp = new CLookUpPopup(this, DataManager, new DSetValue(SetValue), MultiSelect ,
						new DGetKeyValue(GetKeyValue), new DGetTextValue(GetTextValue));
				}
				return m_FrmPopUp;
			}
		}
		// 最后选择的行
		[ Browsable(false)]
		public System.Data.DataRow[] LastSelectRows 
		{
			get 
			{ 
				return m_LastSelectRows; 
			}
			set 
			{ 
				m_LastSelectRows = value; 
			}
        }
		// 只读
		[ Browsable(true)]
		public bool ReadOnly 
		{
			get 
			{ 
				return Properties.ReadOnly; 
			}
			set 
			{
				// Also disables or enables the first button, so this setter requires at least one
				// button to exist.
				Properties.ReadOnly = value; 
				Properties.Buttons[0].Enabled = !value;
            }
        }
        public event DKeyValueChangedHandle AfterKeyValueChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                dKeyValueChangedHandle += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                dKeyValueChangedHandle -= value;
            }
        }
		#endregion
        
		//*******************************************************
		#region 公共方法

		// 显示弹出窗体
		public void ShowPopup()
		{
			// Toggles the popup: hidden becomes shown, shown becomes hidden; with no code table it
			// does nothing.
			if (DataManager.TableInfo == null) 
			{
				return;
			}
			if (FrmPopUp.Visible == false) 
			{
				FrmPopUp.ShowForm();
				//激活当前窗体，使得在下拉模式下也能即时响应下拉框的事件。
				this.FindForm().Focus();
			}
			else
			{
				FrmPopUp.Visible = false;
			}
		}
		public void ClosePopup() 
		{
			// Reading FrmPopUp constructs the popup if it has not been built yet, even when the
			// call only needs to hide it.
			if (FrmPopUp.Visible == true) 
			{
				FrmPopUp.Visible = false;
			}
		}
		#endregion

		//*******************************************************
		#region 内部函数
		
		// 显示选择窗体
		private void ShowPickUp() 
		{
			// Only pick-up tables open the modal form; any visible popup is hidden first, and an
			// OK result writes the selection through SetValue, then stores the rows locally.
			if (DataManager.TableInfo == null) 
			{
				return;
			}
			if (DataManager.TableInfo.IsDropDown == false) 
			{
				if (FrmPopUp.Visible == true) 
				{
					FrmPopUp.Visible = false;
				}
				DialogResult dr = FrmPickUp.ShowForm();
				if (dr == DialogResult.OK) 
				{
					if (MultiSelect == true) 
					{
						SetValue(FrmPickUp.SelectedRows);
                        SaveAppendRow(FrmPickUp.SelectedRows);
					}
					else
					{
						// Single selection is wrapped into a one-element array so SetValue and
						// SaveAppendRow can treat both modes the same way.
						System.Data.DataRow [] drws = {FrmPickUp.SelectedRow};
						SetValue(drws);
                        System.Data.DataRow[] drws1 = { FrmPickUp.SelectedRow };
                        SaveAppendRow(drws1);
					}
				}
			}
		}
        /// <summary>
        /// 保存增加行
        /// </summary>
        /// <param name="drws"></param>
        private void SaveAppendRow(System.Data.DataRow[] drws)
        {
            //更新本地列表
            if (drws == null || drws.Length < 1)
            {
                // With nothing picked there is nothing to store; drop-down tables are skipped next
                // because their popup data comes from the data manager.
                return;
            }
            if (DataManager.TableInfo.IsDropDown) //下拉数据源不更新
            {
                return;
            }

            // When the popup's data set has no tables yet, the schema of the picked rows' table is
            // merged in so the rows below have a table to go into.
            if (FrmPopUp.DataSource.Tables.Count < 1) //如果下拉没有创建表结构
            {
                FrmPopUp.DataSource.Merge(drws[0].Table.Clone());
            }

            // Earlier saved rows are loaded before appending, so the written file grows across
            // sessions instead of holding only the latest pick.
            if (!FrmPopUp.HasLoadLocalData)
            {
                FrmPopUp.LoadLocalData();
            }

            foreach (System.Data.DataRow dr in drws)
            {
                // Duplicates are skipped by key; quotes are doubled for the filter, so a key
                // O'Neil produces the expression KeyField = 'O''Neil'.
                if (FrmPopUp.DataSource.Tables[DataManager.TableInfo.TableName].Select(DataManager.TableInfo.KeyField + " = '" + dr[DataManager.TableInfo.KeyField].ToString().Replace("'", "''") + "'").Length < 1)
                {
                    // Copies values by position through ItemArray, so the popup table's columns
                    // must be in the same order as the picked row's table.
                    FrmPopUp.DataSource.Tables[DataManager.TableInfo.TableName].Rows.Add(dr.ItemArray);
                }
            }

            // The folder path is built by plain concatenation, so this depends on StartupPath
            // ending with a directory separator.
            if (!System.IO.Directory.Exists(CApp.StartupPath + "LookUpData"))
            {
                System.IO.Directory.CreateDirectory(CApp.StartupPath + "LookUpData");
            }
            //保存原始量
            if (MultiSelect)
            {
                // In multi-select mode a copy is written without the Selected column, so the file
                // keeps only the source columns while the popup's live data keeps its checkbox
                // column.
                System.Data.DataSet ds = FrmPopUp.DataSource.Copy();
                if (ds.Tables[DataManager.TableInfo.TableName].Columns.Contains("Selected"))
                {
                    ds.Tables[DataManager.TableInfo.TableName].Columns.Remove("Selected");
                }
                ds.WriteXml(CApp.StartupPath + "LookUpData\\" + DataManager.TableInfo.Name + ".xml");
                return;
            }
            FrmPopUp.DataSource.WriteXml(CApp.StartupPath + "LookUpData\\" + DataManager.TableInfo.Name + ".xml"); 
        }
        /// <summary>
        /// Both change handlers are switched off while the key and text are written in two steps,
        /// so neither step triggers a lookup or a reverse mapping of the half-updated value.
        /// </summary>
        public void SetValue(System.Data.DataRow[] drws)
        {
            this.OnKeyValueChangedEnable = false;
            CLookUpEdit_TextChangedEnable = false;  //因为文本值包含键值和显示值2部分，设置值的时候也分2个部分设置，禁止设置值时相应文本更改事件

            if (drws == null)
            {
                this.KeyValue = null;
                if (this.DataBindings["KeyValue"] != null)
                {
                    this.DataBindings["KeyValue"].WriteValue();
                }
                this.TextValue = null;
                if (this.DataBindings["TextValue"] != null)
                {
                    this.DataBindings["TextValue"].WriteValue();
                }
                this.LastSelectRows = null;
                this.OnKeyValueChangedEnable = true;
                CLookUpEdit_TextChangedEnable = true;
                return;
            }

            // The caret position is saved before the text is replaced, so the part the user has
            // not typed can be selected afterwards.
            int si = base.SelectionStart;
            string kv = "";
            string tv = "";
            for (int i = 0; i < drws.Length; i++)
            {
                // Keys and display texts are joined with semicolons in row order; rows with keys
                // A1 and B2 and names X and Y give KeyValue "A1;B2" and TextValue "X;Y", while an
                // empty array gives "" for both.
                kv += ((kv == "") ? "" : ";") + drws[i][DataManager.TableInfo.KeyField].ToString();
                tv += ((tv == "") ? "" : ";") + drws[i][DataManager.TableInfo.DisplayField].ToString();
            }
            // The rows are stored before KeyValue is assigned, so KeyValueChanged handlers can
            // already read LastSelectRows.
            this.LastSelectRows = drws;
            this.KeyValue = kv;
            // WriteValue pushes the new value to the bound data source immediately instead of
            // waiting for validation.
            if (this.DataBindings["KeyValue"] != null)
            {
                this.DataBindings["KeyValue"].WriteValue();
            }
            this.TextValue = tv;
            if (this.DataBindings["TextValue"] != null)
            {
                this.DataBindings["TextValue"].WriteValue();
            }

            // With the popup open, the text after the saved caret is selected: a caret at 2 and a
            // new text "abcd" select the last two characters "cd".
            if (FrmPopUp.Visible && this.Text.ToString().Length > si)
            {
                base.Select(si, this.Text.ToString().Length - si);
            }
            OnKeyValueChangedEnable = true;
            CLookUpEdit_TextChangedEnable = true;
        }
        /// <summary>
        /// 获取键值
        /// </summary>
        /// <returns></returns>
        public string GetKeyValue()
        {
            return this.KeyValue;
        }
        /// <summary>
        /// 获取值
        /// </summary>
        /// <returns></returns>
        public string GetTextValue()
        {
            return this.TextValue;
        }

        // 设置当前编辑值
        private void OnKeyValueChanged()
        {
            // Disabled during SetValue and during the key writes in OnTextChanged, because those
            // callers set the text themselves.
            if (!OnKeyValueChangedEnable) return;
            //修正第一次新增清空无法删除原来复制的值的问题
            if (this.KeyValue == null || this.KeyValue == "")
            {
                this.CLookUpEdit_TextChangedEnable = false;  //因为清空文本时会引发文本改变事件而导致文本值重新赋值报错
                this.TextValue = null;
                this.CLookUpEdit_TextChangedEnable = true;
                return;
            }
            // Without a code table there is no way to resolve the key, so the current text is left
            // as it is.
            if (DataManager.TableInfo == null )
                return;
            if (DataManager.TableInfo.IsDropDown)
            {
                //查询显示文件
                if (DataManager.DataSource == null)
                {
                    // Drop-down tables resolve text from the manager's full data, loading it with
                    // empty search arguments the first time.
                    DataManager.SearchData("","");
                }
                // Quotes are doubled first, then semicolons become quoted separators: key "A;B"
                // becomes KeyField in ('A','B'); keys with no matching row simply drop out of the
                // text.
                System.Data.DataRow[] drwsKeys = this.DataManager.DataSource.Tables[DataManager.TableInfo.TableName].Select(DataManager.TableInfo.KeyField + " in ('" + this.KeyValue.Replace("'", "''").Replace(";", "','") + "')");
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (System.Data.DataRow dr in drwsKeys)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(";");
                    }
                    // Texts follow the order Select returns the rows, which need not match the
                    // order of keys in KeyValue.
                    sb.Append(dr[DataManager.TableInfo.DisplayField]);
                }
                this.CLookUpEdit_TextChangedEnable = false;
                this.TextValue = sb.ToString();
                this.CLookUpEdit_TextChangedEnable = true;
                return;
            }
            else
            {
                if (this.DataBindings["TextValue"] == null)
                {
                    // 如果完整属性，避免每次改变都进行查找
                    if (htTextValueCache.Contains(KeyValue))
                    {
                        // A cached text is reused, so a key is sent to SearchText only once per
                        // editor instance.
                        TextValue = htTextValueCache[KeyValue].ToString();
                        return;
                    }
                    TextValue = DataManager.SearchText(KeyValue);
                    htTextValueCache[KeyValue] = TextValue;
                }
                // With a bound TextValue the binding supplies the text, so nothing is looked up
                // here.
                return;
            }
        }

		#endregion
		
		//*******************************************************
		#region 事件处理
		protected override void OnClickButton( DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
		{
			// Only the first button opens the popup or the pick-up form; any other button keeps
			// the base behavior.
			if (buttonInfo.Button == Properties.Buttons[0]) 
			{
				// 下拉式弹出下拉表格
				if (DataManager.TableInfo == null) 
				{
					return;
				}
				if (DataManager.TableInfo.IsDropDown == true) 
				{
					ShowPopup();
				}
				// 选择模式弹出对话窗体
				else 
				{
					ShowPickUp();
				}
			}
			else
				base.OnClickButton(buttonInfo);
		}
		private void CLookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
            
			if (e.Button.Index != 0) 
			{
				return;
			}
			// 下拉式弹出下拉表格
			if (DataManager.TableInfo == null) 
			{
				return;
			}
			if (DataManager.TableInfo.IsDropDown == true) 
			{
				ShowPopup();
			}
				// 选择模式弹出选择窗体
			else 
			{
				ShowPickUp();
			}
		}
		
        /// <summary>
        /// 如果是通过代码改变编辑框的文字，则不执行响应文字改变事件运算
        /// </summary>
        private bool CLookUpEdit_TextChangedEnable = true;

		private void CLookUpEdit_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// TextValueChanged is raised first. Apart from that, text set by code is ignored
		/// here. Only user typing reaches the logic below.
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
            // Subscribers are notified before the suppression check, so they also see text set by
            // code.
            if (TextValueChangedEvent != null)
            {
                TextValueChangedEvent(this, EventArgs.Empty);
            }
            // The base also raises this when it shows the text of a value set by code (a binding's push of
            // KeyValue); that is no typing, so it must not rewrite KeyValue.
            if (!CLookUpEdit_TextChangedEnable || IsInternalTextChange)
            {
                return;
            }
			// 文本值为空，默认为设置为空键值
			if (this.Text == "" || this.Text == null) 
			{
				// An empty text clears the key: the text binding is written first, then KeyValue
				// is set to null with the lookup disabled so it does not write the text again.
				if (this.DataBindings["TextValue"] != null) 
				{
					this.DataBindings["TextValue"].WriteValue();
				}
				
				OnKeyValueChangedEnable = false;
				this.KeyValue = null;
				if (this.DataBindings["KeyValue"] != null) 
				{
					this.DataBindings["KeyValue"].WriteValue();
				}
				OnKeyValueChangedEnable = true;
			}
			else 
			{
				// 不允许输入，弹出选择框
                if(!EnableInput)
				{
					// Without free input, typing only opens the popup, and only when the control
					// sits on a form and the popup is not already showing; the typed text is not
					// turned into a key.
					if (FrmPopUp.Visible == false && this.FindForm() != null) 
					{
						ShowPopup();
					}
				}
					// 允许输入，直接根据TextValue设置KeyValue
				else 
				{
					// With free input the typed text becomes the key verbatim, so typing "ABC"
					// sets KeyValue "ABC"; the lookup is disabled so a search result does not
					// replace what the user typed.
					if (this.DataBindings["TextValue"] != null) 
					{
						this.DataBindings["TextValue"].WriteValue();
					}
					
					OnKeyValueChangedEnable =false;
					this.KeyValue = TextValue;
					if (this.DataBindings["KeyValue"] != null) 
					{
						this.DataBindings["KeyValue"].WriteValue();
					}
					OnKeyValueChangedEnable = true;
				}
			}
		}
		
		/// <summary>
		/// 根据指定的编码表类型
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Buttons_CollectionChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
		{
			// The glyph shows the mode: combo for drop-down tables, ellipsis for tables opened
			// through the pick-up form.
			if (DataManager.TableInfo != null && Properties.Buttons.Count > 0) 
			{
				if (DataManager.TableInfo.IsDropDown == true)		// 如果是下拉框类型则加载下拉按钮
				{
					Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Combo;
				}
				else												// 如果不是下拉框类型则加载浏览按钮
				{
					Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
				}
			}
		}

		/// <summary>
		/// With a bound KeyValue, validation runs only when the key or bound text differs from the
		/// current row; for example, a row holding "A1" and an editor holding "A1" skips
		/// validation, and no current row skips it too.
		/// </summary>
		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			// 如果没有定义KeyValue数据绑定，则使用默认的验证
			if (this.DataBindings["KeyValue"] == null) 
			{
				base.OnValidating (e);
			}
			// 如果有数据绑定，则看绑定的数据与当前的数据是否一致，否是一致则进行验证
			else 
			{
				if (this.DataBindings["KeyValue"].BindingManagerBase.Position >= 0 ) 
				{
					System.Data.DataRowView drw = this.DataBindings["KeyValue"].BindingManagerBase.Current as System.Data.DataRowView;
					if (drw != null) 
					{
						if (drw[this.DataBindings["KeyValue"].BindingMemberInfo.BindingField].ToString() != this.KeyValue ||
							(this.DataBindings["TextValue"] != null && 
							drw[this.DataBindings["TextValue"].BindingMemberInfo.BindingField].ToString() != this.TextValue)) 
						{
							base.OnValidating (e);
						}
					}
				}
			}
		}

        /// <summary>
        /// True while a new binding is being processed, so Properties_PropertiesChanged does not
        /// recompute ReadOnly in the middle of the permission setup.
        /// </summary>
        bool IsDataBinding = false;

        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Add)
            {
                IsDataBinding = true;

                // The table name comes from the binding path for a DataSet, or from the table for
                // a DataTable or DataView; any other source leaves it empty.
                System.Windows.Forms.Binding db = e.Element as System.Windows.Forms.Binding;
                if (db == null) { return; }
                string sTableName = "";
                string sColumnName = db.BindingMemberInfo.BindingField;
                
                if (db.DataSource is DataSet)
                    sTableName = db.BindingMemberInfo.BindingPath;
                else if (db.DataSource is DataTable)
                    sTableName = (db.DataSource as DataTable).TableName;
                else if (db.DataSource is DataView)
                    sTableName = (db.DataSource as DataView).Table.TableName;
                    
                bool can_view = true;

                // Looks up view, update and required-input rights for the current user on the
                // bound column; CanUpdate and MustInput are overwritten by every binding added.
                CColumnPermissionUtil.GetColumnPermission(CApp.CurrentSession.UserId, sTableName, sColumnName, out can_view, out CanUpdate, out MustInput);
                // Only the KeyValue binding sets CanViewKeyValue, applies read-only and registers
                // the required-input check.
                if (db.PropertyName == "KeyValue")
                {
                    CanViewKeyValue = can_view;
                    if (CanUpdate == false)
                    {
                        this.Properties.ReadOnly = true;
                        this.Properties.Buttons[0].Enabled = false;
                    }
                    if (MustInput)
                    {
                        // FindForm returns null if the control is not yet on a form when the
                        // binding is added.
                        CMustInputUtil.AddValidateItem(FindForm(), sTableName, sColumnName,
                            CColumnPermissionUtil.GetColumnDesc(sTableName, sColumnName), this);
                    }
                }
                // Once viewing is denied, every later binding, not only KeyValue, is removed here
                // as well, and the value is cleared and the control disabled.
                if (CanViewKeyValue == false)
                {
                    DataBindings.Remove(db);

                    if (DataBindings["TextValue"] != null)
                    {
                        DataBindings.Remove(DataBindings["TextValue"]);
                    }
                    this.EditValue = null;  // Mono's binding pushed the value on Add, before it was removed
                    this.TextValue = "";
                    this.Enabled = false;
                }
                IsDataBinding = false;
            }
        }

        private void Properties_PropertiesChanged(object sender, EventArgs e)
        {
            if (!IsDataBinding)
            {
                // Equivalent to "not CanUpdate or ReadOnly": with CanUpdate false the editor is
                // forced read-only, and with CanUpdate true the current ReadOnly value is kept.
                this.Properties.ReadOnly = (!CanUpdate) || (CanUpdate && this.Properties.ReadOnly);
                if (this.Properties.Buttons.Count > 0)
                    this.Properties.Buttons[0].Enabled = !this.Properties.ReadOnly;


            }
        }

        private void CLookUpEdit_EnabledChanged(object sender, EventArgs e)
        {
            // Re-disables the control when viewing is denied; setting Enabled to false raises this
            // event again, but the condition is then false, so it does not loop.
            if (CanViewKeyValue == false && this.Enabled)
            {
                this.Enabled = false;
            }
        }
        #endregion//*******************************************************

    }
}
