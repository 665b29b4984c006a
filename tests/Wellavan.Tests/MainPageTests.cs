/*
 * Exercises MainPage and two pages it opens. The notice test restarts the shared service three
 * ways: with a notice, with none, and stopped. It checks what the start page shows for each, and
 * restarts the service in finally so the rest of the collection still has one. The other tests
 * check the external launches that the pages request.
 */
using System.Linq;
using System.Threading;
using WindowsPhone;
using Xunit;

namespace Wellavan.Tests
{
    [Collection("Phone")]
    public class MainPageTests
    {
        private readonly Service service;

        public MainPageTests(Service service)
        {
            this.service = service;
        }

        [Fact]
        public void TheStartPageShowsTheServiceNoticeWhenItHasOne()
        {
            service.Restart("服务器将于今晚维护");
            Phone.Start();
            Assert.IsType<MainPage>(Device.Get(() => Device.Page));
            Phone.WaitForMessage("服务器将于今晚维护");

            service.Restart("");
            Phone.Start();
            // An absent message can't be waited for, so a fixed pause gives the start page time to
            // show one before the check that none arrived.
            Thread.Sleep(1500);
            Assert.Empty(Device.Get(() => Device.Messages.ToArray()));

            service.Stop();
            try
            {
                Phone.Start();
                Phone.WaitForMessage("网络不可用，服务器故障");
            }
            finally
            {
                service.Restart("");
            }
        }

        [Fact]
        public void GroupSmsSendsToThePickedContacts()
        {
            Phone.Start();
            Phone.Open("btnGroupSendMessage", "GroupSendMessage");
            foreach (string[] contact in new[] { new[] { "张三", "13800138000" }, new[] { "李四", "13912345678" }, new[] { "王五", "15005710000" } })
            {
                int before = Phone.Items("lbxContact").Length;
                Device.NextContact(contact[0], contact[1]);
                Device.Tap("添加联系人");
                // Each add waits for exactly one more row, so a slow picker can't mix up the
                // counts.
                Device.WaitUntil(() => WindowsPhone.Device.Find<System.Windows.Controls.ListBox>("lbxContact").Items.Count == before + 1);
            }
            // A tap with no contact queued adds nothing, as the later two-name assertion shows.
            Device.Tap("添加联系人");
            Device.Select("lbxContact", 1);
            Device.Tap("删除联系人");
            Assert.Equal(new[] { "张三", "王五" }, Phone.Items("lbxContact").Cast<ContactList>().Select(c => c.ContactName));

            Device.Type("tbxContent", "周末聚会");
            Device.Menu("发送");
            // Only the numbers left after the deletion are sent, each followed by a semicolon.
            Assert.Equal(new[] { "SMS To=13800138000;15005710000; Body=周末聚会" }, Device.Get(() => Device.Launches.ToArray()));
        }

        [Fact]
        public void AboutOpensTheSiteInTheBrowser()
        {
            Phone.Start();
            Phone.Open("btnAboutUS", "AboutUS");
            Device.Tap("http://www.toolbox-site.example");
            Assert.Equal(new[] { "Browser http://www.toolbox-site.example" }, Device.Get(() => Device.Launches.ToArray()));
        }
    }
}
