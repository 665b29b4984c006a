/*
 * Tests the Interesting page, whose posts come from the in-process tools service. Each test seeds
 * posts through the service and then drives the page's pivots through the device harness: list,
 * detail, upload and comment. The constructor restarts the service before every test, and the
 * tests rely on that restart giving an empty store. Posts load asynchronously and a page of the
 * list holds three, so the helpers wait for an exact row count before anything is read. Tests that
 * stop the service restart it before they end.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Wellavan.Entities;
using Wellavan.Jalsalix001ToolsService;
using WindowsPhone;
using Xunit;

namespace Wellavan.Tests
{
    [Collection("Phone")]
    public class InterestingTests
    {
        private readonly Service service;

        /// <summary>
        /// xUnit builds a new instance for every test, so this restart runs before each test. The
        /// Service itself is shared across the Phone collection.
        /// </summary>
        public InterestingTests(Service service)
        {
            this.service = service;
            service.Restart("");
        }

        private string Post(string title, string content, params string[] photos)
        {
            // Returns the id the service assigns; the comment test uses it as the InterestId. The
            // fixed PublishDate gives known date texts for the assertions, and every photo path is
            // read into bytes.
            return service.Tools.AddInteresting(new Interestings
            {
                Title = title,
                Author = "作者" + title,
                Content = content,
                PublishDate = new DateTime(2013, 4, 25, 9, 30, 0),
                IMGList = new ObservableCollection<byte[]>(photos.Select(File.ReadAllBytes)),
            }, "key");
        }

        private void PostFour()
        {
            for (int i = 1; i <= 4; i++)
            {
                Post("标题" + i, "内容");
            }
        }

        private static void OpenInteresting(int rows)
        {
            Phone.Start();
            Phone.Open("btnInteresting", "Interesting");
            // Loading is asynchronous, so the wait lasts until the list holds exactly rows items;
            // reading earlier could see a partial or previous list.
            Device.WaitUntil(() => Device.Find<ListBox>("lbInterestingList").Items.Count == rows);
        }

        private static int Pivot()
        {
            return Device.Get(() => Device.Find<Pivot>("pvtList").SelectedIndex);
        }

        [Fact]
        public void TheListShowsThreePostsNewestFirstAndMoreAppendsThree()
        {
            // Seven posts with 45-character content: the first page holds the three newest, and
            // the list cuts content to 40 characters.
            string photo = Photos.Jpeg(120, 80);
            for (int i = 1; i <= 7; i++)
            {
                Post("标题" + i, new string('字', 45), photo);
            }
            OpenInteresting(3);
            InterestingItem[] shown = Phone.Items("lbInterestingList").Cast<InterestingItem>().ToArray();
            Assert.Equal(new[] { "标题7", "标题6", "标题5" }, shown.Select(p => p.Title));
            // The list row joins the date, as yyyy年MM月dd日 HH:mm, with the author, which Post
            // builds as 作者 plus the title.
            Assert.Equal("2013年04月25日 09:30 作者标题7", shown[0].AutorAndPublishDate);
            Assert.Equal(40, shown[0].Content.Length);
            Assert.Equal(120, shown[0].FirstImage.PixelWidth);

            // More appends the next three posts, 标题4 to 标题2, giving six rows; 标题1 stays unloaded.
            Device.Tap("hlbMore");
            Device.WaitUntil(() => Device.Find<ListBox>("lbInterestingList").Items.Count == 6);
            Assert.Equal("标题2", Phone.Items("lbInterestingList").Cast<InterestingItem>().Last().Title);
            Assert.Equal(4, Device.Get(() => Device.Find<ListBox>("lbInterestingList").SelectedIndex));

            // 返回列表 drops the appended rows and shows only the first page again.
            Device.Menu("返回列表");
            Device.WaitUntil(() => Device.Find<ListBox>("lbInterestingList").Items.Count == 3);
            Assert.Equal(new[] { "标题7", "标题6", "标题5" }, Phone.Items("lbInterestingList").Cast<InterestingItem>().Select(p => p.Title));
        }

        [Fact]
        public void TappingAPostShowsItWholeWithItsPhotosAtTheirPixelSizes()
        {
            string content = new string('长', 60);
            // Content of 60 characters is shown whole on the detail pivot, unlike the 40-character
            // cut in the list. The two photos keep their pixel sizes as the Image width and
            // height.
            Post("详细", content, Photos.Jpeg(200, 100), Photos.Jpeg(90, 150));
            OpenInteresting(1);
            Device.Select("lbInterestingList", 0);
            // Select sets the row and the tap opens it; detail is pivot 1.
            Device.Tap("lbInterestingList");
            Device.WaitUntil(() => Device.Find<Grid>("gdPictureList").Children.Count == 2);
            Assert.Equal(1, Pivot());
            Assert.Equal(new[] { "详细", "作者详细", "2013年04月25日 09:30", content },
                new[] { "tbkShowTitle", "tbkShowAuthor", "tbkShowPublishDate", "tbkShowContent" }.Select(Phone.Text));
            Image[] images = Device.Get(() => Device.Find<Grid>("gdPictureList").Children.Cast<Image>().ToArray());
            Assert.Equal(new[] { 200.0, 100.0, 90.0, 150.0 }, images.SelectMany(i => new[] { i.Width, i.Height }));
        }

        [Fact]
        public void SubmittingUploadsThePostWithAtMostFivePhotosAndListsItFirst()
        {
            Post("旧的", "旧内容");
            OpenInteresting(1);
            Device.Menu("投稿");
            Assert.Equal(2, Pivot());
            Device.Type("tbxUpTitle", "新的");
            Device.Type("tbxUpAuthor", "李四");
            Device.Type("tbxUpContent", "新内容");
            // The 1000 x 500 photo is inserted six times; only five are kept, and each is uploaded
            // scaled so its long side is 400.
            string photo = Photos.Jpeg(1000, 500);
            for (int i = 1; i <= 6; i++)
            {
                Device.NextPhoto(photo);
                Device.Tap("插入照片");
                // On the sixth insert the count stays at 5, so the wait also needs the refusal
                // message to know that the tap was handled.
                Device.WaitUntil(() => Device.Find<StackPanel>("spPicList").Children.Count == Math.Min(i, 5) && (i < 6 || Device.Messages.Count > 0));
            }
            Assert.Equal(new[] { "最多可以添加5张图片" }, Device.Get(() => Device.Messages.ToArray()));

            Device.Tap("提交");
            Device.WaitUntil(() => Device.Find<ListBox>("lbInterestingList").Items.Count == 2);
            Assert.Equal("新的", Phone.Items("lbInterestingList").Cast<InterestingItem>().First().Title);
            Assert.Equal(0, Pivot());
            Assert.Equal(new[] { "", "", "" }, new[] { "tbxUpTitle", "tbxUpAuthor", "tbxUpContent" }.Select(Phone.Text));
            Assert.Equal(0, Device.Get(() => Device.Find<StackPanel>("spPicList").Children.Count));

            // The first row returned is the newest post, the one just submitted.
            Interestings saved = service.Tools.GetInterestListForMobile(0, 1, "key")[0];
            Assert.Equal(5, saved.IMGList.Count);
            // 1000 x 500 scaled by 400/1000 gives 400 x 200 for every stored photo.
            Assert.All(saved.IMGList, bytes => Assert.Equal((400, 200), (Photos.Decode(bytes).Width, Photos.Decode(bytes).Height)));
        }

        [Fact]
        public void AFailedSubmitKeepsTheListAndThePhotosForAnotherTry()
        {
            PostFour();
            OpenInteresting(3);
            Device.Menu("投稿");
            Device.Type("tbxUpTitle", "重试");
            Device.NextPhoto(Photos.Jpeg(100, 100));
            Device.Tap("插入照片");
            Device.WaitUntil(() => Device.Find<StackPanel>("spPicList").Children.Count == 1);
            // The service is stopped only after the photo is in, so only the submit fails.
            service.Stop();
            Device.Tap("提交");
            // Either error message counts; the test only needs the failure to be reported.
            Device.WaitUntil(() => Device.Messages.Intersect(new[] { "请检查网络", "有错误发生" }).Any());
            // After the failure the list still holds its three rows.
            Assert.Equal(3, Phone.Items("lbInterestingList").Length);

            // The restarted service is empty, so four posts are added again; More then shows 3 + 1
            // rows.
            service.Restart("");
            PostFour();
            Device.Tap("hlbMore");
            Device.WaitUntil(() => Device.Find<ListBox>("lbInterestingList").Items.Count == 4);
            Device.Tap("提交");
            // A successful submit reloads only the first page, so the four rows drop back to three
            // with the new post first.
            Device.WaitUntil(() => Device.Find<ListBox>("lbInterestingList").Items.Count == 3);
            Assert.Equal("重试", Phone.Items("lbInterestingList").Cast<InterestingItem>().First().Title);
            // The photo inserted before the failed try is still the one that gets uploaded.
            Assert.Single(service.Tools.GetInterestListForMobile(0, 1, "key")[0].IMGList);
        }

        [Fact]
        public void GivingUpClearsTheEditorAndReturnsToTheList()
        {
            OpenInteresting(0);
            Device.Menu("投稿");
            Device.Type("tbxUpTitle", "不要了");
            Device.NextPhoto(Photos.Jpeg(100, 100));
            Device.Tap("插入照片");
            Device.WaitUntil(() => Device.Find<StackPanel>("spPicList").Children.Count == 1);
            Device.Tap("放弃");
            Assert.Equal(0, Pivot());
            Assert.Equal("", Phone.Text("tbxUpTitle"));
            Assert.Equal(0, Device.Get(() => Device.Find<StackPanel>("spPicList").Children.Count));
        }

        [Fact]
        public void ACommentIsPostedAsAGuestAndListed()
        {
            // 20 old comments plus the new one make 21. The comment list shows 20 newest first,
            // and More loads the one left, 旧评论0, the oldest.
            string id = Post("有评论", "内容");
            for (int i = 0; i < 20; i++)
            {
                service.Tools.AddComment(new Comment { InterestId = id, AuthorName = "旧", Content = "旧评论" + i }, "key");
            }
            OpenInteresting(1);
            Device.Select("lbInterestingList", 0);
            Device.Menu("评论");
            Assert.Equal(3, Pivot());
            Device.Type("tbxCommentContent", "写得好");
            Device.Tap("hlbSubmitComment");
            Phone.WaitForMessage("评论成功");
            Device.WaitUntil(() => Device.Find<ListBox>("lbxComment").Items.Cast<Comment>().FirstOrDefault()?.Content == "写得好");
            Assert.Equal(20, Phone.Items("lbxComment").Length);
            Comment comment = (Comment)Phone.Items("lbxComment")[0];
            // The comment is posted under the guest name 游客, tied to the selected post's id.
            Assert.Equal(("写得好", "游客", id), (comment.Content, comment.AuthorName, comment.InterestId));
            Assert.Equal("", Phone.Text("tbxCommentContent"));
            Assert.True(Phone.Get<HyperlinkButton>("hlbSubmitComment").IsEnabled);

            Device.Tap("hlbMoreComment");
            Device.WaitUntil(() => Device.Find<ListBox>("lbxComment").Items.Count == 1);
            Assert.Equal("旧评论0", ((Comment)Phone.Items("lbxComment")[0]).Content);

            // With the service stopped, a failed comment submit must leave the submit button
            // enabled again.
            service.Stop();
            Device.Tap("hlbSubmitComment");
            Device.WaitUntil(() => Device.Messages.Intersect(new[] { "请检查网络", "有错误发生" }).Any());
            Assert.True(Phone.Get<HyperlinkButton>("hlbSubmitComment").IsEnabled);
            service.Restart("");

            Device.Type("tbxCommentContent", "算了");
            // Skipping clears the typed text and returns to the detail pivot, 1.
            Device.Tap("hlbSkipComment");
            Assert.Equal((1, ""), (Pivot(), Phone.Text("tbxCommentContent")));
        }

        [Fact]
        public void TheAppBarGoesHomeAndOpensAboutUS()
        {
            PostFour();
            OpenInteresting(3);
            Device.Tap("hlbMore");
            Device.WaitUntil(() => Device.Find<ListBox>("lbInterestingList").Items.Count == 4);
            Device.Menu("关于");
            Device.WaitUntil(() => Device.Page is AboutUS);
            Device.Back();
            Device.WaitUntil(() => Device.Page is Interesting);
            // Coming back from AboutUS reloads the first page, so the four rows drop back to
            // three.
            Device.WaitUntil(() => Device.Find<ListBox>("lbInterestingList").Items.Count == 3);
            Device.Menu("首页");
            Device.WaitUntil(() => Device.Page is MainPage);
        }

        [Fact]
        public void WithTheServiceDownTheListReportsAnError()
        {
            service.Stop();
            try
            {
                Phone.Start();
                Phone.Open("btnInteresting", "Interesting");
                Device.WaitUntil(() => Device.Messages.Intersect(new[] { "请检查网络", "有错误发生" }).Any());
            }
            finally
            {
                // Restarting in finally keeps a running service for the rest of the shared
                // collection, even when the wait fails.
                service.Restart("");
            }
        }
    }
}
