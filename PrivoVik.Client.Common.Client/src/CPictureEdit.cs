/*
 * Builds one picture pop-up per editor on its first button click and reuses it while it lives. The
 * DataSet kept in Properties.Tag is created only if missing, so every later click works on the
 * same data. The editor disposes the pop-up along with itself.
 */
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors.Drawing;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// Picture field editor: holds the id of a bs_picture record; its button opens the picture
    /// pop-up, which stores the picture in the item's DataSet (Properties.Tag, saved by
    /// CRepositoryItemPictureEdit.SavaData) and writes the id back here.
    /// </summary>
    public class CPictureEdit : CMemoButtonEdit, ISetEditValue
    {
        private FrmPicturePopup m_frmPop;

        /// <summary>
        /// The static constructor runs once, before the first instance is created, so the
        /// repository item is registered before any editor uses it.
        /// </summary>
        static CPictureEdit()
        {
            CRepositoryItemPictureEdit.Register();
        }

        public override string EditorTypeName
        {
            get { return CRepositoryItemPictureEdit.EditerName; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        new public CRepositoryItemPictureEdit Properties
        {
            get { return base.Properties as CRepositoryItemPictureEdit; }
        }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            DataSet ds = Properties.Tag as DataSet;
            if (ds == null)
            {
                ds = new CDsBsPicture();
                Properties.Tag = ds;
            }
            // A pop-up that was closed and disposed is replaced with a new one on the same
            // DataSet.
            if (m_frmPop == null || m_frmPop.IsDisposed)
            {
                m_frmPop = new FrmPicturePopup(ds);
            }
            // Read-only state and the picture are reloaded only while the pop-up is hidden, so
            // clicking while it is open keeps its current state; a null EditValue loads "".
            if (!m_frmPop.Visible)
            {
                m_frmPop.ReadOnly = Properties.ReadOnly;
                m_frmPop.ShowPicture(EditValue == null ? "" : EditValue.ToString());
            }
            m_frmPop.ShowForm(this);
        }

        public void SetEditValue(object value)
        {
            this.EditValue = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_frmPop != null)
            {
                m_frmPop.Dispose();
                m_frmPop = null;
            }
            base.Dispose(disposing);
        }
    }
}
