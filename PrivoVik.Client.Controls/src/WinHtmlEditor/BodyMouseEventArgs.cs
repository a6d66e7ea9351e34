using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace PrivoVik.Client.Controls.WinHtmlEditor
{
	/// <summary>
	/// This arguments give you information about a mouse event
	/// </summary>
	public class BodyMouseEventArgs : EventArgs
	{
		private System.Drawing.Point _OffsetMousePosition;
		private System.Drawing.Point _ClientMousePosition;
		/// <summary>
		/// MouseButtons is a flags enum, so this may hold several buttons at once.
		/// </summary>
		private System.Windows.Forms.MouseButtons _PressedMouseButton;
		private System.Drawing.Point _MousePositions;

		/// <summary>
		/// The arguments run MousePositions, offset, client, button. All three points share one
		/// type, so the compiler cannot catch a swap.
		/// </summary>
		public BodyMouseEventArgs( Point x_MousePositions, Point x_OffsetMousePosition, Point x_ClientMousePosition, MouseButtons x_PressedMouseButton)
		{
			this._MousePositions = x_MousePositions;
			this._OffsetMousePosition = x_OffsetMousePosition;
			this._ClientMousePosition = x_ClientMousePosition;
			this._PressedMouseButton = x_PressedMouseButton;
		}

		/// <summary>
		/// Gets the position of the mouse cursor in the document's client area
		/// </summary>
		[Description("Gets the position of the mouse cursor in the document's client area")]
		public System.Drawing.Point ClientMousePosition
		{
			get { return this._ClientMousePosition; }
		}

		/// <summary>
		/// Gets the position of a mouse cursor relative to a relatively positioned parent element
		/// </summary>
		[Description("Gets the position of a mouse cursor relative to a relatively positioned parent element")]
		public System.Drawing.Point MousePositions
		{
			get { return this._MousePositions; }
		}

		/// <summary>
		/// Gets the position of the mouse cursor relative the element that raises the event.
		/// </summary>
		[Description("Gets the position of the mouse cursor relative the element that raises the event.")]
		public System.Drawing.Point OffsetMousePosition
		{
			get { return this._OffsetMousePosition; }
		}

		/// <summary>
		/// Gets the mouse button that was clicked when the event occured.
		/// </summary>
		[Description("Gets the mouse button that was clicked when the event occured.")]
		public System.Windows.Forms.MouseButtons PressedMouseButton
		{
			get { return this._PressedMouseButton; }
		}
	}
}
