/*
 * Checks that UpdateUI.GetString chooses its text by the thread's current UI culture.
 */
using System.Globalization;
using System.Threading;
using Xunit;

namespace HRM.Tests
{
    public class UpdateUITests
    {
        [Theory]
        [InlineData("vi-VN", "Lỗi")]
        [InlineData("en-US", "Error")]
        public void GetString_ReadsTheCurrentUICulture(string culture, string expected)
        {
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                Assert.Equal(expected, UpdateUI.GetString("loi"));
            }
            finally
            {
                // Restored in finally, so later tests on this thread keep their culture.
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }
    }
}
