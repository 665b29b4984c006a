/*
 * Tests the RSS feed manager opened from MainPage, and the Editor page. Feeds persist in
 * Profile\RSS.xml in isolated storage, so FirstLaunch deletes that file to get the default list.
 * The tests drive the popup's fields and buttons and read lbxDetail rows as name and URL. The
 * feed-reading test hosts its own small web server and stops it in finally.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;
using NorteTia;
using Wellavan.Controls;
using Wellavan.Entities;
using WindowsPhone;
using Xunit;

namespace Wellavan.Tests
{
    [Collection("Phone")]
    public class RSSTests
    {
        // A new phone: no Profile\RSS.xml yet; then the app, with RSSManagement open.
        private static void FirstLaunch()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (store.FileExists("Profile\\RSS.xml"))
                {
                    store.DeleteFile("Profile\\RSS.xml");
                }
            }
            Phone.Start();
            Device.Tap("btnRSS");
        }

        private static string[] Feeds()
        {
            return Phone.Items("lbxDetail").Cast<RSSListItem>().Select(i => i.RSSName + " " + i.RSSUrl).ToArray();
        }

        private static void Add(string name, string url)
        {
            Device.Type("tbxInfomation1", name);
            Device.Type("tbxInfomation2", url);
            Device.Tap("hlbAdd");
        }

        private static string[] Messages()
        {
            return Device.Get(() => Device.Messages.ToArray());
        }

        [Fact]
        public void TheDefaultListIsWrittenOnFirstLaunchAndAddsLastAcrossRestarts()
        {
            FirstLaunch();
            // Only the default feed is written on first launch.
            Assert.Equal(new[] { "小工具集 http://www.toolbox-site.example/rss.xml" }, Feeds());

            Add("", "http://localhost/a.xml");
            Add("本机", "http://localhost/a.xml");
            Add(" 本机 ", "http://localhost/a.xml ");
            // Only two messages for three adds: the empty name is refused, 本机 is added, and the
            // padded copy is trimmed and then refused as a duplicate.
            Assert.Equal(new[] { "请填写名称和地址", "无法保存重复数据" }, Messages());

            // After a restart the list is read back from storage, with the added feed last.
            Phone.Start();
            Device.Tap("btnRSS");
            Assert.Equal(new[] { "小工具集 http://www.toolbox-site.example/rss.xml", "本机 http://localhost/a.xml" }, Feeds());
        }

        [Fact]
        public void ATapFillsTheFieldsForAnEditAndDeleteKeepsTheLastOne()
        {
            FirstLaunch();
            Add("本机", "http://localhost/a.xml");
            // Index 1 is the feed just added; tapping it copies its name and URL into the fields
            // for editing.
            Device.Select("lbxDetail", 1);
            Device.Tap("lbxDetail");
            Assert.Equal(new[] { "本机", "http://localhost/a.xml" }, new[] { "tbxInfomation1", "tbxInfomation2" }.Select(Phone.Text));
            Device.Type("tbxInfomation1", "改名");
            Device.Tap("hlbSave");
            Assert.Equal("改名 http://localhost/a.xml", Feeds()[1]);

            // After the save nothing is selected, so the first delete gives 没有选中项. Row 1 is then
            // deleted, and deleting the last row gives 至少保留一项.
            Device.Tap("hlbDelete");
            Device.Select("lbxDetail", 1);
            Device.Tap("hlbDelete");
            Device.Select("lbxDetail", 0);
            Device.Tap("hlbDelete");
            Assert.Equal(new[] { "没有选中项", "至少保留一项" }, Messages());
            Assert.Single(Feeds());

            Device.Tap("hlbQuit");
            Assert.False(Device.Get(() => Device.Find<Popup>("PopUp").IsOpen));
        }

        [Fact]
        public void ReadingAFeedListsItsItemsOnTheStartPage()
        {
            string feed = "<?xml version=\"1.0\"?>\n<rss version=\"2.0\">\n<channel>\n<title>本机</title>\n"
                + "<item>\n<title>第一条</title>\n<link>http://localhost/1</link>\n<description>内容一</description>\n<pubDate>Thu, 25 Apr 2013 09:30:00 GMT</pubDate>\n</item>\n"
                + "<item>\n<title>第二条</title>\n<link>http://localhost/2</link>\n<description>内容二</description>\n<pubDate>Fri, 26 Apr 2013 10:00:00 GMT</pubDate>\n</item>\n"
                + "</channel>\n</rss>\n";
            WebApplicationBuilder builder = WebApplication.CreateBuilder();
            // Port 0 lets the system choose a free port, and server.Urls reports the address
            // actually bound.
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            builder.Logging.ClearProviders();
            WebApplication server = builder.Build();
            server.MapGet("/feed.xml", () => Results.Text(feed, "application/rss+xml"));
            server.StartAsync().Wait();
            try
            {
                FirstLaunch();
                Add("本机", server.Urls.First() + "/feed.xml");
                Device.Select("lbxDetail", 1);
                // Showing a feed closes the popup and lists its items in lbxRSS on the start page.
                Device.Tap("hlbShowPage");
                Assert.False(Device.Get(() => Device.Find<Popup>("PopUp").IsOpen));
                Device.WaitUntil(() => Device.Find<ListBox>("lbxRSS").Items.Count == 2);
                RSSEntity first = (RSSEntity)Phone.Items("lbxRSS")[0];
                Assert.Equal(("第一条", "http://localhost/1", "内容一"), (first.Title, first.Link, first.Description));
                Assert.Equal(2013, first.PubDateTime.Year);

                // A feed that is not there, and an address that is no URL, are reported.
                string[] urls = { server.Urls.First() + "/missing.xml", "localhost/feed.xml" };
                // Each bad feed is added after the default and 本机, at row 2 + i. Its URL also
                // serves as its name, which keeps the names distinct.
                for (int i = 0; i < urls.Length; i++)
                {
                    Device.Tap("btnRSS");
                    Add(urls[i], urls[i]);
                    Device.Select("lbxDetail", 2 + i);
                    Device.Tap("hlbShowPage");
                    // Counting messages up to i + 1 makes each failure show up separately before
                    // the next add.
                    Device.WaitUntil(() => Device.Messages.Count == i + 1);
                }
                Assert.Equal(new[] { "有错误发生", "有错误发生" }, Messages());
            }
            finally
            {
                server.StopAsync().Wait();
            }
        }

        [Fact]
        public void TheEditorTakesAtMostFiveThumbnails()
        {
            Phone.Start();
            Device.Tap("btnEditor");
            // An 800 x 600 photo is inserted six times; the sixth is refused.
            string photo = Photos.Jpeg(800, 600);
            for (int i = 1; i <= 6; i++)
            {
                Device.NextPhoto(photo);
                Device.Tap("hpbImportPictrue");
                Device.WaitUntil(() => Device.Find<StackPanel>("PicList").Children.Count == System.Math.Min(i, 5) && (i < 6 || Device.Messages.Count > 0));
            }
            Assert.Equal(new[] { "最多可以添加5张图片" }, Messages());
            Image thumbnail = (Image)Device.Get(() => Device.Find<StackPanel>("PicList").Children[0]);
            // The thumbnail is shown at 80 x 80, but its source is the photo fitted to 400 on the
            // long side.
            Assert.Equal((80.0, 80.0, 400), (thumbnail.Width, thumbnail.Height, ((System.Windows.Media.Imaging.BitmapSource)thumbnail.Source).PixelWidth));

            // Shown reports what the device displays, so any unhandled exception during the two
            // saves and the close is collected here.
            List<string> crashes = new List<string>();
            Action<string, string> shown = (kind, text) => { if (kind == "Unhandled exception") crashes.Add(text); };
            Device.Shown += shown;
            Device.Tap("hpbSave");
            Device.Tap("hpbSave");
            Device.Tap("hpClose");
            // Closing leaves the editor's popup shut.
            Assert.False(Device.Get(() => Device.Elements(Device.Find<Editor>("editor")).OfType<Popup>().Single().IsOpen));
            Device.Shown -= shown;
            Assert.Empty(crashes);
        }
    }
}
