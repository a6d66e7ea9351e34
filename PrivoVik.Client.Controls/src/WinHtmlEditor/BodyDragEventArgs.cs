using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace PrivoVik.Client.Controls.WinHtmlEditor
{
	/// <summary>
	/// Thsi arguments give you information about a drag event
	/// </summary>
	public class BodyDragEventArgs : EventArgs
	{
	/// <summary>
	/// Carries the same mouse data as BodyMouseEventArgs and the same key data as BodyKeyEventArgs
	/// in one read-only object.
	/// </summary>
	private bool shiftKey;
	private Point offsetMousePosition;
	private Point clientMousePosition;
	private MouseButtons pressedMouseButton;
	private bool ctrlKey;
	private Point mousePosition;
	private bool altKey;
	private bool enterKey;		
	/// <summary>
	/// The -1 default is always replaced by the constructor, so it never reaches a handler.
	/// </summary>
	private int keyCode = -1;		
		/// <summary>
		/// Here keyCode comes before the modifier flags, whereas BodyKeyEventArgs takes it last.
		/// The flags follow shift, alt, ctrl, enter.
		/// </summary>
		public BodyDragEventArgs(Point x_mousePosition, Point x_offsetMousePosition, Point x_clientMousePosition,
            MouseButtons x_pressedMouseButton, int x_keyCode, bool x_shiftKey, bool x_altKey, bool x_ctrlKey, bool x_enterKey )
		{
			this.mousePosition = x_mousePosition;
			this.offsetMousePosition = x_offsetMousePosition;
			this.clientMousePosition = x_clientMousePosition;
			this.pressedMouseButton = x_pressedMouseButton;
			this.keyCode = x_keyCode;
			this.shiftKey = x_shiftKey;
			this.altKey = x_altKey;
			this.ctrlKey = x_ctrlKey;
			this.enterKey = x_enterKey;
		}

		/// <summary>
		/// Indicates wheather the ALT key was pressed when the event occured.
		/// </summary>
		[Description("Indicates wheather the ALT key was pressed when the event occured.")]
		public bool AltKey
		{
			get { return this.altKey; }
		}

		/// <summary>
		/// Gets the position of the mouse cursor in the document's client area
		/// </summary>
		[Description("Gets the position of the mouse cursor in the document's client area")]
		public System.Drawing.Point ClientMousePosition
		{
			get { return this.clientMousePosition; }
		}

		/// <summary>
		/// Indicates wheather the CTRL key was pressed when the event occured.
		/// </summary>
		[Description("Indicates wheather the CTRL key was pressed when the event occured.")]
		public bool CtrlKey
		{
			get { return this.ctrlKey; }
		}
		
		/// <summary>
		/// Indicates wheather the ENTER key was pressed when the event occured.
		/// </summary>
		[Description("Indicates wheather the ENTER key was pressed when the event occured.")]
		public bool EnterKey
		{
			get { return this.enterKey; }
		}

		/// <summary>
		/// Gets the ASCII value of the keyboard character pressed when the event occured
		/// </summary>
		[Description("Gets the ASCII value of the keyboard character pressed when the event occured")]
		public int KeyCode
		{
			get { return this.keyCode; }
		}

		/// <summary>
		/// Gets the position of a mouse cursor relative to a relatively positioned parent element
		/// </summary>
		[Description("Gets the position of a mouse cursor relative to a relatively positioned parent element")]
		public System.Drawing.Point MousePositions
		{
			// The property is named MousePositions to match BodyMouseEventArgs, though the field
			// is singular.
			get { return this.mousePosition; }
		}

		/// <summary>
		/// Gets the position of the mouse cursor relative the element that raises the event.
		/// </summary>
		[Description("Gets the position of the mouse cursor relative the element that raises the event.")]
		public System.Drawing.Point OffsetMousePosition
		{
			get { return this.offsetMousePosition; }
		}

		/// <summary>
		/// Gets the mouse button that was clicked when the event occured.
		/// </summary>
		[Description("Gets the mouse button that was clicked when the event occured.")]
		public System.Windows.Forms.MouseButtons PressedMouseButton
		{
			get { return this.pressedMouseButton; }
		}

		/// <summary>
		/// Indicates wheather the SHIFT key was pressed when the event occured.
		/// </summary>
		[Description("Indicates wheather the SHIFT key was pressed when the event occured.")]
		public bool ShiftKey
		{
			get { return this.shiftKey; }
		}
	}
}
