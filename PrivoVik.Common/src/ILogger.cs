/*
 * Writes log entries from either a text message or an exception.
 */
using System;

namespace PrivoVik.Common
{
    public interface ILogger
    {
        void WriteLog(string info);
        void WriteLog(Exception e);
    }
}
