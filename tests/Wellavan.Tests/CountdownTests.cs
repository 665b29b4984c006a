/*
 * Drives the Countdown page through the device harness. Each test first calls Type, which restarts
 * the app, opens Countdown and fills the hour, minute and second boxes. The test then taps Start
 * or Reset and checks the texts, messages and enabled states that the page leaves behind.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using WindowsPhone;
using Xunit;

namespace Wellavan.Tests
{
    [Collection("Phone")]
    public class CountdownTests
    {
        private static bool InputsEnabled()
        {
            // True only when all five input controls are enabled at once. The page disables them
            // while a countdown runs and enables them again when it ends or refuses its input.
            return Device.Get(() => new[] { "tbxHour", "tbxMinute", "tbxSecond", "btnStart", "btnReset" }.All(n => Device.Find<Control>(n).IsEnabled));
        }

        private static void Type(string hour, string minute, string second)
        {
            Phone.Start();
            Phone.Open("btnCountdown", "Countdown");
            Device.Type("tbxHour", hour);
            Device.Type("tbxMinute", minute);
            Device.Type("tbxSecond", second);
        }

        [Fact]
        public void ThreeSecondsCountDownWithTheInputsDisabled()
        {
            Type("0", "0", "3");
            Device.Tap("btnStart");
            Assert.False(Device.Get(() => Device.Find<TextBox>("tbxHour").IsEnabled || Device.Find<Button>("btnStart").IsEnabled));

            List<string> shown = new List<string>();
            Device.WaitUntil(() =>
            {
                string text = Device.Find<TextBlock>("Result").Text;
                // Keeps each distinct non-empty text once, so the poll rate doesn't matter: a
                // value seen on several polls is counted once, and the blank before the first tick
                // is skipped.
                if (text != "" && !shown.Contains(text))
                {
                    shown.Add(text);
                }
                // Polling stops at the end-of-countdown message, so every tick shown before it has
                // been seen; the 8000 ms limit leaves room for a three-second run.
                return Device.Messages.Contains("计时结束");
            }, 8000);

            // Starting from 0:0:3, the page shows only the values after each tick (2, 1, 0), in
            // order and each once. The same list also shows the format: no zero padding and " : "
            // between the parts.
            Assert.Equal(new[] { "0 : 0 : 2", "0 : 0 : 1", "0 : 0 : 0" }, shown);
            Assert.True(InputsEnabled());
        }

        [Theory]
        [InlineData("")]
        [InlineData("一")]
        public void AnEmptyOrNonNumericFieldIsRefused(string second)
        {
            Type("0", "0", second);
            Device.Tap("btnStart");
            // Exactly one message and no countdown, for both the empty field and the non-digit
            // one.
            Assert.Equal(new[] { "时间设置有问题" }, Device.Get(() => Device.Messages.ToArray()));
            Assert.True(InputsEnabled());
        }

        [Fact]
        public void ResetPutsAllThreeFieldsBackToZero()
        {
            Type("5", "6", "7");
            Device.Tap("btnReset");
            Assert.Equal(new[] { "00", "00", "00" }, new[] { "tbxHour", "tbxMinute", "tbxSecond" }.Select(Phone.Text));
        }
    }
}
