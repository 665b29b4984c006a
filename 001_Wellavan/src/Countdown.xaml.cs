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

        private void Button_Click(object sender, RoutedEventArgs e)
        {
         
                  DisEnableUI();
                int total= GetTotalSecode();

                if (total > 0)
                {
                    //计时
                    Thread th = new Thread(new ParameterizedThreadStart((t) =>
                    {
                        int total_tmp = (int)t;
                        // The loop stops only at exactly zero, so it depends on total being
                        // positive, which the check above guarantees.
                        do
                        {
                            Thread.Sleep(1000);
                            total_tmp--;
                            // The closure captures total_tmp, so a queued update may show a later
                            // value than the one it was queued with.
                            this.Dispatcher.BeginInvoke(() => { this.GetFormatString(total_tmp); });
                        }
                        while (total_tmp != 0);

                        // Re-enables the inputs only after the countdown finishes, so a second
                        // countdown can't start while one is running.
                        this.Dispatcher.BeginInvoke(() => { EnableUI();MessageBox.Show("计时结束"); });
                    
                    
                    
                    }));
                    th.Start(total);
                }
                else { EnableUI(); MessageBox.Show("时间设置有问题"); return; }
          

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Puts all three fields back to "00", which parses to a total of 0.
            tbxHour.Text=tbxMinute.Text=tbxSecond.Text = "00";

        }


        #region private method

        private int GetTotalSecode()
        {
            // Any empty or non-numeric field makes the parse throw, and that yields 0, which the
            // caller rejects.
            try
            {
                int total = 0;
                int hour = int.Parse(tbxHour.Text.Trim());
                int minute = int.Parse(tbxMinute.Text.Trim());
                int second = int.Parse(tbxSecond.Text.Trim());
                // For example, 1 h 2 min 3 s gives 3600 + 120 + 3 = 3723 seconds.
                total = hour * 60 * 60 + minute * 60 + second;
                return total;
            }
            catch { return 0; }

        }

        private void GetFormatString(int totalLeft)
        {
            // For 3723 seconds this gives 1 : 2 : 3; values are not zero-padded.
            int hourleft = totalLeft / 60 / 60;
            int minuteleft = (totalLeft / 60) % 60;
            int secondleft = totalLeft % 60;

            this.Result.Text = hourleft.ToString() + " : " + minuteleft.ToString() + " : " + secondleft.ToString();

        }

        private void PlaySound()
        {
            Stream str = TitleContainer.OpenStream("sounds/bonk.wav");
            SoundEffect sound = SoundEffect.FromStream(str);
            // XNA audio needs FrameworkDispatcher.Update to be pumped outside an XNA game loop.
            FrameworkDispatcher.Update();
            sound.Play();
        }


        private void DisEnableUI()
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
