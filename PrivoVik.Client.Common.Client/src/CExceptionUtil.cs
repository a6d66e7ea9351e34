/*
 * Lets nested handlers share one error dialog: each caller takes an id from BeginException, and
 * the first id issued while none is pending becomes the owner. ShowError on the owner's id clears
 * it, logs the exception and shows a message box, while ShowError on any other id rethrows so the
 * exception rises to the owner's handler. EndException, normally in finally, clears ownership when
 * the owner finishes without error.
 */
using System;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.Client.Common.Client {
	/// <summary>
	/// 出错控制类
	/// </summary>
	public class CExceptionUtil {

		/// <summary>
		/// Last id issued; the first call returns 1, and after int.MaxValue it wraps back to 1.
		/// </summary>
		private static int Level = 0;
		/// <summary>
		/// Id of the handler that owns the dialog, or -1 when no handler does.
		/// </summary>
		private static int FirstControlId = -1;
		/// <summary>
		/// 开始Exception
		/// </summary>
		/// <returns>返回Control Id</returns>
		public static int BeginException() {
			return BeginException(false);
		}
		/// <summary>
		/// 开始Exception
		/// </summary>
		/// <param name="reset">强制开始,如果存在其他异常将被reset</param>
		/// <returns>返回Control Id</returns>
		public static int BeginException(bool reset) {
			Level = Level >= int.MaxValue ? 1 : Level + 1;
			// With reset, a later caller takes ownership even if an earlier one is still pending.
			if (FirstControlId == -1 || reset) {
				FirstControlId = Level;
			}
			return Level;
		}
		/// <summary>
		/// 结束异常(一般用在finally里)
		/// </summary>
		/// <param name="exceptionId">异常Id</param>
		public static void EndException(int exceptionId) {
			if (exceptionId == FirstControlId) {
				FirstControlId = -1;
			}
		}

		/// <summary>
		/// 显示捕捉的异常信息
		/// </summary>
		/// <param name="exceptionId">异常Id</param>
		/// <param name="e">异常实体</param>
		public static void ShowError(int exceptionId, Exception e) {
			//如果自己捕获的异常,则调用输出
			if (exceptionId == FirstControlId) {
				FirstControlId = -1;
				string msg = e.Message;
				string title = "";
				try {
					Exception es = e;
					string thisShowMsg = GetErrorMessage(es);
					string innerShowMsg = "";
					// Walks the whole inner chain, adding only CommonException messages and
					// putting each deeper one in front, so with A(B(C)) the text reads C, then B,
					// then A.
					while (es.InnerException != null) {
						es = es.InnerException;
						if (es is CommonException) {
							string tmpInnerMsg = GetErrorMessage(es);
							innerShowMsg = tmpInnerMsg + "\r\n" + innerShowMsg;
						}

					}
					if (innerShowMsg != "") {
						msg = innerShowMsg + "\r\n" + thisShowMsg;
					}
					else {
						msg = thisShowMsg;
					}
					title = "错误";
				}
				catch (Exception ex) {
					LoggerFactory.Instance.Logger.WriteLog(ex);
				}
				try {
					LoggerFactory.Instance.Logger.WriteLog(e);
				}
				catch {
				}
				MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else {
				// A non-owner passes the exception up to the owning handler instead of showing a
				// dialog.
				throw e;
			}
		}

		private static string GetErrorMessage(Exception e) {
			if (e is CommonException) {
				CommonException ce = (CommonException)e;
				string errorMsg = CMsgUtil.GetMessage(ce.Message, new object[0]);
				// Without Arguments the looked-up text is returned as is, so braces in it are not
				// read as format placeholders.
				if (ce.Arguments != null) {
					errorMsg = string.Format(errorMsg, ce.Arguments);
				}
				return errorMsg;
			}
			else {
				return e.Message;
			}
		}
	}

}
