using System.Drawing;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>The font of the unread schedules (001 FrmScheduleList).</summary>
    public class ScheduleFontTests
    {
        // Unread schedules are listed in bold "SimSun" (grvList_RowStyle): fontconfig gives that name the Chinese font
        // of the install step (.ci/run), not a Latin serif font without the glyphs of their titles.
        [Fact]
        public void BoldSimSunIsTheChineseFont()
        {
            using (Font bold = new Font("SimSun", 9, FontStyle.Bold))
                Assert.Equal("WenQuanYi Zen Hei", bold.Name);
        }
    }
}
