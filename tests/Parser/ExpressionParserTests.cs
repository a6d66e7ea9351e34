/*
 * Exercises ExpressionParser: operator precedence, Int versus Float results, identifiers in square
 * brackets resolved through the ParseIdentifier event, comparisons with the and/or/not functions,
 * and Verify's exceptions for bad formulas. A last test checks that GraphicsPlus.ScaleImage
 * returns exactly the requested size with edge pixels keeping the source colour.
 */
using System.Collections.Generic;
using System.Drawing;
using Xunit;
using Zaldevan.Common.CLib;
using Zaldevan.Drawing;

namespace PrivoVik.Tests.Parser
{
    public class ExpressionParserTests
    {
        // A parser whose identifiers come from a dictionary through the ParseIdentifier event, the
        // way 004's Expression answers "[table.column]" names (integers boxed as Int64).
        private static ExpressionParser With(Dictionary<string, object> values, List<string> asked)
        {
            ExpressionParser parser = new ExpressionParser();
            // Every identifier the parser asks about is logged as "type:name", so tests can check
            // what was requested. Only Normal identifiers found in values get a result, typed from
            // the boxed value: long gives Int, double Float, bool Bool, anything else String.
            // Unknown names leave e.Result untouched.
            parser.ParseIdentifier += delegate(object sender, ParseIdentifierEventArgs e)
            {
                asked.Add((int)e.Identifier.Type + ":" + e.Identifier.Name);
                object v;
                if (e.Identifier.Type == IdentifierType.Normal && values.TryGetValue(e.Identifier.Name, out v))
                {
                    e.Result.DataType = v is long ? ResultDataType.Int : v is double ? ResultDataType.Float : v is bool ? ResultDataType.Bool : ResultDataType.String;
                    e.Result.Value = v;
                }
            };
            return parser;
        }

        [Fact]
        public void ArithmeticFollowsPrecedence()
        {
            ExpressionParser parser = new ExpressionParser();
            // Integer operands keep an Int64 result, so the expected values are long literals.
            Assert.Equal(7L, parser.Parse("1 + 2 * 3").Value);
            Assert.Equal(9L, parser.Parse("(1+2)*3").Value);
            // 7 % 3 = 1 and -2 * 5 = -10, so 1 - (-10) = 11: a binary minus followed directly by a
            // unary one.
            Assert.Equal(11L, parser.Parse("7 % 3 - -2 * 5").Value);
            // 10/4 gives 2.5 rather than 2, so the division yields Float and the whole result is
            // Float: -6 + 2.5 = -3.5.
            ParseResult r = parser.Parse("-2*3 + 10/4");
            Assert.Equal(ResultDataType.Float, r.DataType);
            Assert.Equal(-3.5, r.Value);
        }

        [Fact]
        public void IdentifiersAreResolvedThroughTheEvent()
        {
            List<string> asked = new List<string>();
            Dictionary<string, object> values = new Dictionary<string, object> { { "qt_sku.price", 2.5 }, { "qt_sku.qty", 4L }, { "qt_sku.name", "Cup" } };
            ExpressionParser parser = With(values, asked);
            // 2.5 * 4 mixes Float and Int and gives the double 10.0, while [qt_sku.qty] + 1 stays
            // the Int64 5.
            Assert.Equal(10.0, parser.Parse("[qt_sku.price] * [qt_sku.qty]").Value);
            Assert.Equal(5L, parser.Parse("[qt_sku.qty] + 1").Value);
            // + with a string operand concatenates, turning the Int64 4 into "4".
            Assert.Equal("Cup-4", parser.Parse("[qt_sku.name] + \"-\" + [qt_sku.qty]").Value);
            Assert.Contains((int)IdentifierType.Normal + ":qt_sku.price", asked);
            // A name the host does not know gives no value, so the caller clears its column.
            ParseResult unknown = parser.Parse("[qt_sku.missing] * 2");
            Assert.Equal(ResultDataType.None, unknown.DataType);
            Assert.Null(unknown.Value);
        }

        [Fact]
        public void ComparisonsLogicAndStrings()
        {
            ExpressionParser parser = new ExpressionParser();
            Assert.Equal(true, parser.Parse("\"ab\" + \"c\" == \"abc\"").Value);
            Assert.Equal(false, parser.Parse("2 <> 2").Value);
            // A single = works as equality here, alongside the == and <> above.
            Assert.Equal(true, parser.Parse("1.5 >= 1 = true").Value);
            Assert.Equal(true, parser.Parse("and(1 < 2, not(3 >= 4), or(false, \"b\" > \"a\"))").Value);
            Assert.Equal(ResultDataType.Boolean, parser.Parse("3 != 4").DataType);
        }

        [Fact]
        public void BadFormulaFailsVerifyAndGivesNoValue()
        {
            List<string> asked = new List<string>();
            ExpressionParser parser = With(new Dictionary<string, object>(), asked);
            // An unclosed parenthesis gives a SyntaxException carrying a positive ErrorCode.
            SyntaxException e = Assert.Throws<SyntaxException>(() => parser.Verify("[qt_sku.price] * (2 + 3"));
            Assert.True(e.ErrorCode > 0);
            Assert.Throws<SyntaxException>(() => parser.Verify("1 +* 2"));
            Assert.Throws<SyntaxException>(() => parser.Verify("\"open"));
            // A type mismatch (string times number) is a NativeException, not a SyntaxException.
            Assert.Throws<NativeException>(() => parser.Verify("\"a\" * 2"));
            // Parse does not throw on the text Verify rejects; it returns a result whose DataType
            // is None.
            Assert.Equal(ResultDataType.None, parser.Parse("1 +* 2").DataType);
            parser.Verify("[qt_sku.price] * (2 + 3)");
            // Verify checks the formula without raising ParseIdentifier, so asked stays empty even
            // after a valid formula that names an identifier.
            Assert.Empty(asked);
        }

        [Fact]
        public void ScalingKeepsTheRequestedSize()
        {
            using (Bitmap source = new Bitmap(200, 100))
            {
                using (Graphics g = Graphics.FromImage(source))
                {
                    g.Clear(Color.Red);
                }
                GraphicsPlus plus = new GraphicsPlus(null);
                plus.InterpolationMode = Zaldevan.Drawing.InterpolationMode.HighQualityBicubic;
                // 200x100 into 60x60 changes the aspect ratio; the test expects that exact size,
                // not a size fitted to the source.
                Bitmap scaled = plus.ScaleImage(source, 60, 60);
                Assert.Equal(new Size(60, 60), scaled.Size);
                Assert.Equal(Color.Red.ToArgb(), scaled.GetPixel(30, 30).ToArgb());
                // A red corner pixel means the scaled image fills the whole 60x60 with no padding
                // or faded edge.
                Assert.Equal(Color.Red.ToArgb(), scaled.GetPixel(0, 59).ToArgb());
            }
        }
    }
}
