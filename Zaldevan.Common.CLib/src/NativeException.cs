/*
 * Exception type with the three usual constructors, each forwarding to the matching
 * ApplicationException constructor.
 */
using System;

namespace Zaldevan.Common.CLib
{
    public class NativeException : ApplicationException
    {
        public NativeException(string message, Exception inner) : base(message, inner)
        {
        }

        public NativeException()
            : base()
        {
        }

        public NativeException(string message)
            : base(message)
        {
        }
    }
}
