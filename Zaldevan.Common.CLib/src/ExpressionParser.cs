/*
 * Bridges identifier callbacks from an unmanaged expression parser to a managed event.
 * RaiseParseIdentifierEvent reads the native identifier record into an Identifier and passes it to
 * OnParseIdentifier. OnParseIdentifier gives any ParseIdentifier subscribers a fresh ParseResult
 * to fill in. The filled result is then written back into the native result record, tagged 1, 2, 4
 * or 8 for integer, float, string or boolean.
 */
using System;
using System.Runtime.InteropServices;

namespace Zaldevan.Common.CLib
{
    public unsafe partial class ExpressionParser : IDisposable
    {
        private CParser m_pUnmanagedParser;

        public event ParseIdentifierEventHandler ParseIdentifier;

        /// <summary>
        /// Nothing is released when this is called with false.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                 this.DestroyManaged();
            }
        }

        public ExpressionParser()
        {
            this.m_pUnmanagedParser = null;
        }

        private void DestroyManaged()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both pointers must be valid for the duration of the call; the name is read as a
        /// null-terminated UTF-16 string.
        /// </summary>
        internal void RaiseParseIdentifierEvent(_Identifier* pIdentifier, tagParseResult* pResult)
        {
            ParseResult parseResult = null;
            Identifier identifier = null;

            identifier = new Identifier();
            identifier.Name = Marshal.PtrToStringUni(new IntPtr(pIdentifier->pszName));

            // Native codes 1, 2 and 3 map to user, variable and function identifiers; any other
            // code becomes Unknown.
            if (pIdentifier->type == 1)
            {
                identifier.Type = IdentifierType.User;
            }
            else if (pIdentifier->type == 2)
            {
                identifier.Type = IdentifierType.Variable;
            }
            else if (pIdentifier->type == 3)
            {
                identifier.Type = IdentifierType.Function;
            }
            else
            {
                identifier.Type = IdentifierType.Unknown;
            }

            parseResult = OnParseIdentifier(identifier);

            // A DataType that matches none of the four branches leaves pResult untouched.
            if (parseResult.DataType == ResultDataType.Integer)
            {
                pResult->type = 1;
                // Value may hold any integer type (callers box Int64), so it is converted, not unboxed.
                pResult->lVal = Convert.ToInt64(parseResult.Value);
            }
            else if (parseResult.DataType == ResultDataType.Float)
            {
                pResult->type = 2;
                // This cast unboxes, so Value must hold a boxed double exactly.
                pResult->dblVal = (double)parseResult.Value;
            }
            else if (parseResult.DataType == ResultDataType.String)
            {
                pResult->type = 4;
                // The string goes to unmanaged memory first so that its characters can be scanned
                // up to the terminator.
                IntPtr buffer = Marshal.StringToHGlobalUni(parseResult.Value.ToString());
                if (buffer == IntPtr.Zero)
                {
                    pResult->szBuffer[0] = '\0';
                }
                else
                {
                    char* source = (char*)buffer.ToPointer();
                    int length = 0;
                    while (source[length] != '\0')
                    {
                        length++;
                    }

                    // The buffer takes 256 characters plus the terminator. A 300-character value
                    // therefore yields an empty string, not a truncated one.
                    if (length < 257)
                    {
                        for (int i = 0; i <= length; i++)
                        {
                            pResult->szBuffer[i] = source[i];
                        }
                    }
                    else
                    {
                        pResult->szBuffer[0] = '\0';
                    }
                }
                Marshal.FreeHGlobal(buffer);
            }
            else if (parseResult.DataType == ResultDataType.Boolean)
            {
                pResult->type = 8;
                // Value must hold a boxed bool for this unboxing cast.
                pResult->bVal = (bool)parseResult.Value;
            }
        }

        protected virtual ParseResult OnParseIdentifier(Identifier identifier)
        {
            ParseResult result = null;
            ParseIdentifierEventArgs e = null;

            result = new ParseResult();

            e = new ParseIdentifierEventArgs(identifier, result);

            // Copying the delegate keeps the null check and the call on the same handler even if a
            // subscriber is removed in between.
            ParseIdentifierEventHandler handler = this.ParseIdentifier;
            if (handler != null)
            {
                handler(this, e);
            }

            // Handlers fill this result in place; with no subscriber, the default ParseResult is
            // returned.
            return result;
        }
    }
}
