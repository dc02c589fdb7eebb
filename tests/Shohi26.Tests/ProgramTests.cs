/*
 * Checks that a second copy of the program, started while this test process holds the product's
 * single-instance lock, ends by itself with exit code 0. It also checks that the UtilityShohi
 * lookups turn names and the stored filing-type number into codes.
 */
using System.Diagnostics;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi26;
using Xunit;

namespace Shohi26.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void SecondStartEndsAtOnce()
        {
            string exe = typeof(FormMain).Assembly.Location;
            // PRODUCTNAME is read by reflection from the Program type, so the lock checked here
            // uses the same name as the program.
            string product = (string)typeof(FormMain).Assembly.GetType("Hand.Fendevio.Shohi26.Program")
                .GetField("PRODUCTNAME").GetValue(null);
            // This process holds the product's lock as a running program would.
            Assert.False(Utility.IsDuplexExecution(product));

            using (Process second = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                // The 30-second bound keeps a second copy that does not end from hanging the run,
                // and it is killed before the assertion fails so no process is left behind.
                bool ended = second.WaitForExit(30000);
                if (!ended) second.Kill();
                Assert.True(ended);
                Assert.Equal(0, second.ExitCode);
            }
        }

        [Fact]
        public void UtilityShohiLooksUpCodes()
        {
            Assert.Equal(2, UtilityShohi.GetKinyukikanCode("金庫"));
            Assert.Equal(9, UtilityShohi.GetYokinCode("その他"));
            // The trailing space makes the name match nothing, which is expected to give 0, as the
            // empty string below does.
            Assert.Equal(0, UtilityShohi.GetYokinCode("普通 "));
            Assert.Equal(0, UtilityShohi.GetSitenKubunCode(""));

            DataManager d = new DataManager();
            d["X_SHINKOKUKBNkubunCD"].I = 3;
            Assert.Equal(ShinkokuKubunCD.Kakutei_Syuusei, UtilityShohi.GetShinkokuKubun(d));
        }
    }
}
