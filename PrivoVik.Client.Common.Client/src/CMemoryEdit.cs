/*
 * A DevExpress button editor that fills its text from memo entries picked in a popup. The first
 * button, or Alt+Space, opens an FrmMemoryPopup chosen by Properties.MemoryType. The popup is
 * cached per memory type in a static table, so every CMemoryEdit with the same type reuses one
 * popup. The popup passes the picked rows back through SetMemoryValue, which joins their
 * mem_content and places the text according to Properties.SetValueType.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using PrivoVik.Common;
using PrivoVik.Client.Controls;


namespace PrivoVik.Client.Common.Client
{
	/// <summary>
	/// 备忘录Editor
	/// </summary>
	public class CMemoryEdit : CMemoButtonEdit, IMemoryOp
	{
		/// <summary>
		/// Runs once before any instance exists, so the repository item is registered with the
		/// DevExpress editor registry before the designer or the constructor asks for this editor's
		/// properties.
		/// </summary>
		static CMemoryEdit() // 用于编辑器的注册
        {
            CRepositoryItemMemoryEdit.Register();
        }

        /// <summary>
        /// This name is the key that ties this editor to its registered repository item, so it must
        /// stay unchanged.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                return "CMemoryEdit";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		new public CRepositoryItemMemoryEdit Properties
		{
			// Hides the base Properties with the derived type; the as-cast yields null if the base
			// repository item is of another type.
			get { return base.Properties as CRepositoryItemMemoryEdit; }
		}

		#region constructor

		public CMemoryEdit()
		{
            InitializeComponent();

			// The handler forces button 0 to the Down glyph whenever the button set changes,
			// because OnClickButton treats button 0 as the popup trigger.
			Properties.Buttons.CollectionChanged+=new System.ComponentModel.CollectionChangeEventHandler(Buttons_CollectionChanged);
		}

		#endregion constructor
		
		#region Buttons CollectionChanged

		private void Buttons_CollectionChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            if (Properties.Buttons.Count > 0)
            {
                Properties.Buttons[0].Kind = ButtonPredefines.Down;
            }
        }
		
		#endregion
		
		#region MultiSelected Support
		private bool multiSelected;
		[Browsable(true),Description("MultiSelected Support")]
		public bool MultiSelected
		{
			get{return multiSelected;}
			set{multiSelected = value;}
		}
		#endregion

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
		{
			// With no MemoryType the click is swallowed and the base handler is not called either;
			// only buttons other than the first reach base.OnClickButton.
			if(buttonInfo.Button == Properties.Buttons[0]) // down button
			{
				if(Properties.MemoryType == null || Properties.MemoryType == "") return;

				FrmMemoryPopup pop = GetPopFrom(Properties.MemoryType);

				if(pop!=null)
				{
					// The popup is shared per memory type, so its multi-select flag is set again
					// on every open from this editor's setting.
					pop.multiSelect = MultiSelected;
					pop.ShowForm(this);
					return;
				}
			}
			else
			{
				base.OnClickButton(buttonInfo);
			}
		}


		/// <summary>
		/// Rows A and B give memoryMem "A\r\nB\r\n". Replace sets Text to that and the final Remove
		/// trims it to "A\r\nB". Insert with Text "xy" and the caret at 1 inserts "A\r\nB", appends
		/// "\r\n" and then trims it, giving "xA\r\nBy". Append gives "xyA\r\nB\r\n" after the trim.
		/// </summary>
		public void SetMemoryValue(DataRow[] drw)
		{
            if (drw != null)
            {
                string memoryMem = string.Empty;
                foreach (DataRow row in drw)
                {
                    memoryMem += row["mem_content"].ToString() + "\r\n";
                }
                switch (Properties.SetValueType)
                {
                    case ESetValueType.Replace://备忘录内容首先清空再将值赋到备忘录内容中。
                        this.Text = memoryMem;
                        break;
                    case ESetValueType.Insert:
                        int carPos = SelectionStart + SelectionLength;
                        this.Text = this.Text.Insert(carPos, memoryMem.Length >= 2 ? memoryMem.Remove(memoryMem.Length - 2) : memoryMem) + "\r\n";
                        break;
                    case ESetValueType.Append:
                        this.Text = this.Text + memoryMem+"\r\n";
                        break;
                }
                // When Text ends up shorter than two characters, for example Replace with no rows
                // selected, Remove gets a negative index and throws, and the catch shows a prompt
                // to tick the wanted items.
                try
                {
                    this.Text = this.Text.Remove(this.Text.Length - 2);
                }
                catch
                {
                    CMsgUtil.ShowMessage("请勾选您需要选择的项!");
                }
            }
		}
		#region Support MultiMemoryPopup

		/// <summary>
		/// Shared by all instances; popups are created lazily and never removed, so each memory
		/// type keeps one popup form for the life of the process.
		/// </summary>
		private static Hashtable m_htFrmPop;

		static private Hashtable htFrmPop
		{
			get
			{
				if(m_htFrmPop == null)
				{
					m_htFrmPop = new Hashtable();
				}
				return m_htFrmPop;
			}
		}

		static private FrmMemoryPopup GetPopFrom(string memType)
		{
			// For a non-empty type this always returns a popup, creating and caching one on first
			// use.
			if(memType == null || memType == "")return null;

			if(htFrmPop.Contains(memType))
			{
				return (FrmMemoryPopup)htFrmPop[memType];
			}
			else
			{
				FrmMemoryPopup panel = new FrmMemoryPopup(memType);
				htFrmPop[memType] = panel;
				return panel;
			}
		}
		#endregion

		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// Alt+Space opens the same popup as the down button. Returning false on an empty
			// MemoryType skips the base key handling for that key.
			if((Keys.Space|Keys.Alt) == keyData)
			{
				if(Properties.MemoryType == null || Properties.MemoryType == "")
				{
					return false;
				}
				FrmMemoryPopup pop = GetPopFrom(Properties.MemoryType);
				pop.multiSelect = MultiSelected;
				pop.ShowForm(this);
			}
			return base.ProcessCmdKey (ref msg, keyData);
		}

		#region 组件设计器生成的代码

		private System.ComponentModel.IContainer components = null;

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
			components = new System.ComponentModel.Container();
		}

		#endregion
	}
}
