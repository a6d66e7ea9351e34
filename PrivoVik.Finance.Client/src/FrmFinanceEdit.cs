/*
 * Provides a base edit screen for one finance document, held as a DataSet with a single header row
 * and an optional table of lines. LoadData reads the form args and either fetches a saved document
 * or builds a new one; both paths end in Bind, which ties the header editors and the grid to the
 * fresh DataSet and resets the dirty flag. The subclass supplies the table and column names and
 * the fetch, store, remove and confirm calls. Saving, deleting and confirming each reload or
 * replace Doc, so no row reference should be held across them. Closing asks to save only after a
 * user edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;

namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// The plain edit screen of a finance document that the lists open by menu name: its header fields bound to
    /// editors, its lines (if any) in an editable grid, loaded by the id in the args ("action=new|edit;&lt;id&gt;=..;
    /// isreadonly=T"), saved, deleted and confirmed through the document's proxies (given by the subclass).
    /// </summary>
    public abstract class FrmFinanceEdit : frmBase
    {
        protected ToolStrip tlbOperator = new ToolStrip();
        protected ToolStripButton btnNew, btnSave, btnDelete, btnConfirm, btnUnConfirm, btnAddLine, btnDeleteLine;
        protected Panel pnlHeader = new Panel();
        protected GridControl grdDetail;
        protected GridView grvDetail;
        protected DataSet Doc;
        protected bool IsReadOnly;
        /// <summary>
        /// Recreated in each Bind so that no binding is left on the previous document's table.
        /// </summary>
        private BindingSource m_Header;
        /// <summary>
        /// Pairs of column name and caption; the caption names the empty field in the save message.
        /// </summary>
        private List<string[]> m_Required = new List<string[]>();
        private List<Control> m_Editors = new List<Control>();
        /// <summary>
        /// The count of editors placed so far, which gives the next one's grid cell.
        /// </summary>
        private int m_Field;
        /// <summary>
        /// Set by the table events hooked in Bind; CanClose needs both this and Doc.HasChanges.
        /// </summary>
        private bool m_Dirty;

        protected FrmFinanceEdit()
        {
            this.ClientSize = new System.Drawing.Size(860, 560);
            btnNew = Button("btnNew", "新增", delegate { NewDocument(); });
            btnSave = Button("btnSave", "保存", delegate { SaveDocument(); });
            btnDelete = Button("btnDelete", "删除", delegate { DeleteDocument(); });
            btnConfirm = Button("btnConfirm", "审核", delegate { ConfirmDocument(true); });
            btnUnConfirm = Button("btnUnConfirm", "撤消审核", delegate { ConfirmDocument(false); });
            Button("btnClose", "关闭", delegate { this.Close(); });
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.AutoScroll = true;
            this.Controls.Add(pnlHeader);
            this.Controls.Add(tlbOperator);
            // DetailTable is virtual and read inside the base constructor, so a subclass override
            // runs before the subclass constructor body and must not rely on its fields.
            if (DetailTable != null)
            {
                btnAddLine = Button("btnAddLine", "增加明细", delegate { AddLine(); });
                btnDeleteLine = Button("btnDeleteLine", "删除明细", delegate { DeleteLine(); });
                grdDetail = new GridControl();
                grvDetail = new GridView();
                grdDetail.Name = "grdDetail";
                grdDetail.MainView = grvDetail;
                grdDetail.ViewCollection.Add(grvDetail);
                grvDetail.GridControl = grdDetail;
                grdDetail.Dock = DockStyle.Fill;
                this.Controls.Add(grdDetail);
                // The header panel and toolbar are docked to the top, and bringing the grid to the
                // front makes it fill only the space they leave.
                grdDetail.BringToFront();
            }
        }

        private ToolStripButton Button(string name, string text, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text);
            b.Name = name;
            // The name is kept in Tag as well as Name, since the permission check in Init receives
            // the whole toolbar.
            b.Tag = name;
            b.Click += click;
            tlbOperator.Items.Add(b);
            return b;
        }

        protected abstract string HeaderTable { get; }
        protected virtual string DetailTable { get { return null; } }
        protected abstract string KeyColumn { get; }
        /// <summary>The name of the id in the args.</summary>
        protected abstract string IdArg { get; }
        /// <summary>The header column that says the document is confirmed ("T" or a user id), null if it has none.</summary>
        protected virtual string ConfirmColumn { get { return null; } }
        protected abstract DataSet Fetch(string id);
        protected abstract void Store(DataSet changes);
        protected abstract void Remove(string id);
        /// <summary>Confirms or unconfirms the saved document; null when it cannot be.</summary>
        protected virtual void SetConfirmed(bool confirm) { }
        protected abstract DataSet NewSet();
        protected virtual void InitHeader(DataRow header) { }
        protected virtual void InitLine(DataRow line) { }
        /// <summary>A rule of the document; the message when it is broken, else null.</summary>
        protected virtual string Check() { return null; }

        protected DataRow Header
        {
            get { return Doc == null || Doc.Tables[HeaderTable].Rows.Count == 0 ? null : Doc.Tables[HeaderTable].Rows[0]; }
        }

        protected string CurrentId
        {
            get { return Header == null ? "" : Header[KeyColumn].ToString(); }
        }

        /// <summary>An editor of a header column (a required one is marked with *).</summary>
        protected void AddField(string column, string caption, bool required)
        {
            Label lbl = new Label();
            lbl.Text = caption + (required ? "*" : "");
            TextBox txt = new TextBox();
            txt.Name = "txt" + column;
            txt.Tag = column;
            // The fifth field (m_Field 4) goes to col 1, row 1, so its label sits at x=273, y=36
            // and the panel grows to 68 px.
            int col = m_Field % 3, row = m_Field / 3;
            // three columns within the 823 px the console gives a screen at 1024x768
            lbl.SetBounds(8 + col * 265, 8 + row * 28, 85, 18);
            txt.SetBounds(95 + col * 265, 5 + row * 28, 165, 21);
            pnlHeader.Controls.Add(lbl);
            pnlHeader.Controls.Add(txt);
            // The panel is sized to the row of the newest field, so the fields must be added in
            // order.
            pnlHeader.Height = 40 + row * 28;
            m_Editors.Add(txt);
            if (required)
            {
                m_Required.Add(new string[] { column, caption });
            }
            m_Field++;
        }

        public override void Init(string args)
        {
            base.Init(args);
            if (this.Tag != null)
            {
                // The form's Tag is passed as the key for the toolbar's permission check.
                CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlbOperator);
            }
        }

        public override void LoadData(string args)
        {
            base.LoadData(args);
            Hashtable ht = CUtil.ParseFormArgs(args);
            // The read-only flag is matched without case, so "t" counts, and any other value
            // leaves the screen editable.
            IsReadOnly = ht.Contains("isreadonly") && ht["isreadonly"].ToString().ToUpper() == "T";
            string action = ht.Contains("action") ? ht["action"].ToString().ToLower() : "new";
            // An "edit" action without the id arg falls through to a new document, as does a
            // missing or unknown action.
            if (action == "edit" && ht.Contains(IdArg))
            {
                LoadDocument(ht[IdArg].ToString());
            }
            else
            {
                NewDocument();
            }
        }

        protected void LoadDocument(string id)
        {
            // NewSet gives the schema, and the fetched data is merged into it.
            Doc = NewSet();
            Doc.Merge(Fetch(id));
            // Merged rows come in as Added; accepting them makes them Unchanged, so a document
            // that was only loaded has no changes to store.
            Doc.AcceptChanges();
            if (Header == null)
            {
                CMsgUtil.ShowMessage("单据不存在!");
                // A missing id does not leave an empty screen; the user gets a new document
                // instead.
                NewDocument();
                return;
            }
            Bind();
        }

        private void NewDocument()
        {
            Doc = NewSet();
            DataRow header = Doc.Tables[HeaderTable].NewRow();
            // A new header receives its id at once, so lines added before the first save can
            // already point to it.
            header[KeyColumn] = CUtil.NewId();
            InitHeader(header);
            Doc.Tables[HeaderTable].Rows.Add(header);
            Bind();
        }

        private void Bind()
        {
            // the boxes let go of the last document, and the new one gets a binding source of its own (Mono's bindings
            // otherwise write a box's old text into the new row and rewrite a box while it is typed in)
            foreach (Control c in m_Editors)
            {
                c.DataBindings.Clear();
                c.Text = "";
            }
            m_Header = new BindingSource(Doc.Tables[HeaderTable], "");
            foreach (Control c in m_Editors)
            {
                Binding b = new Binding("Text", m_Header, (string)c.Tag, true, DataSourceUpdateMode.OnPropertyChanged);
                b.NullValue = "";
                b.FormattingEnabled = true; // Mono's constructor drops it: a date still being typed is thrown, not reported
                if (Doc.Tables[HeaderTable].Columns[(string)c.Tag].DataType == typeof(DateTime))
                    b.FormatString = "yyyy-MM-dd";
                c.DataBindings.Add(b);
            }
            if (grdDetail != null)
            {
                grdDetail.DataSource = Doc.Tables[DetailTable];
                // Columns are generated only on the first bind, and later documents reuse them.
                if (grvDetail.Columns.Count == 0)
                {
                    grvDetail.PopulateColumns();
                }
            }
            // Only what the user changes from here on makes closing ask to save.
            m_Dirty = false;
            foreach (DataTable t in Doc.Tables)
            {
                // Each Bind hooks a new DataSet, so handlers are not stacked on a table across
                // reloads.
                t.ColumnChanged += delegate { m_Dirty = true; };
                t.RowDeleted += delegate { m_Dirty = true; };
            }
            SetState();
        }

        protected bool IsConfirmed
        {
            get
            {
                if (ConfirmColumn == null || Header == null) return false;
                string v = Header[ConfirmColumn].ToString();
                // A flag column ending in "_id" means confirmed when it holds any value; any other
                // column means confirmed only when it holds "T", so "F" or null reads as
                // unconfirmed.
                return ConfirmColumn.EndsWith("_id") ? v != "" : v == "T";
            }
        }

        private void SetState()
        {
            // A confirmed document is locked until it is unconfirmed, even when the screen is not
            // read-only.
            bool editable = !IsReadOnly && !IsConfirmed;
            foreach (Control c in m_Editors)
            {
                ((TextBox)c).ReadOnly = !editable;
            }
            btnSave.Enabled = btnDelete.Enabled = editable;
            btnNew.Enabled = !IsReadOnly;
            btnConfirm.Visible = btnUnConfirm.Visible = ConfirmColumn != null;
            btnConfirm.Enabled = editable;
            btnUnConfirm.Enabled = !IsReadOnly && IsConfirmed;
            if (grdDetail != null)
            {
                grvDetail.OptionsBehavior.Editable = editable;
                btnAddLine.Enabled = btnDeleteLine.Enabled = editable;
            }
        }

        private void EndEdits()
        {
            // Validate pushes the focused box's text into the row, and EndEdit then commits the
            // current row; the grid steps do the same for a cell still in edit.
            this.Validate();
            m_Header.EndEdit();
            if (grvDetail != null)
            {
                grvDetail.PostEditor();
                grvDetail.UpdateCurrentRow();
            }
        }

        protected bool SaveDocument()
        {
            EndEdits();
            if (Header == null) return false;
            foreach (string[] r in m_Required)
            {
                // Values are trimmed, so a field holding only spaces also counts as empty.
                if (Header[r[0]].ToString().Trim() == "")
                {
                    CMsgUtil.ShowMessage(r[1] + "不能为空!");
                    return false;
                }
            }
            string message = Check();
            if (message != null)
            {
                CMsgUtil.ShowMessage(message);
                return false;
            }
            DataSet changes = Doc.GetChanges();
            // With nothing changed, saving succeeds without calling Store and without a reload.
            if (changes == null) return true;
            int nBeginPoint = CExceptionUtil.BeginException();
            try
            {
                Store(changes);
                // Accepting only after Store returns means a failed store keeps the rows as
                // changes, so the user can try again.
                Doc.AcceptChanges();
                CExceptionUtil.EndException(nBeginPoint);
            }
            catch (Exception error)
            {
                CExceptionUtil.ShowError(nBeginPoint, error);
                return false;
            }
            // After a save the document is fetched again, which brings in values set by the store
            // and rebinds the screen.
            LoadDocument(CurrentId);
            return true;
        }

        private void DeleteDocument()
        {
            // A header that was never saved only has to be discarded, so no question is asked and
            // Remove is not called.
            if (Header == null || Header.RowState == DataRowState.Added)
            {
                NewDocument();
                return;
            }
            if (CMsgUtil.ShowQuestion("确定要删除吗?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            int nBeginPoint = CExceptionUtil.BeginException();
            try
            {
                Remove(CurrentId);
                CExceptionUtil.EndException(nBeginPoint);
                // After a delete the screen starts a new document rather than showing the removed
                // one.
                NewDocument();
            }
            catch (Exception error)
            {
                CExceptionUtil.ShowError(nBeginPoint, error);
            }
        }

        private void ConfirmDocument(bool confirm)
        {
            // Confirming saves first and stops if the save fails; unconfirming skips the save, so
            // unsaved edits are dropped by the reload after it.
            if (confirm && !SaveDocument()) return;
            int nBeginPoint = CExceptionUtil.BeginException();
            try
            {
                SetConfirmed(confirm);
                CExceptionUtil.EndException(nBeginPoint);
            }
            catch (Exception error)
            {
                CExceptionUtil.ShowError(nBeginPoint, error);
            }
            // The reload runs even when SetConfirmed threw, so the screen shows the stored state
            // either way.
            LoadDocument(CurrentId);
        }

        /// <summary>Sets the confirm columns of the header (the caller saves the document).</summary>
        protected void MarkConfirmed(bool confirm, string flag, string userId, string userName, string date)
        {
            // The flag is set to the user id or "T" on confirm, and cleared to DBNull or "F" on
            // unconfirm, matching what IsConfirmed reads; this needs a header row.
            Header[flag] = confirm ? (flag.EndsWith("_id") ? CApp.CurrentSession.UserId : "T") : (flag.EndsWith("_id") ? (object)DBNull.Value : "F");
            // A null column name skips that column, so a document can record only some of user id,
            // user name and date.
            if (userId != null) Header[userId] = confirm ? (object)CApp.CurrentSession.UserId : DBNull.Value;
            if (userName != null) Header[userName] = confirm ? (object)CApp.CurrentSession.UserName : DBNull.Value;
            if (date != null) Header[date] = confirm ? (object)CCltUtil.GetServerTime() : DBNull.Value;
        }

        private void AddLine()
        {
            EndEdits();
            DataRow line = Doc.Tables[DetailTable].NewRow();
            // The line gets a new id in the first column of the detail table's primary key, so
            // that table must have a key defined.
            line[Doc.Tables[DetailTable].PrimaryKey[0]] = CUtil.NewId();
            // The line is tied to the header through a column in the detail table that carries the
            // header's key name.
            line[KeyColumn] = CurrentId;
            InitLine(line);
            Doc.Tables[DetailTable].Rows.Add(line);
        }

        private void DeleteLine()
        {
            DataRow line = grvDetail.GetFocusedDataRow();
            // An unsaved line is removed outright, while a saved one is marked deleted so
            // GetChanges carries the delete to Store.
            if (line != null) line.Delete();
        }

        public override bool CanClose()
        {
            EndEdits();
            if (Doc != null && m_Dirty && Doc.HasChanges() && !IsReadOnly)
            {
                DialogResult r = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (r == DialogResult.Cancel) return false;
                // A failed save returns false, which keeps the screen open.
                if (r == DialogResult.Yes) return SaveDocument();
            }
            return true;
        }

        /// <summary>The sum of a decimal column over the lines that are not deleted.</summary>
        protected decimal SumLines(string column)
        {
            decimal sum = 0;
            foreach (DataRow r in Doc.Tables[DetailTable].Rows)
            {
                // Deleted rows are skipped before they are read, since reading their current
                // values throws; lines of 10, null and a deleted 5 sum to 10.
                if (r.RowState != DataRowState.Deleted && r[column] != DBNull.Value) sum += Convert.ToDecimal(r[column]);
            }
            return sum;
        }
    }
}
