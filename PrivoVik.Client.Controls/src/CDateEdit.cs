using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// Date editor registered as "CDateEdit". EditValue is the date as text in the chosen format
    /// (null when empty), or a DateTime (DBNull when empty) when it was given one, as a grid cell
    /// does; Value is the DateTime, or null when empty. Value accepts a DateTime, a
    /// date string, null or DBNull. A Delete button clears it, any other button opens a calendar.
    /// </summary>
    public class CDateEdit : ButtonEdit
    {
        static CDateEdit()
        {
            CRepositoryItemDateEdit.Register();
        }

        private DateTime m_DateValue = DateTime.Today;
        private bool m_IsNull = true;
        private EDateTimeFormat m_Format = EDateTimeFormat.ShortDate;
        private string m_CustomFormat = "yyyy-MM-dd";
        private int m_Showing;
        private bool m_DateEditValue;
        private bool m_Typing;
        private CalendarDropDown m_DropDown;
        private MonthCalendar m_Calendar;

        public event EventHandler ValueChanged;

        public CDateEdit()
        {
            DataBindings.CollectionChanged += new CollectionChangeEventHandler(DataBindings_CollectionChanged);
            Properties.CustomDisplayText += new CustomDisplayTextEventHandler(Properties_CustomDisplayText);
        }

        /// <summary>
        /// A DateTime given to the base editor (the DateTime mode) shows in the pattern of Format, as the text does.
        /// </summary>
        private void Properties_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
                e.DisplayText = ((DateTime)e.Value).ToString(FormatString, CultureInfo.InvariantCulture);
        }

        public override string EditorTypeName
        {
            get { return CRepositoryItemDateEdit.EditorName; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new CRepositoryItemDateEdit Properties
        {
            get { return base.Properties as CRepositoryItemDateEdit; }
        }

        /// <summary>
        /// The date, or null when empty. Binding pushes of an empty value become DBNull through
        /// the Parse handler added in OnBindingsChanged.
        /// </summary>
        [Bindable(true), DefaultValue(null)]
        public object Value
        {
            get { return m_IsNull ? null : (object)m_DateValue; }
            set { SetDate(ToDate(value)); }
        }

        /// <summary>
        /// The date held, also while the editor is empty; setting it fills the editor.
        /// </summary>
        public DateTime DateValue
        {
            get { return m_DateValue; }
            set { SetDate(value); }
        }

        [DefaultValue(true)]
        /// <summary>
        /// An empty date reads as the mask's placeholder text, as the masked editor's did.
        /// </summary>
        public override string Text
        {
            get { string text = base.Text; return m_IsNull && string.IsNullOrEmpty(text) ? "____-__-__" : text; }
            set { base.Text = value; }
        }

        public bool IsNull
        {
            get { return m_IsNull; }
            set
            {
                if (value)
                    SetDate(null);
                else if (m_IsNull)
                    SetDate(m_DateValue);
            }
        }

        public EDateTimeFormat Format
        {
            get { return m_Format; }
            set { m_Format = value; ShowText(); }
        }

        /// <summary>
        /// The pattern used when Format is Custom.
        /// </summary>
        public string CustomFormat
        {
            get { return m_CustomFormat; }
            set { m_CustomFormat = value; ShowText(); }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set
            {
                Properties.ReadOnly = value;
                foreach (EditorButton b in Properties.Buttons)
                    b.Enabled = !value;
            }
        }

        /// <summary>
        /// The pattern of the text shown for a Format.
        /// </summary>
        public string FormatString
        {
            get
            {
                switch (m_Format)
                {
                    case EDateTimeFormat.Custom:
                    case EDateTimeFormat.CustomFormat:
                        return string.IsNullOrEmpty(m_CustomFormat) ? "yyyy-MM-dd" : m_CustomFormat;
                    case EDateTimeFormat.DateTime:
                    case EDateTimeFormat.ShortDateTime:
                        return "yyyy-MM-dd HH:mm";
                    case EDateTimeFormat.FullDateTime:
                    case EDateTimeFormat.LongDateTime:
                        return "yyyy-MM-dd HH:mm:ss";
                    case EDateTimeFormat.LongTime:
                        return "HH:mm:ss";
                    case EDateTimeFormat.ShortTime:
                    case EDateTimeFormat.TextHM:
                        return "HH:mm";
                    default:
                        return "yyyy-MM-dd";
                }
            }
        }

        /// <summary>
        /// null, DBNull, blank text and text that is no date all mean "empty".
        /// </summary>
        private DateTime? ToDate(object value)
        {
            if (value == null || value is DBNull)
                return null;
            if (value is DateTime)
                return (DateTime)value;
            string text = value.ToString().Trim();
            if (text == "")
                return null;
            DateTime d;
            string[] formats = { FormatString, "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy/MM/dd", "yyyy-M-d" };
            if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                return d;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                return d;
            return null;
        }

        private void SetDate(DateTime? date)
        {
            bool changed = date.HasValue ? (m_IsNull || m_DateValue != date.Value) : !m_IsNull;
            m_IsNull = !date.HasValue;
            if (date.HasValue)
                m_DateValue = date.Value;
            ShowText();
            if (changed)
                OnValueChanged(EventArgs.Empty);
        }

        private void ShowText()
        {
            m_Showing++;
            try
            {
                if (m_DateEditValue)
                    base.EditValue = m_IsNull ? (object)DBNull.Value : m_DateValue;
                else
                    base.EditValue = m_IsNull ? null : m_DateValue.ToString(FormatString, CultureInfo.InvariantCulture);
            }
            finally
            {
                m_Showing--;
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        /// <summary>
        /// A value typed by the user or set through EditValue (text or DateTime) becomes the date.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            if (m_Showing == 0)
            {
                // A grid cell gives a DateTime or DBNull; the editor then hands back the same kind.
                if (!m_Typing && (EditValue is DateTime || EditValue is DBNull))
                    m_DateEditValue = true;
                else if (!m_Typing && EditValue is string)
                    m_DateEditValue = false;
                DateTime? date = ToDate(EditValue);
                bool changed = date.HasValue ? (m_IsNull || m_DateValue != date.Value) : !m_IsNull;
                m_IsNull = !date.HasValue;
                if (date.HasValue)
                    m_DateValue = date.Value;
                if (changed)
                    OnValueChanged(EventArgs.Empty);
            }
            base.OnEditValueChanged();
        }

        protected override void OnMaskBox_ValueChanged(object sender, EventArgs e)
        {
            m_Typing = true;
            try
            {
                base.OnMaskBox_ValueChanged(sender, e);
            }
            finally
            {
                m_Typing = false;
            }
        }

        /// <summary>
        /// On leaving, the typed text is shown again in the editor's format (or cleared).
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowText();
        }

        /// <summary>
        /// A binding to Value writes DBNull, not null, for an empty editor.
        /// </summary>
        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            Binding b = e.Element as Binding;
            if (e.Action == CollectionChangeAction.Add && b != null && b.PropertyName == "Value")
                b.Parse += new ConvertEventHandler(Binding_Parse);
        }

        private void Binding_Parse(object sender, ConvertEventArgs e)
        {
            if (e.Value == null)
                e.Value = DBNull.Value;
        }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            if (!Properties.ReadOnly && Enabled)
            {
                if (buttonInfo.Button.Kind == ButtonPredefines.Delete)
                    SetDateByUser(null);
                else
                    ShowCalendar();
            }
            base.OnClickButton(buttonInfo);
        }

        private void SetDateByUser(DateTime? date)
        {
            SetDate(date);
            foreach (Binding b in DataBindings)
                b.WriteValue();
        }

        /// <summary>
        /// Opens a calendar under the editor; picking a day keeps the time of day already held.
        /// </summary>
        public void ShowCalendar()
        {
            if (m_DropDown == null)
            {
                m_Calendar = new MonthCalendar();
                m_Calendar.MaxSelectionCount = 1;
                m_Calendar.DateSelected += new DateRangeEventHandler(Calendar_DateSelected);
                ToolStripControlHost host = new ToolStripControlHost(m_Calendar);
                host.Margin = Padding.Empty;
                host.Padding = Padding.Empty;
                m_DropDown = new CalendarDropDown();
                m_DropDown.Padding = Padding.Empty;
                m_DropDown.Items.Add(host);
            }
            m_Calendar.SetDate(m_IsNull ? DateTime.Today : m_DateValue.Date);
            m_DropDown.Show(this, 0, Height);
        }

        private void Calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            DateTime time = m_IsNull ? DateTime.MinValue : m_DateValue;
            m_DropDown.CloseUp();
            SetDateByUser(e.Start.Date + time.TimeOfDay);
        }

        /// <summary>
        /// The calendar's drop-down. One closed by code keeps Mono's keyboard (keys and Tab go nowhere, and a
        /// click where it lay does not take it back); CloseUp gives it back, as a click on an item does.
        /// </summary>
        private class CalendarDropDown : ToolStripDropDown
        {
            public void CloseUp()
            {
                Close();
                OnItemClicked(new ToolStripItemClickedEventArgs(Items[0]));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_DropDown != null)
            {
                m_DropDown.Dispose();
                m_DropDown = null;
            }
            base.Dispose(disposing);
        }
    }
}
