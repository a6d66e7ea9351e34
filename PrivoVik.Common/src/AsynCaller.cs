/*
 * Runs a delegate on a thread-pool thread through BeginInvoke and hands its outcome to an optional
 * callback. The completion routine always calls EndInvoke, which returns the result or rethrows
 * what the work threw. It then passes the result to the callback. Exceptions from the work or from
 * the callback go to an exception handler, which is itself started asynchronously. Overloads
 * without a handler use one that writes to the Windows event log.
 */
using System.Diagnostics;
using System;

namespace PrivoVik.Common 
{
    /// <summary>
    /// 异步调用代理
    /// </summary>
    public class AsynCaller
    {
        #region 私有代理定义
        /// <summary>
        /// 异步调用主体代理
        /// </summary>
        public delegate T InvokeMethod<T>();
        /// <summary>
        /// 异步调用完成回调执行代理
        /// 【回调执行方法不能与调用方法使用相同的数据结构，否则会造成死循环】
        /// </summary>
        /// <param name="result"></param>
        public delegate void CallbackMethod<T>(T result);
        /// <summary>
        /// 异步调用主体代理
        /// </summary>
        public delegate void InvokeMethodNonReturn();
        /// <summary>
        /// 异步调用完成回调执行代理
        /// 【回调执行方法不能与调用方法使用相同的数据结构，否则会造成死循环】
        /// </summary>
        public delegate void CallbackMethodNonReturn();
        /// <summary>
        /// 异步调用异常处理代理
        /// </summary>
        /// <param name="ex"></param>
        public delegate void CallbackExceptionHandler(Exception ex);
        #endregion

        #region 静态异步调用方法
        #region 无参数, 有返回结果的调用
        /// <summary>
        /// 异步调用方法
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="invokeMethod">异步调用方法</param>
        /// <param name="callbackMethod">异步调用完成回调执行方法</param>
        public static void Excute<TResult>(InvokeMethod<TResult> invokeMethod, CallbackMethod<TResult> callbackMethod)
        {
            // The default handler writes the exception's source, message and stack trace to the
            // event log.
            Excute(invokeMethod, callbackMethod, DiagnosticsExceptionHandler);
        }

        /// <summary>
        /// 异步调用方法
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="invokeMethod">异步调用方法</param>
        /// <param name="callbackMethod">异步调用完成回调执行方法</param>
        public static void Excute<TResult>(InvokeMethod<TResult> invokeMethod, CallbackMethod<TResult> callbackMethod,CallbackExceptionHandler exceptionHandler)
        {
            // BeginInvoke returns at once and gives the caller no IAsyncResult; the anonymous
            // routine runs after invokeMethod finishes, on a pool thread.
            invokeMethod.BeginInvoke(delegate(IAsyncResult ar)
            {
                try
                {
                    if (callbackMethod == null)
                    {
                        // EndInvoke is called even without a callback, so an exception thrown by
                        // the work is rethrown here and reaches the handler.
                        invokeMethod.EndInvoke(ar);
                    }
                    else
                    {
                        // An exception thrown by callbackMethod itself lands in the same catch as
                        // one from the work.
                        callbackMethod(invokeMethod.EndInvoke(ar));
                    }
                }
                catch (Exception ex)
                {
                    // The handler is started with BeginInvoke and no EndInvoke, so this routine
                    // does not wait for it or see anything it throws.
                    exceptionHandler.BeginInvoke(ex, null, null);
                }
            }, null);
        }
        #endregion
        #region 无参数, 无返回结果的调用
        /// <summary>
        /// 异步调用方法
        /// </summary>
        /// <param name="invokeMethod">异步调用方法</param>
        /// <param name="callbackMethod">异步调用完成回调执行方法</param>
        public static void Excute(InvokeMethodNonReturn invokeMethod, CallbackMethodNonReturn callbackMethod)
        {
            Excute(invokeMethod, callbackMethod, DiagnosticsExceptionHandler);
        }

        /// <summary>
        /// 异步调用方法
        /// </summary>
        /// <param name="invokeMethod">异步调用方法</param>
        /// <param name="callbackMethod">异步调用完成回调执行方法</param>
        public static void Excute(InvokeMethodNonReturn invokeMethod, CallbackMethodNonReturn callbackMethod,CallbackExceptionHandler exceptionHandler)
        {
            invokeMethod.BeginInvoke(delegate(IAsyncResult ar)
            {
                try
                {
                    if (callbackMethod == null)
                    {
                        invokeMethod.EndInvoke(ar);
                    }
                    else
                    {
                        // EndInvoke comes first, so the callback runs only after the work ended
                        // without throwing; if it threw, the callback is skipped.
                        invokeMethod.EndInvoke(ar);
                        callbackMethod();
                    }
                }
                catch (Exception ex)
                {
                    exceptionHandler.BeginInvoke(ex, null, null);
                }
            }, null);
        }
        #endregion

        /// <summary>
        /// 异常诊断处理
        /// </summary>
        /// <param name="ex"></param>
        private static void DiagnosticsExceptionHandler(Exception ex)
        {
            // Entries use "AsynCaller" as the event source and join source, message and stack
            // trace into one string.
            EventLog.WriteEntry("AsynCaller", "Source:" + ex.Source + "  Message:" + ex.Message + " StackTrace:" + ex.StackTrace);
        }
        #endregion
    }
}
