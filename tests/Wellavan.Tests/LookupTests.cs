/*
 * Checks the four lookups opened from MainPage: ID card, IP, mobile number and weather. Each
 * lookup takes the text in tbxInfomation and fills lbxDetail with ShowItem rows, or refuses with a
 * single message. Lookup restarts the app on every call, so a message from an earlier lookup is
 * not left over for the next assertion.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Wellavan.Controls;
using WindowsPhone;
using Xunit;

namespace Wellavan.Tests
{
    [Collection("Phone")]
    public class LookupTests
    {
        // Opens the lookup from MainPage, sends the text and waits for rows or a message.
        private static ShowItem[] Lookup(string button, string text)
        {
            Phone.Start();
            Device.Tap(button);
            Device.Type("tbxInfomation", text);
            Device.Tap("hlbSubmit");
            // The wait ends on rows or on a message, so refused input returns an empty array
            // instead of hanging.
            Device.WaitUntil(() => Device.Find<ListBox>("lbxDetail").Items.Count > 0 || Device.Messages.Count > 0);
            return Phone.Items("lbxDetail").Cast<ShowItem>().ToArray();
        }

        private static string[] Rows(ShowItem[] rows)
        {
            // Each row becomes its label plus its value, e.g. "性别: " + "男".
            return rows.Select(r => r.TypeName + r.DetailInfo).ToArray();
        }

        [Fact]
        public void AnIdGivesSexBirthdayAndPlaceAndReturnClearsThem()
        {
            // The ID's birth-date digits 19900307 become 1990年03月07日.
            Assert.Equal(new[] { "性别: 男", "生日: 1990年03月07日", "所在地: 广东省广州市天河区" }, Rows(Lookup("btnID", "440106199003071231")));
            Device.Tap("hlbReturn");
            Assert.False(Device.Get(() => Device.Find<Popup>("PopUp").IsOpen));
            Assert.Empty(Phone.Items("lbxDetail"));
        }

        [Fact]
        public void AnIdWithAWrongCheckDigitIsRefused()
        {
            // The same number with only its last digit changed fails the check digit and gives no
            // rows.
            Assert.Empty(Lookup("btnID", "440106199003071232"));
            Assert.Equal(new[] { "输入身份证格式错误" }, Device.Get(() => Device.Messages.ToArray()));
        }

        [Fact]
        public void AnIpGivesItsPlace()
        {
            Assert.Equal(new[] { "所在地: 局域网内部地址" }, Rows(Lookup("btnIP", "192.168.1.20")));
            // An out-of-range address still gives a row, not a message.
            Assert.Equal(new[] { "所在地: 这不是一个IP地址" }, Rows(Lookup("btnIP", "300.1.1.1")));
        }

        [Fact]
        public void AMobileNumberGivesEightRowsAndAShortOneIsRefused()
        {
            string[] rows = Rows(Lookup("btnPhone", "13800138000"));
            Assert.Equal(8, rows.Length);
            Assert.Equal(new[] { "手机归属: 北京", "卡类型: 移动全球通卡", "区号: 010", "邮编: 100000" }, rows.Take(4));
            // The last four rows vary in their text, so only the label up to and including the
            // first space is compared.
            Assert.Equal(new[] { "手机吉凶: ", "五行数理: ", "主人性格: ", "具体表现: " }, rows.Skip(4).Select(r => r.Substring(0, r.IndexOf(' ') + 1)));

            // A seven-digit number is refused with a message and no rows.
            Assert.Empty(Lookup("btnPhone", "1380013"));
            Assert.Equal(new[] { "输入的号码有问题" }, Device.Get(() => Device.Messages.ToArray()));
        }

        [Fact]
        public void ACityGivesItsWeatherAndAnUnknownOneIsRefused()
        {
            string[] rows = Rows(Lookup("btnWeather", "北京"));
            // Each label is four characters, e.g. "实时: ", which the Substring(0, 4) relies on.
            Assert.Equal(new[] { "实时: ", "今天: ", "明天: " }, rows.Select(r => r.Substring(0, 4)));
            Assert.StartsWith("实时: 温度： 26摄氏度, 晴", rows[0]);
            Assert.Equal("今天: 最高：29摄氏度  最低：17摄氏度 晴", rows[1]);

            Assert.Empty(Lookup("btnWeather", "火星"));
            Assert.Equal(new[] { "没有这个城市" }, Device.Get(() => Device.Messages.ToArray()));
        }
    }
}
