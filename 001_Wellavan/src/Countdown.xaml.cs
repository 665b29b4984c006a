/*
 * Counts down from an hours, minutes and seconds entry on a background thread. The thread sleeps
 * one second per tick and posts each remaining value to the UI thread through the Dispatcher. The
 * inputs and buttons stay disabled from the start until the final dispatch re-enables them and
 * shows the end message. Text that cannot be parsed, or a total that is not positive, is reported
 * at once instead of starting the countdown.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace Wellavan
{
    public partial class Countdown : PhoneApplicationPage
    {
        public Countdown()
        {
            InitializeComponent();
        }

        private void btnStart_Click(object sender, RoutedEventArgs e)
        {
         
                  // The inputs are locked before parsing, which is why the rejection branch has to
                  // re-enable them.
                  DisableUI();
                int total= GetTotalSeconds();

                // Only a positive total may start the thread, because the loop stops on exactly
                // zero and a negative start would never reach it.
                if (total > 0)
                {
                    //计时
                    Thread th = new Thread(new ParameterizedThreadStart((t) =>
                    {
                        // The thread gets its start value as the boxed int passed to th.Start.
                        int totalLeft = (int)t;
                        do
                        {
                            // Each tick is one second of sleep; for example, a total of 90 gives
                            // 90 ticks, and the last one shows 0 : 0 : 0.
                            Thread.Sleep(1000);
                            totalLeft--;
                            // The closure captures totalLeft, so a queued update may show a later
                            // value than the one it was queued with.
                            this.Dispatcher.BeginInvoke(() => { this.ShowTimeLeft(totalLeft); });
                        }
                        while (totalLeft != 0);

                        // This runs on the UI thread because EnableUI and MessageBox both touch
                        // the page.
                        this.Dispatcher.BeginInvoke(() => { EnableUI();MessageBox.Show("计时结束"); });
                    
                    
                    
                    }));
                    th.Start(total);
                }
                else { EnableUI(); MessageBox.Show("时间设置有问题"); return; }
          

        }

        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            // Reset only rewrites the text; it is disabled while counting, so it cannot affect a
            // running thread.
            tbxHour.Text=tbxMinute.Text=tbxSecond.Text = "00";

        }


        #region private method

        private int GetTotalSeconds()
        {
            try
            {
                // Text that is not an integer, or that overflows, makes int.Parse throw, and the
                // catch turns this into 0, which is rejected as a bad setting.
                int hour = int.Parse(tbxHour.Text.Trim());
                int minute = int.Parse(tbxMinute.Text.Trim());
                int second = int.Parse(tbxSecond.Text.Trim());
                // For example, 1, 2 and 3 give 3600 + 120 + 3 = 3723. Negative parts are not
                // rejected, so 1, -5 and 0 still gives 3300.
                return hour * 60 * 60 + minute * 60 + second;
            }
            catch { return 0; }

        }

        private void ShowTimeLeft(int totalLeft)
        {
            // For example, 3723 is shown as 1 : 2 : 3, with no zero padding.
            int hourleft = totalLeft / 60 / 60;
            int minuteleft = (totalLeft / 60) % 60;
            int secondleft = totalLeft % 60;

            this.Result.Text = hourleft.ToString() + " : " + minuteleft.ToString() + " : " + secondleft.ToString();

        }

        private void PlaySound()
        {
            Stream str = TitleContainer.OpenStream("sounds/bonk.wav");
            SoundEffect sound = SoundEffect.FromStream(str);
            // XNA audio needs the framework dispatcher pumped before playback when running inside
            // a Silverlight app.
            FrameworkDispatcher.Update();
            sound.Play();
        }


        private void DisableUI()
        {
            this.tbxHour.IsEnabled = this.tbxMinute.IsEnabled = this.tbxSecond.IsEnabled = this.btnStart.IsEnabled = this.btnReset.IsEnabled = false;
        }
        private void EnableUI()
        {
            this.tbxHour.IsEnabled = this.tbxMinute.IsEnabled = this.tbxSecond.IsEnabled = this.btnStart.IsEnabled = this.btnReset.IsEnabled = true;
        }
        #endregion

    }
}
