/*
 * A user control around a DevExpress PictureEdit that loads, shows, exports and clears one picture
 * and keeps it in a local picture DataSet. ShowPicture finds the picture by id in that DataSet, or
 * loads it through a business object created by type name, and sets the data state to Query,
 * Insert or Edit. SavePicture writes the loaded file, plus a 60×60 JPEG preview, into the DataSet
 * row and writes the picture id back into a bound source row. SaveData then sends the pending
 * changes to the business object. The expected order is ShowPicture, then edits through the
 * context menu, then SavePicture, then SaveData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Common;
using Zaldevan.Drawing;
using PrivoVik.BaseData.Common;

namespace PrivoVik.Client.Common.Client
{
    public class CPictureControl : UserControl
    {
        public CPictureControl()
        {
            InitializeComponent();

            openFileDialog1.Filter = "所有图片文件|*.jpg;*.bmp;*.gif;*jpeg;*.ico";
            saveFileDialog1.Filter = "jpg文件|*.jpg|jpeg文件|*.jpeg|bmp文件|*.bmp|gif文件|*.gif|ico文件|*.ico|所有文件|*.*";
        }
     
        #region 私有变量区
        /// <summary>
        /// Id of the picture row shown; emptied by SavePicture when the picture was removed, so the
        /// bound source field is cleared too.
        /// </summary>
        private string mKeyId;
        /// <summary>
        /// Limit in bytes, checked when a file is loaded from the menu and in DOControlEndEdit. The default is 2 * 1024 * 1024 =
        /// 2,097,152.
        /// </summary>
        private int mMaxDataLength = 2 * 1024 * 1024;//默认是2M
        private string mFileName;
   
        private IBizBase mBizPic;

        private DataSet mDSPic;
        /// <summary>
        /// Query after a read-only show, Insert while no stored row exists for KeyId, Edit once a
        /// row for it is in DsPic; SavePicture branches on it.
        /// </summary>
        private DataState mDataState;//本窗体的数据状态
        private DataRow mSourceRow;//和本pic控件绑定的行
        private string mSourceField;//保存图片id的字段名称
        //用于控制是否允许编辑.新增,删除图片等
        public string EnableFlag;
        #endregion

        #region 属性
        private bool mHasChanged = false;
        private bool mReadOnly = false;
        /// <summary>
        /// Created on first use from a server type name; the as-cast gives null if the created
        /// object is not an IBizBase.
        /// </summary>
        private IBizBase BizPic
        {
            get
            {
                if (mBizPic == null)
                {
                    mBizPic = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsPicture") as IBizBase;
                }
                return mBizPic;
            }
        }
        /// <summary>
        /// Local cache of picture rows; ShowPicture finds rows here and merges server results into
        /// it, so later finds by id succeed without another server call.
        /// </summary>
        public DataSet DsPic
        {
            get
            {
                if (mDSPic == null)
                {
                    mDSPic = new CDsBsPicture();
                }
                return mDSPic;
            }
            set
            {
                mDSPic = value;
            }
        }
        private DataState DataState
        {
            get
            {
                return mDataState;
            }
        }

        
        [System.ComponentModel.Browsable(false)]
        public string KeyId
        {
            get
            {
                return mKeyId;
            }
            set
            {
                mKeyId = value;
            }
        }

        public int MaxDataLength
        {
            get
            {
                return mMaxDataLength;
            }
            set
            {
                mMaxDataLength = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public string FileName
        {
            get
            {
                return mFileName;
            }
            set
            {
                if (mFileName != value)
                {
                    mFileName = value;
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool HasChanged
        {
            get
            {
                return mHasChanged;
            }
            private set
            {
                mHasChanged = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return mReadOnly;
            }
            // Only Load and Clear follow ReadOnly; Save As stays as it was, since exporting does
            // not change the picture.
            set
            {
                mReadOnly = value;

                cmsbtnClear.Enabled = !value;
                cmsbtnLoad.Enabled = !value;
            }
        }

        #endregion 属性 


        #region 事件
        public event System.EventHandler OnControlBeginEdit;
        public event System.EventHandler<CPictureEndEditArgs> OnControlEndEdit;
        private void DoControlBeginEdit()
        {
            if (OnControlBeginEdit != null)
            {
                OnControlBeginEdit(this, null);
            }
        }

        /// <summary>
        /// The bytes are re-read from the file at FileName when one is set; otherwise the stored
        /// bytes of the displayed image are passed.
        /// </summary>
        private void DOControlEndEdit()
        {
            // With no subscriber nothing is read, so no size check happens either.
            if (OnControlEndEdit != null)
            {
                CPictureEndEditArgs args = new CPictureEndEditArgs();
                args.KeyId = KeyId;
                args.FileName = System.IO.Path.GetFileName(FileName);
                if (picEdit.Image == null)
                {
                    args.ImgByte = null;
                }
                else if (string.IsNullOrEmpty(FileName))
                {
                    // PictureStoreMode.ByteArray makes EditValue a byte[] here; a picture shown
                    // from stored data with no file loaded passes those bytes.
                    args.ImgByte = picEdit.EditValue as byte[];
                }
                else
                {
                    using (System.IO.FileStream picFile = new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                    {
                        // Checked again because the file may have changed since the menu check;
                        // this throws instead of showing a message.
                        if (picFile.Length > MaxDataLength)
                        {
                            throw new System.OverflowException("图片大小超过设定值.");
                        }
                        args.ImgByte = new byte[picFile.Length];
                        picFile.Read(args.ImgByte, 0, (int)picFile.Length);
                        
                    }
                }

                OnControlEndEdit(this, args);
            }
        }
        #endregion

        /// <summary>
        /// The end-edit event fires even when the dialog is cancelled or the file is too large, and
        /// then reports the picture that is still shown.
        /// </summary>
        private void cmsbtnLoad_Click(object sender, EventArgs e)
        {
            DoControlBeginEdit();
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (new System.IO.FileInfo(openFileDialog1.FileName).Length > MaxDataLength)
                {
                    MessageBox.Show("图片大小超过设定值.");
                }
                else
                {
                    LoadFromFile(openFileDialog1.FileName);
                }
            }

            DOControlEndEdit();
          
            // Both items are enabled whatever the dialog result was.
            cmsbtnClear.Enabled = true;
            cmsbtnSaveAs.Enabled = true;
        }

        private void cmsbtnSaveAs_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SaveAsFile(saveFileDialog1.FileName);
            }
            cmsbtnClear.Enabled = true;
            cmsbtnSaveAs.Enabled = true;
        }

        private void cmsbtnClear_Click(object sender, EventArgs e)
        {

            ClearPic();
            cmsbtnClear.Enabled = false;
            cmsbtnSaveAs.Enabled = false;
        }

        /// <summary>
        /// 底层Edit组件,显示以前存储的图形
        /// </summary>
        /// <param name="picid"></param>
        public void ShowPicture(string picid)
        {
            mHasChanged = false;
            KeyId = picid;

            // The read-only path always queries the server and replaces the whole cached DsPic
            // with the result, so other cached rows are dropped; no KeyId is generated.
            if (ReadOnly)
            {
                picEdit.Image = null;
                if (!string.IsNullOrEmpty(picid))
                {
                    mDSPic = BizPic.SelectById(picid);
                    if (mDSPic.Tables[0].Rows.Count!=0)
                    {
                        picEdit.EditValue = mDSPic.Tables[0].Rows[0]["picture_content"];
                    }
                    else
                    {
                        picEdit.Image = null;
                    }
                    
                }
                mDataState = DataState.Query;
                return;
            }

            // A call with no id starts a new picture: the state becomes Insert and KeyId gets a
            // fresh id that SavePicture will use for the new row.
            if (string.IsNullOrEmpty(KeyId))
            {
                mDataState = DataState.Insert;
                KeyId = CUtil.NewId();
            }
            // Rows.Find searches by the table's primary key; a cached row shows without a server
            // call.
            DataRow row = DsPic.Tables[0].Rows.Find(picid);
            if (row != null)
            {
                this.picEdit.EditValue = row["picture_content"];
                
                mDataState = DataState.Edit;
            }
            else
            {
               // 需要将数据从后台取出来
               // 放到Picture中显示
                
                DataSet dsPic = BizPic.SelectById(picid);
                if (dsPic.Tables[0].Rows.Count != 0)
                {
                    this.picEdit.EditValue = dsPic.Tables[0].Rows[0]["picture_content"];
                    mDataState = DataState.Edit;
                    // Merged so that SavePicture in Edit state can find and update this row
                    // locally.
                    DsPic.Merge(dsPic);
                }
                else
                {
                    picEdit.Image=null;
                    // An id that is not stored keeps that id as KeyId, so a later SavePicture
                    // inserts the row under it.
                    mDataState = DataState.Insert;
                }

            }            
        }

        public void ShowPicture(string picid, DataRow srow, string field)
        {
            ShowPicture(picid);
            // Clear and Save As are disabled when there is no id, when EnableFlag is "a", or when
            // nothing is shown; otherwise Clear also follows ReadOnly.
            if (picid == "" || EnableFlag == "a" || picEdit.EditValue == null)
            {
                cmsbtnClear.Enabled = false;
                cmsbtnSaveAs.Enabled = false;
            }
            else
            {
                cmsbtnClear.Enabled = !ReadOnly;
                cmsbtnSaveAs.Enabled = true;
            }
            // Kept so SavePicture can write the resulting KeyId into this field of the row.
            mSourceRow = srow;
            mSourceField = field;
        }


        /// <summary>
        /// 将图片从组件中取出来,放到mDsPic中
        /// ,更新相应的实体类中的属性
        /// </summary>
        public string SavePicture(string picid)
        {
            // A cleared picture deletes its cached row; the delete reaches the server only through
            // SaveData.
            if (picEdit.Image == null && mDataState == DataState.Edit)
            {
               //如果此时与本组件相对应的这条数据记录子啊,那么将其删除
                DataRow row=DsPic.Tables[0].Rows.Find(picid);
                if( row!=null)
                {
                     row.Delete();
                }
               
                
                KeyId = string.Empty;
            }
            else if (picEdit.Image == null && mDataState == DataState.Insert)
            {
                KeyId = string.Empty;
            }
            else if (!string.IsNullOrEmpty(FileName))
            {
                DataRow row;
                if (mDataState == DataState.Insert)
                {
                    row = DsPic.Tables[0].NewRow();
                    if (string.IsNullOrEmpty(KeyId))
                    {
                        KeyId = CUtil.NewId();
                    }

                    row["picture_id"] = KeyId;
                    DsPic.Tables[0].Rows.Add(row);

                    // Set to Edit after adding, so a repeated save with the same id finds and
                    // updates this row instead of adding another.
                    mDataState = DataState.Edit;
                }
                else
                {
                    row = DsPic.Tables[0].Rows.Find(picid);
                }
                //将Picture中的数据放在DsPic中
                row["picture_name"] = System.IO.Path.GetFileName(FileName);
                using (System.IO.FileStream picFile = new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                {
                    byte[] picArray = new byte[picFile.Length];
                    picFile.Read(picArray, 0, (int)picFile.Length);
                    row["picture_content"] = picArray;

                    #region 生成预览图

                    System.Drawing.Graphics g = CreateGraphics();
                    GraphicsPlus plus = new GraphicsPlus(g);
                    plus.InterpolationMode = InterpolationMode.HighQualityBicubic;

                    // The preview is the shown image scaled to fit 60×60, encoded as JPEG and
                    // stored beside the full file bytes.
                    System.Drawing.Bitmap m = plus.ScaleImage((System.Drawing.Bitmap)picEdit.Image, 60, 60);

                    System.IO.MemoryStream ms = new System.IO.MemoryStream();

                    m.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    byte[] imgByte = new byte[ms.Length];
                    imgByte = ms.ToArray();

                    row["picture_content_cut"] = imgByte;
                    // ScaleImage may hand back the source image itself, which still belongs to the
                    // editor and must not be disposed.
                    if (m != picEdit.Image)
                    {
                        m.Dispose();
                    }
                    g.Dispose();



                    #endregion

                    row.EndEdit();

                   
                }
            }

            // A deleted source row cannot be written to, so the id is written back only to a live
            // row.
            if ((mSourceRow != null) && (mSourceRow.RowState != DataRowState.Deleted))
            {
                mSourceRow[mSourceField] = KeyId;
            }

            return KeyId;
        }


        /// <summary>
        /// 存储图片,用于在别的地方调用
        /// </summary>
        public void SaveData()
        {
            // Only changed rows go to the server; AcceptChanges then drops deleted rows and marks
            // the others unchanged, so a later save does not send them again. If Update throws,
            // AcceptChanges is not reached and the changes stay pending.
            if (DsPic.HasChanges())
            {
                BizPic.Update(DsPic.GetChanges());
            }
            DsPic.AcceptChanges();
            mHasChanged = false;

        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="filename"></param>
        private void LoadFromFile(string filename)
        {
                    // Loading into a control with no id starts a new picture with a fresh id and
                    // the Insert state.
                    if (string.IsNullOrEmpty(KeyId)) 
                    {
                        KeyId = CUtil.NewId();
                        mDataState = DataState.Insert;
                    }
                    // Image.FromFile keeps the file open while the image lives. The editor keeps
                    // the picture as bytes (PictureStoreMode.ByteArray), so the loaded image is
                    // disposed once handed over. FileName is kept because the saving code re-reads
                    // the bytes from disk.
                    using (System.Drawing.Image loaded = System.Drawing.Image.FromFile(filename))
                    {
                        picEdit.Image = loaded;
                    }
                    FileName = filename;
                    HasChanged = true;
               
        }

        /// <summary>
        /// 清除图片
        /// </summary>
        public void ClearPic()
        {
            
            picEdit.Image = null;
            // With FileName empty and no image, SavePicture takes one of the removal branches
            // instead of re-reading a file.
            FileName = string.Empty;
            HasChanged = true;

            // Subscribers get a null ImgByte here because the image was just cleared.
            DOControlEndEdit();

        }

        /// <summary>
        /// 另存为文件
        /// </summary>
        /// <param name="filename"></param>
        public void SaveAsFile(string filename)
        {
            // System.Drawing picks the format from the image itself, not from the extension chosen
            // in the dialog.
            picEdit.Image.Save(filename);
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stores its value as a byte array and shows cmsPic instead of its built-in menu, so the
        /// three menu items are the only editing path.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit picEdit;
        private System.Windows.Forms.ContextMenuStrip cmsPic;
        private System.Windows.Forms.ToolStripMenuItem cmsbtnLoad;
        private System.Windows.Forms.ToolStripMenuItem cmsbtnSaveAs;
        private System.Windows.Forms.ToolStripMenuItem cmsbtnClear;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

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
            this.components = new System.ComponentModel.Container();
            this.picEdit = new DevExpress.XtraEditors.PictureEdit();
            this.cmsPic = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsbtnLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsbtnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsbtnClear = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).BeginInit();
            this.cmsPic.SuspendLayout();
            this.SuspendLayout();
            // 
            // picEdit
            // 
            this.picEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picEdit.Location = new System.Drawing.Point(0, 0);
            this.picEdit.Name = "picEdit";
            this.picEdit.Properties.ContextMenuStrip = this.cmsPic;
            this.picEdit.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picEdit.Properties.ShowMenu = false;
            this.picEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picEdit.Size = new System.Drawing.Size(196, 184);
            this.picEdit.TabIndex = 2;
            // 
            // cmsPic
            // 
            this.cmsPic.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsbtnLoad,
            this.cmsbtnSaveAs,
            this.cmsbtnClear});
            this.cmsPic.Name = "cmsPic";
            this.cmsPic.Size = new System.Drawing.Size(107, 70);
            // 
            // cmsbtnLoad
            // 
            this.cmsbtnLoad.Name = "cmsbtnLoad";
            this.cmsbtnLoad.Size = new System.Drawing.Size(106, 22);
            this.cmsbtnLoad.Text = "载入";
            this.cmsbtnLoad.Click += new System.EventHandler(this.cmsbtnLoad_Click);
            // 
            // cmsbtnSaveAs
            // 
            this.cmsbtnSaveAs.Name = "cmsbtnSaveAs";
            this.cmsbtnSaveAs.Size = new System.Drawing.Size(106, 22);
            this.cmsbtnSaveAs.Text = "另存为";
            this.cmsbtnSaveAs.Click += new System.EventHandler(this.cmsbtnSaveAs_Click);
            // 
            // cmsbtnClear
            // 
            this.cmsbtnClear.Name = "cmsbtnClear";
            this.cmsbtnClear.Size = new System.Drawing.Size(106, 22);
            this.cmsbtnClear.Text = "清除";
            this.cmsbtnClear.Click += new System.EventHandler(this.cmsbtnClear_Click);
            // 
            // CPictureControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picEdit);
            this.Name = "CPictureControl";
            this.Size = new System.Drawing.Size(196, 184);
            ((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).EndInit();
            this.cmsPic.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
