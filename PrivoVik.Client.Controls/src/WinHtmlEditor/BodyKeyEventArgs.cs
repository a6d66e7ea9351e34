using System;
using System.ComponentModel;

namespace PrivoVik.Client.Controls.WinHtmlEditor
{
	/// <summary>
	/// This arguments give you information about a key down event
	/// </summary>
	public class BodyKeyEventArgs : EventArgs
	{
		private bool _ShiftKey;
		private bool _CtrlKey;
		private bool _AltKey;
		private bool _EnterKey;
		/// <summary>
		/// The -1 default is always replaced by the constructor, so KeyCode is exactly what the
		/// caller passes.
		/// </summary>
		private int _KeyCode = -1;		

		/// <summary>
		/// Alt comes before Ctrl here, unlike the field order. Callers must follow this parameter
		/// order, not the property list.
		/// </summary>
		public BodyKeyEventArgs( bool x_ShiftKey, bool x_AltKey, bool x_CtrlKey, bool x_EnterKey, int x_KeyCode)
		{
			this._ShiftKey = x_ShiftKey;
			this._AltKey = x_AltKey;
			this._CtrlKey = x_CtrlKey;
			this._EnterKey = x_EnterKey;
			this._KeyCode = x_KeyCode;
		}

		/// <summary>
		/// Indicates wheather the ALT key was pressed when the event occured.
		/// </summary>
		[Description("Indicates wheather the ALT key was pressed when the event occured.")]
		public bool AltKey
		{
			get { return this._AltKey; }
		}
				
		/// <summary>
		/// Indicates wheather the CTRL key was pressed when the event occured.
		/// </summary>
		[Description("Indicates wheather the CTRL key was pressed when the event occured.")]
		public bool CtrlKey
		{
			get { return this._CtrlKey; }
		}

		/// <summary>
		/// Indicates wheather the ENTER key was pressed when the event occured.
		/// </summary>
		[Description("Indicates wheather the ENTER key was pressed when the event occured.")]
		public bool EnterKey
		{
			get { return this._EnterKey; }
		}

		/// <summary>
		/// Gets the ASCII value of the keyboard character pressed when the event occured
		/// </summary>
		[Description("Gets the ASCII value of the keyboard character pressed when the event occured")]
		public int KeyCode
		{
			get { return this._KeyCode; }
		}

		/// <summary>
		/// Indicates wheather the SHIFT key was pressed when the event occured.
		/// </summary>
		[Description("Indicates wheather the SHIFT key was pressed when the event occured.")]
		public bool ShiftKey
		{
			get { return this._ShiftKey; }
		}
	}

}
