using System;
using System.Windows.Forms;
using Xunit;

namespace DradaZa.Tests
{
    public class StartTests
    {
        [Fact]
        public void ASecondInstanceIsRefusedWhileTheFirstLives()
        {
            using (AppExecutionManager first = new AppExecutionManager("DradaZa.Tests"))
            {
                Assert.True(first.IsFirstInstance);
                using (AppExecutionManager second = new AppExecutionManager("DradaZa.Tests"))
                {
                    Assert.False(second.IsFirstInstance);
                }
            }
            using (AppExecutionManager again = new AppExecutionManager("DradaZa.Tests"))
            {
                Assert.True(again.IsFirstInstance);
            }
        }

        [Fact]
        public void TheSplashTimerShowsOkAndOkEndsTheSplashWithOk()
        {
            using (SpalashFrm splash = new SpalashFrm())
            using (Timer tapper = new Timer { Interval = 20 })
            {
                Button ok = Ui.Field<Button>(splash, "btnOK");
                Ui.Field<Timer>(splash, "tmrSpalash").Interval = 50;
                DateTime giveUp = DateTime.Now.AddSeconds(10);
                tapper.Tick += delegate
                {
                    if (ok.Visible)
                    {
                        tapper.Stop();
                        ok.PerformClick();
                    }
                    else if (DateTime.Now > giveUp)
                    {
                        splash.Close();
                    }
                };
                tapper.Start();

                Assert.Equal(DialogResult.OK, splash.ShowDialog());
            }
        }
    }
}
