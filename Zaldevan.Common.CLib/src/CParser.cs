/*
 * Evaluates a formula by recursive descent in one pass, computing values while it reads. Run
 * resets the shared cursor state (text, pos, evaluate), which every other method reads, so Run
 * must come first. Each level calls the next-higher-precedence level and loops over its own
 * operators, from Comparison through Additive, Term and Unary to Primary, so operators of one
 * level associate to the left. Match and SkipBlanks move pos, Binary combines values, Resolve asks
 * the owner for names through unmanaged structs, and Error turns pos into a line and column.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Zaldevan.Common.CLib
{
    /// <summary>
    /// An identifier handed to <see cref="ExpressionParser.RaiseParseIdentifierEvent"/>: its name and
    /// its kind (1 a user item "[name]", 2 a variable "[table.column]" or a bare name, 3 a function).
    /// </summary>
    internal unsafe struct _Identifier
    {
        /// <summary>
        /// Points into the pinned name string only while Resolve's fixed block runs; it is not
        /// valid afterwards.
        /// </summary>
        public char* pszName;
        public int type;
    }

    /// <summary>
    /// The value the host gives an identifier: type 0 none, 1 integer, 2 float, 4 string, 8 boolean.
    /// </summary>
    internal unsafe struct tagParseResult
    {
        /// <summary>
        /// Selects which of the following fields Resolve reads; any code other than 1, 2, 4 or 8,
        /// including the default 0, gives None.
        /// </summary>
        public int type;
        public long lVal;
        public double dblVal;
        public bool bVal;
        /// <summary>
        /// Resolve reads this with new string(char*), which stops at the first null character.
        /// </summary>
        public fixed char szBuffer[257];
    }

    /// <summary>
    /// 表达式的语法分析与计算。
    /// Grammar, lowest precedence first:
    ///   comparison := additive { ("=" | "==" | "!=" | "&lt;&gt;" | "&lt;" | "&lt;=" | "&gt;" | "&gt;=") additive }
    ///   additive   := term { ("+" | "-") term }          "+" joins text when either side is a string
    ///   term       := unary { ("*" | "/" | "%") unary }  "/" always gives a float
    ///   unary      := ("-" | "+") unary | primary
    ///   primary    := number | "text" | true | false | [name] | name | name(args) | (comparison)
    /// and(), or() and not() are the logical functions; any other function and every name are
    /// resolved by the owner's ParseIdentifier event. A value the host leaves unresolved, or a
    /// division by zero, makes the whole result None. Syntax errors throw SyntaxException,
    /// operators applied to the wrong types throw NativeException.
    /// </summary>
    internal class CParser
    {
        private readonly ExpressionParser owner;
        /// <summary>
        /// text, pos and evaluate are cursor state shared by all parsing methods and reset on each
        /// Run.
        /// </summary>
        private string text;
        private int pos;
        private bool evaluate;

        public CParser(ExpressionParser owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Parses the whole text; with evaluate false no identifier is resolved (syntax check).
        /// </summary>
        public ParseResult Run(string expression, bool evaluate)
        {
            // A null expression is parsed as empty, so Primary throws "Unexpected end of formula"
            // (code 2) at column 1.
            this.text = expression ?? string.Empty;
            this.pos = 0;
            this.evaluate = evaluate;
            ParseResult result = Comparison();
            SkipBlanks();
            // Input left over after a complete expression is a syntax error; "1 2" reads 1 and
            // then stops at '2'.
            if (pos < text.Length)
            {
                throw Error(1, "Unexpected '" + text[pos] + "'");
            }
            return result;
        }

        private ParseResult Comparison()
        {
            ParseResult left = Additive();
            // Two-character operators come before their one-character prefixes, so "<=" is not
            // read as "<" followed by a stray "=".
            string[] ops = { "==", "!=", "<>", "<=", ">=", "=", "<", ">" };
            string op;
            // Comparisons chain to the left: "1 < 2 < 3" compares Boolean true with 3, which
            // Binary rejects with NativeException.
            while ((op = Match(ops)) != null)
            {
                left = Binary(op, left, Additive());
            }
            return left;
        }

        private ParseResult Additive()
        {
            ParseResult left = Term();
            string op;
            while ((op = Match("+", "-")) != null)
            {
                left = Binary(op, left, Term());
            }
            return left;
        }

        private ParseResult Term()
        {
            ParseResult left = Unary();
            string op;
            while ((op = Match("*", "/", "%")) != null)
            {
                left = Binary(op, left, Unary());
            }
            return left;
        }

        private ParseResult Unary()
        {
            // Signs recurse, so "--5" gives 5 and "-+5" gives -5.
            string op = Match("-", "+");
            if (op == null)
            {
                return Primary();
            }
            ParseResult value = Unary();
            // An unresolved operand stays None instead of raising a type error.
            if (value.DataType == ResultDataType.None)
            {
                return value;
            }
            if (value.DataType == ResultDataType.Integer)
            {
                return Make(ResultDataType.Integer, op == "-" ? -(long)value.Value : (long)value.Value);
            }
            if (value.DataType == ResultDataType.Float)
            {
                return Make(ResultDataType.Float, op == "-" ? -(double)value.Value : (double)value.Value);
            }
            // Strings and Booleans cannot take a sign.
            throw new NativeException("Operator '" + op + "' cannot be applied to " + value.DataType + ".");
        }

        private ParseResult Primary()
        {
            SkipBlanks();
            if (pos >= text.Length)
            {
                throw Error(2, "Unexpected end of formula");
            }
            char c = text[pos];
            if (c == '(')
            {
                pos++;
                ParseResult inner = Comparison();
                Expect(')', 3);
                return inner;
            }
            if (c == '"')
            {
                return StringLiteral();
            }
            // A leading '.' starts a number, so ".5" is Float 0.5.
            if (char.IsDigit(c) || c == '.')
            {
                return Number();
            }
            if (c == '[')
            {
                // The name is everything up to the first ']', trimmed; "[orders.total]" is kind 2
                // and "[rate]" kind 1.
                int close = text.IndexOf(']', pos + 1);
                if (close < 0)
                {
                    throw Error(4, "Missing ']'");
                }
                string name = text.Substring(pos + 1, close - pos - 1).Trim();
                if (name.Length == 0)
                {
                    throw Error(5, "Empty name");
                }
                pos = close + 1;
                return Resolve(name, name.IndexOf('.') >= 0 ? 2 : 1);
            }
            if (char.IsLetter(c) || c == '_')
            {
                int start = pos;
                // Bare names may contain dots, so "orders.total" is one word, and a bare name is
                // always kind 2.
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.'))
                {
                    pos++;
                }
                string word = text.Substring(start, pos - start);
                // Match skips blanks first, so "sum (1)" is also a call.
                if (Match("(") != null)
                {
                    return Call(word);
                }
                if (string.Equals(word, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(word, "false", StringComparison.OrdinalIgnoreCase))
                {
                    // Only "true" has four letters, so this length test tells the two words apart;
                    // the comparison ignores case, so "TRUE" is true.
                    return Make(ResultDataType.Boolean, word.Length == 4);
                }
                return Resolve(word, 2);
            }
            throw Error(1, "Unexpected '" + c + "'");
        }

        /// <summary>
        /// A call whose "(" has been read: and/or/not are computed here, other names go to the host.
        /// </summary>
        private ParseResult Call(string name)
        {
            List<ParseResult> args = new List<ParseResult>();
            if (Match(")") == null)
            {
                do
                {
                    // Every argument is parsed and its identifiers resolved before the name is
                    // checked, so and()/or() never skip an argument.
                    args.Add(Comparison());
                }
                while (Match(",") != null);
                Expect(')', 3);
            }
            string lower = name.ToLowerInvariant();
            if (lower != "and" && lower != "or" && lower != "not")
            {
                return Resolve(name, 3);
            }
            // and() and or() need at least one argument; not() needs exactly one.
            if (args.Count == 0 || (lower == "not" && args.Count != 1))
            {
                throw Error(6, "Wrong number of arguments for " + name + "()");
            }
            // Starts at true for and(), false for or(); for not() the single argument overwrites
            // it.
            bool result = lower == "and";
            foreach (ParseResult arg in args)
            {
                // Any None argument makes the result None, even where an earlier one decides it:
                // or(true, [x]) with x unresolved is None.
                if (arg.DataType == ResultDataType.None)
                {
                    return arg;
                }
                if (arg.DataType != ResultDataType.Boolean)
                {
                    throw new NativeException(name + "() needs Boolean arguments, not " + arg.DataType + ".");
                }
                bool b = (bool)arg.Value;
                // and(true, false): result starts true, becomes true && true = true, then true &&
                // false = false.
                result = lower == "not" ? !b : (lower == "and" ? result && b : result || b);
            }
            return Make(ResultDataType.Boolean, result);
        }

        private ParseResult StringLiteral()
        {
            // A doubled quote inside the literal stands for one quote.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Steps past the opening quote.
            pos++;
            while (true)
            {
                if (pos >= text.Length)
                {
                    throw Error(7, "Unterminated string");
                }
                if (text[pos] == '"')
                {
                    // `"a""b"` reads as a"b.
                    if (pos + 1 < text.Length && text[pos + 1] == '"')
                    {
                        sb.Append('"');
                        pos += 2;
                        continue;
                    }
                    pos++;
                    return Make(ResultDataType.String, sb.ToString());
                }
                sb.Append(text[pos++]);
            }
        }

        private ParseResult Number()
        {
            int start = pos;
            // Digits and dots are taken greedily, so "1.2.3" is gathered whole and then fails both
            // parses.
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
            {
                pos++;
            }
            string s = text.Substring(start, pos - start);
            long l;
            double d;
            // A dotless run that overflows long falls through to double and becomes Float, e.g.
            // "99999999999999999999".
            if (s.IndexOf('.') < 0 && long.TryParse(s, NumberStyles.None, CultureInfo.InvariantCulture, out l))
            {
                return Make(ResultDataType.Integer, l);
            }
            if (double.TryParse(s, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d))
            {
                return Make(ResultDataType.Float, d);
            }
            // Resets pos so the error's column points at the start of the bad number.
            pos = start;
            throw Error(8, "Bad number '" + s + "'");
        }

        private ParseResult Binary(string op, ParseResult a, ParseResult b)
        {
            // None on either side gives None before any type check.
            if (a.DataType == ResultDataType.None || b.DataType == ResultDataType.None)
            {
                return new ParseResult();
            }
            bool numbers = IsNumber(a) && IsNumber(b);
            bool integers = a.DataType == ResultDataType.Integer && b.DataType == ResultDataType.Integer;
            switch (op)
            {
                case "+":
                    if (a.DataType == ResultDataType.String || b.DataType == ResultDataType.String)
                    {
                        // Text uses the invariant culture, so "a" + 1.5 gives "a1.5" and "x" +
                        // true gives "xTrue".
                        return Make(ResultDataType.String, Text(a) + Text(b));
                    }
                    goto case "*";
                case "-":
                case "*":
                case "/":
                case "%":
                    if (!numbers)
                    {
                        break;
                    }
                    // Integer +, -, *, % stay long; "/" always goes to double, so 7/2 is 3.5 while
                    // 7%2 is 1.
                    if (integers && op != "/")
                    {
                        long x = (long)a.Value, y = (long)b.Value;
                        if (op == "%")
                        {
                            // Integer remainder by zero gives None rather than throwing.
                            return y == 0 ? new ParseResult() : Make(ResultDataType.Integer, x % y);
                        }
                        return Make(ResultDataType.Integer, op == "+" ? x + y : (op == "-" ? x - y : x * y));
                    }
                    // Mixed operands are widened: 1 + 2.5 gives Float 3.5.
                    double dx = Convert.ToDouble(a.Value), dy = Convert.ToDouble(b.Value);
                    // Float division or remainder by zero gives None, not infinity or NaN.
                    if ((op == "/" || op == "%") && dy == 0)
                    {
                        return new ParseResult();
                    }
                    double r = op == "+" ? dx + dy : op == "-" ? dx - dy : op == "*" ? dx * dy : op == "/" ? dx / dy : dx % dy;
                    return Make(ResultDataType.Float, r);
                default:
                    int cmp;
                    // Two integers are compared as long so large values keep full precision; mixed
                    // numbers are compared as double.
                    if (integers)
                    {
                        cmp = ((long)a.Value).CompareTo((long)b.Value);
                    }
                    else if (numbers)
                    {
                        cmp = Convert.ToDouble(a.Value).CompareTo(Convert.ToDouble(b.Value));
                    }
                    else if (a.DataType == ResultDataType.String && b.DataType == ResultDataType.String)
                    {
                        // Strings compare ordinally, so case matters and "B" < "a".
                        cmp = string.CompareOrdinal((string)a.Value, (string)b.Value);
                    }
                    else if (a.DataType == ResultDataType.Boolean && b.DataType == ResultDataType.Boolean)
                    {
                        cmp = ((bool)a.Value).CompareTo((bool)b.Value);
                    }
                    else
                    {
                        // Any other pairing, such as a string against a number, falls to the
                        // NativeException below.
                        break;
                    }
                    bool result = op == "<" ? cmp < 0 : op == "<=" ? cmp <= 0 : op == ">" ? cmp > 0 : op == ">=" ? cmp >= 0
                        : (op == "=" || op == "==") ? cmp == 0 : cmp != 0;
                    return Make(ResultDataType.Boolean, result);
            }
            throw new NativeException("Operator '" + op + "' cannot be applied to " + a.DataType + " and " + b.DataType + ".");
        }

        /// <summary>
        /// Asks the owner (and so the host's ParseIdentifier handler) for the value of a name.
        /// </summary>
        private unsafe ParseResult Resolve(string name, int type)
        {
            // In syntax-check mode every name is None, so type errors involving names are not
            // reported by Verify.
            if (!evaluate)
            {
                return new ParseResult();
            }
            _Identifier identifier = new _Identifier();
            tagParseResult value = new tagParseResult();
            try
            {
                // Pinning keeps the string from moving while the host reads pszName during the
                // event.
                fixed (char* p = name)
                {
                    identifier.pszName = p;
                    identifier.type = type;
                    owner.RaiseParseIdentifierEvent(&identifier, &value);
                }
            }
            catch (Exception e) when (!(e is NativeException))
            {
                throw new NativeException("The value of '" + name + "' cannot be read: " + e.Message, e);
            }
            switch (value.type)
            {
                case 1:
                    return Make(ResultDataType.Integer, value.lVal);
                case 2:
                    return Make(ResultDataType.Float, value.dblVal);
                case 4:
                    return Make(ResultDataType.String, new string(value.szBuffer));
                case 8:
                    return Make(ResultDataType.Boolean, value.bVal);
            }
            return new ParseResult();
        }

        private static bool IsNumber(ParseResult r)
        {
            return r.DataType == ResultDataType.Integer || r.DataType == ResultDataType.Float;
        }

        private static string Text(ParseResult r)
        {
            // Invariant culture keeps concatenated numbers from depending on the current culture's
            // decimal separator.
            return Convert.ToString(r.Value, CultureInfo.InvariantCulture);
        }

        private static ParseResult Make(ResultDataType type, object value)
        {
            ParseResult result = new ParseResult();
            result.DataType = type;
            result.Value = value;
            return result;
        }

        private void SkipBlanks()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
            {
                pos++;
            }
        }

        /// <summary>
        /// Reads the first of the given tokens that stands next (longer tokens must come first).
        /// </summary>
        private string Match(params string[] tokens)
        {
            SkipBlanks();
            foreach (string token in tokens)
            {
                // The length check keeps the ordinal comparison from reading past the end of text.
                if (pos + token.Length <= text.Length && string.CompareOrdinal(text, pos, token, 0, token.Length) == 0)
                {
                    pos += token.Length;
                    return token;
                }
            }
            return null;
        }

        private void Expect(char c, int code)
        {
            if (Match(c.ToString()) == null)
            {
                throw Error(code, "Missing '" + c + "'");
            }
        }

        private SyntaxException Error(int code, string message)
        {
            int line = 1, column = 1;
            for (int i = 0; i < pos && i < text.Length; i++)
            {
                if (text[i] == '\n')
                {
                    line++;
                    column = 1;
                }
                else
                {
                    column++;
                }
            }
            // Passes the line both in the message and as a separate value, together with the error
            // code.
            return new SyntaxException(message + " at line " + line + ", column " + column + ".", code, SyntaxErrorType.Error, line);
        }
    }
}
