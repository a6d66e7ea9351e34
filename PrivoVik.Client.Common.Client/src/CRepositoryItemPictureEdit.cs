/*
 * A DevExpress repository item for a picture editor. The static constructor registers it under its
 * editor name, so the name maps to the editor, view-info and painter types. Text typing is
 * disabled, and any non-empty value shows as a fixed label. A DataSet placed in Tag is saved
 * through a business object that is created on first use.
 */
using PrivoVik.Common;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;

namespace PrivoVik.Client.Common.Client
{
    [UserRepositoryItem("Register")]
    public class CRepositoryItemPictureEdit : PrivoVik.Client.Controls.CRepositoryItemMemoButtonEdit
    {
        internal const string EditerName = "CPictureEdit";
        private PrivoVik.Common.IBizBase mBizPic;
        [System.ComponentModel.Browsable(false)]
        public new CPictureEdit OwnerEdit { get { return base.OwnerEdit as CPictureEdit; } }
        public override string EditorTypeName
        {
            get
            {
                return EditerName;
            }
        }
        /// <summary>
        /// Runs once, before the type is first used, so the registration is in place before any
        /// editor looks up this name.
        /// </summary>
        static CRepositoryItemPictureEdit()
        {
            CRepositoryItemPictureEdit.Register();
        }

        public CRepositoryItemPictureEdit()
        {
            TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        public override void Assign(RepositoryItem item)
        {
            CRepositoryItemPictureEdit source = item as CRepositoryItemPictureEdit;
            // The finally block makes EndUpdate run even if the base copy throws. No fields beyond
            // the base ones are copied.
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }

        }
        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            // Null, or a value whose text is empty, shows as an empty string. Any other value,
            // such as a byte array, shows the fixed label.
            if (editValue == null||string.IsNullOrEmpty(editValue.ToString())) return "";
            return "图片";
        }
        public new object Tag
        {
            get
            {
                return base.Tag;
            }
            set
            {
                base.Tag = value;
            }
        }

        private PrivoVik.Common.IBizBase BizPic
        {
            get
            {
                // The object is created on first access and then cached. If the created object is
                // not an IBizBase, the field stays null and creation is tried again on the next
                // access.
                if (mBizPic == null)
                {
                    mBizPic = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsPicture") as PrivoVik.Common.IBizBase;
                }
                return mBizPic;
            }
        }

        public void SavaData()
        {
            System.Data.DataSet Ds = this.Tag as System.Data.DataSet;
            // Only the changed rows are sent. AcceptChanges then clears them so they are not sent
            // again. If Update throws, the changes stay pending.
            if (Ds != null && Ds.HasChanges())
            {
                BizPic.Update(Ds.GetChanges());
                Ds.AcceptChanges();
            }
        }



        public static void Register()
        {
            //Register 用于将当前控件类型注册到DevExpress显示声称MAP中，然所有对其进行过操作的控件都可以在GetDisplayText
            //得到显示字符串。
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                EditerName,
                typeof(CPictureEdit),
                typeof(CRepositoryItemPictureEdit),
                typeof(PrivoVik.Client.Controls.CMemoButtonEditViewInfo),
                new ButtonEditPainter(),
                true,
                null,
                typeof(DevExpress.Accessibility.PopupEditAccessible)));
        }

        
    }
}
