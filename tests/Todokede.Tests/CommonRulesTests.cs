/*
 * Checks the StringUtil input rules: CAS format and check digit, required and type checks for
 * numeric and gazette-number values, and byte lengths counted in Shift_JIS widths. The static
 * constructor registers code pages so those widths can be computed.
 */
using System.Text;
using Common;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>The input checks that the data checks of every job rest on.</summary>
    public class CommonRulesTests
    {
        static CommonRulesTests()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        [Fact]
        public void CasNumber_FormatAndCheckDigit()
        {
            // 7732-18-5 passes because its check digit matches. Weighting the other digits from
            // the right by 1, 2, 3…: 8·1+1·2+2·3+3·4+7·5+7·6 = 105, and 105 mod 10 = 5.
            Assert.True(StringUtil.CheckCAS("7732-18-5"));
            Assert.False(StringUtil.CheckCAS("7732-1-5"));
            Assert.True(StringUtil.IsRightCASCheckDigit("7732", "18", "5"));
            Assert.False(StringUtil.IsRightCASCheckDigit("7732", "18", "4"));
        }

        [Fact]
        public void Check_RequiredEmptyFails_NumbersAndMitiFormat()
        {
            Assert.False(StringUtil.Check("", StringUtil.CHECK_TYPE_NUM, true));
            Assert.True(StringUtil.Check("", StringUtil.CHECK_TYPE_NUM, false));
            Assert.False(StringUtil.Check("12a", StringUtil.CHECK_TYPE_NUM, false));
            Assert.True(StringUtil.Check("2-1234", StringUtil.CHECK_TYPE_MITI, true));
            Assert.False(StringUtil.Check("21-234", StringUtil.CHECK_TYPE_MITI, true));
        }

        [Fact]
        public void ByteLengths_CountShiftJisWidths()
        {
            // Full-width あ and い count two bytes each and ASCII a counts one, giving 5. The
            // asserted 4 for the second string means the CR LF pair adds nothing.
            Assert.Equal(5, StringUtil.GetValueByte("あいa"));
            Assert.Equal(4, StringUtil.GetValueByte("あ\r\nい"));
            Assert.True(StringUtil.CheckByeLen("あいa", 5));
            Assert.False(StringUtil.CheckByeLen("あいa", 4));
        }
    }
}
