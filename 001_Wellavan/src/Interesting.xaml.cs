/*
 * Drives a pivot page for browsing, reading, posting and commenting on articles held by a web
 * service, using one shared service client whose completion handlers are wired in the constructor.
 * Pivot index 0 shows a list loaded three rows at a time from the offset start, and index 1 shows
 * one full article fetched when a list entry is tapped. Index 2 is the editor, where chosen photos
 * are shrunk and kept as streams until submit, and index 3 shows twenty comments at a time for the
 * selected list entry. Each reply handler reports an error by telling a missing network apart from
 * other failures, and otherwise fills the matching controls.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using System.Linq;
using System.Net.NetworkInformation;
using Wellavan.Jalsalix001ToolsService;
using Wellavan.Entities;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Tasks;
using System.IO;
using System.Collections.Generic;
using NorteTia;
using System.Collections.ObjectModel;
using System.ComponentModel;
namespace Wellavan
{
    public partial class Interesting : PhoneApplicationPage
    {
        /// <summary>
        /// Key is passed with every service call; it is read once, when the page is created.
        /// </summary>
        private string Key = Global.GetKey();

        /// <summary>
        /// 2013.04.25
        /// 查询的开始行
        /// </summary>
        int start = 0;

        /// <summary>
        /// Row offset for the comments of the selected article; it is reset to 0 after a comment is
        /// posted and moved by 20 for each further page.
        /// </summary>
        int CommentStart = 0;
        /// <summary>
        /// One client serves the whole page, so the handlers attached in the constructor receive
        /// the replies to every call made through it.
        /// </summary>
        Jalsalix001ToolsServiceClient client = new Jalsalix001ToolsServiceClient();
        /// <summary>
        /// Holds the resized photo streams awaiting upload, in the order they were chosen; they are
        /// turned into bytes on submit and disposed by ClearEditor.
        /// </summary>
        List<Stream> StreamList = new List<Stream>();
        // Made with the page and its handler attached here, as the phone asks of a chooser, so that a
        // photo picked while the app was tombstoned still reaches picTask_Completed.
        PhotoChooserTask picTask = new PhotoChooserTask();
        /// <summary>
        /// Each handler is attached once here, because the constructor runs once per page instance
        /// while Loaded can run again.
        /// </summary>
        public Interesting()
        {
            InitializeComponent();
            picTask.Completed += new EventHandler<PhotoResult>(picTask_Completed);
            pvtList.SelectionChanged += new SelectionChangedEventHandler(pvtList_SelectionChanged);
            client.GetInterestingCompleted += new EventHandler<GetInterestingCompletedEventArgs>(client_GetInterestingCompleted);
            client.AddInterestingCompleted += new EventHandler<AddInterestingCompletedEventArgs>(client_AddInterestingCompleted);
            client.GetCommentByInterestingIdCompleted += new EventHandler<GetCommentByInterestingIdCompletedEventArgs>(client_GetCommentByInterestingIdCompleted);
            client.GetInterestListForMobileCompleted += new EventHandler<GetInterestListForMobileCompletedEventArgs>(client_GetInterestListForMobileCompleted);
            client.AddCommentCompleted += new EventHandler<AsyncCompletedEventArgs>(client_AddCommentCompleted);
        }

        void client_GetInterestListForMobileCompleted(object sender, GetInterestListForMobileCompletedEventArgs e)
        {
            Process.IsIndeterminate = false;
            if (e.Error != null)
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    MessageBox.Show("有错误发生");
                }
                else
                {
                    MessageBox.Show("请检查网络");
                }
                return;
            }
            // The reply is appended to the existing collection when start is above 0, so pressing
            // more grows the list; otherwise a new collection holds only the first page.
            var listitems = new ObservableCollection<InterestingItem>();
            if (start != 0)
            {
                // After a successful submit, ItemsSource is null while start is 0, so this branch
                // is skipped and a new collection is built.
                listitems = (ObservableCollection<InterestingItem>)lbInterestingList.ItemsSource;
            }
            // Rows are built with Substring true, so the list shows content cut to 40 characters.
            e.Result.ToList().ForEach(p =>
            {
                listitems.Add(new InterestingItem(p, true));
            });
            lbInterestingList.ItemsSource = listitems;
            // With more than three rows, the next-to-last row is selected; for example, six rows
            // after one press of more give SelectedIndex 4. This selection is also the entry that
            // LoadComment and the tap handler use.
            if (lbInterestingList.Items.Count > 3)
            {
                lbInterestingList.SelectedIndex = lbInterestingList.Items.Count - 2;
            }
        }

        /// <summary>
        /// On success the comment box is cleared and the first 20 comments of the selected entry
        /// are requested again.
        /// </summary>
        void client_AddCommentCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    MessageBox.Show("有错误发生");
                }
                else
                {
                    MessageBox.Show("请检查网络");
                }
                hlbSubmitComment.IsEnabled = true;
                return;
            }
            MessageBox.Show("评论成功");
            tbxCommentContent.Text = "";
            CommentStart = 0;
            LoadComment();
            // The button was disabled in the submit handler to block double posting; it is
            // re-enabled once the reply has come, after an error as well.
            this.Dispatcher.BeginInvoke(() =>
            {
                hlbSubmitComment.IsEnabled = true;
            });
        }

        /// <summary>
        /// The comment list is replaced by the reply; on an error the comments shown before stay in
        /// place.
        /// </summary>
        void client_GetCommentByInterestingIdCompleted(object sender, GetCommentByInterestingIdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    MessageBox.Show("有错误发生");
                }
                else
                {
                    MessageBox.Show("请检查网络");
                }
                return;
            }
            lbxComment.ItemsSource = e.Result;
        }
        /// <summary>
        /// Every pivot change asks for comments, but LoadComment acts only when an entry is
        /// selected and the comment pivot is shown.
        /// </summary>
        void pvtList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadComment();
        }
        void LoadComment()
        {
            // Comments are fetched for the list's selected entry at CommentStart, 20 rows at a
            // time; nothing is requested on any pivot other than index 3.
            if (lbInterestingList.SelectedItem != null && pvtList.SelectedIndex == 3)
            {
                var cons = (InterestingItem)lbInterestingList.SelectedItem;
                client.GetCommentByInterestingIdAsync(cons.Guid, CommentStart, 20, Key);
            }
        }
        private void miSubmitArticle_Click(object sender, EventArgs e)
        {
            pvtList.SelectedIndex = 2;
        }

        private void miComment_Click(object sender, EventArgs e)
        {
            pvtList.SelectedIndex = 3;
        }

        /// <summary>
        /// Returns to the list and reloads it from the first page; because start is 0, the reply
        /// builds a new collection and drops any appended pages.
        /// </summary>
        private void miReturnList_Click(object sender, EventArgs e)
        {
            pvtList.SelectedIndex = 0;
            start = 0;
            LoadList();
        }

        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded comes again each time the page is shown, so the list is loaded from the first
            // page rather than appending the current page again.
            start = 0;
            LoadList();
        }
        /// <summary>
        /// The article is fetched for the list's selected entry rather than from the tapped
        /// element's data, and the old article's fields are cleared while the request runs.
        /// </summary>
        private void StackPanel_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            try
            {
                if (lbInterestingList.SelectedItem != null)
                {
                    var cons = (InterestingItem)lbInterestingList.SelectedItem;
                    pvtList.SelectedIndex = 1;
                    Process1.IsIndeterminate = true;
                    client.GetInterestingAsync(cons.Guid, Key);
                    tbkShowTitle.Text = "";
                    tbkShowAuthor.Text = "";
                    tbkShowContent.Text = "";
                    tbkShowPublishDate.Text = "";
                    gdPictureList.Children.Clear();
                }
            }
            catch
            {
                MessageBox.Show("发生未知错误");
            }
        }
        /// <summary>
        /// 单片文章显示的界面中从wcf获取查询结果
        /// </summary>
        /// <param name="sender">发起调用的对象</param>
        /// <param name="e">调用后的事件</param>
        private void client_GetInterestingCompleted(object sender, GetInterestingCompletedEventArgs e)
        {
            Process1.IsIndeterminate = false;
            if (e.Error != null)
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    MessageBox.Show("有错误发生");
                }
                else
                {
                    MessageBox.Show("请检查网络");
                }
                return;
            }
            // Built with Substring false, so the full content is shown.
            var cons = new InterestingItem(e.Result, false);
            tbkShowTitle.Text = cons.Title;
            tbkShowAuthor.Text = cons.Author;
            tbkShowPublishDate.Text = cons.PublishDate.ToString("yyyy年MM月dd日 HH:mm");
            tbkShowContent.Text = cons.Content;
            if (cons.IMGList != null && cons.IMGList.Count > 0)
            {
                foreach (var item in cons.IMGList)
                {
                    var img = new Image();
                    img.Source = item;
                    // Each image is shown at its decoded pixel size, one after another in
                    // gdPictureList.
                    img.Width = item.PixelWidth;
                    img.Height = item.PixelHeight;
                    gdPictureList.Children.Add(img);
                }
            }
        }

        /// <summary>
        /// The three editor buttons share this handler and are told apart by their caption text; a
        /// caption that matches none of them does nothing.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            var content = ((HyperlinkButton)sender).Content.ToString();
            switch (content)
            {
                case "插入照片":
                    ImportPic();
                    break;
                case "提交":
                    UpdateArticle();
                    break;
                case "放弃":
                    ClearEditor();
                    pvtList.SelectedIndex = 0;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 进入界面之后加载查询结果
        /// </summary>
        void LoadList()
        {
            try
            {
                Process.IsIndeterminate = true;
                // Asks for 3 rows starting at offset start; hlbMore_Click moves start by the same
                // 3.
                client.GetInterestListForMobileAsync(start, 3, Key);
            }
            catch
            {

                MessageBox.Show("发生未知错误");
            }
        }
        /// <summary>
        /// Sends the editor's fields with the current time, and every stored photo as bytes. The
        /// editor is cleared only after the service reports success, so a failed upload keeps the
        /// text and the photos.
        /// </summary>
        void UpdateArticle()
        {
            //进度条开始运行
            try
            {
                Process3.IsIndeterminate = true;
                ImageLib libIMG = new ImageLib();
                #region 上传
                var item = new Jalsalix001ToolsService.Interestings();
                item.Title = tbxUpTitle.Text;
                item.Author = tbxUpAuthor.Text;
                item.Content = tbxUpContent.Text;
                item.PublishDate = DateTime.Now;
                ObservableCollection<byte[]> IMGList = new ObservableCollection<byte[]>();
                if (StreamList != null)
                {
                    foreach (var sr in StreamList)
                    {
                        IMGList.Add(libIMG.StreamToBytes(sr));
                    }
                    item.IMGList = IMGList;
                }
                client.AddInterestingAsync(item, Key);
                #endregion
            }
            catch
            {

                MessageBox.Show("发生未知错误");
            }
        }

        /// <summary>
        /// 提交后调用的事件
        /// </summary>
        /// <param name="sender">调用事件的对象</param>
        /// <param name="e"></param>
        void client_AddInterestingCompleted(object sender, AddInterestingCompletedEventArgs e)
        {
            Process3.IsIndeterminate = false;
            if (e.Error != null)
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    MessageBox.Show("有错误发生");
                }
                else
                {
                    MessageBox.Show("请检查网络");
                }
                return;
            }
            ClearEditor();
            //重新加载数据
            pvtList.SelectedIndex = 0;
            // The list is reset only after a successful upload, so a failed submit leaves the list
            // and its paging as they were.
            start = 0;//要加载第一页
            lbInterestingList.ItemsSource = null;//设置为空，要从头加载
            LoadList();
        }
        void ImportPic()
        {
            picTask.Show();
        }

        /// <summary>
        /// 照片选择完成后调用的事件,根据设定的固定宽度生成按比例压缩的照片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void picTask_Completed(object sender, PhotoResult e)
        {
            // A cancelled choice leaves the editor and the stored photos unchanged.
            if (e.TaskResult == TaskResult.OK)
            {
                BitmapImage bitmap = new BitmapImage();
                ImageLib libIMG = new ImageLib();

                // GetFitSizeImage is given 400 as its size, and the resulting stream is both
                // previewed at 100 by 100 and kept for upload.
                Stream stream = libIMG.GetFitSizeImage(e.ChosenPhoto, 400);
                bitmap.SetSource(stream);

                Image img = new Image();
                img.Height = 100;
                img.Width = 100;
                img.Hold += new EventHandler<System.Windows.Input.GestureEventArgs>(img_Hold);
                img.Source = bitmap;//如果选择了照片则替换掉原来的方法中的图片

                // The limit is checked after the photo has been resized, so a sixth choice is
                // decoded, its streams are disposed and nothing is added. spPicList and StreamList
                // grow together, so both stay at 5 or fewer.
                if (spPicList.Children.Count == 5)
                {
                    MessageBox.Show("最多可以添加5张图片");
                    stream.Dispose();
                    e.ChosenPhoto.Dispose();
                    return;
                }
                StreamList.Add(stream);
                spPicList.Children.Add(img);//把图片加载到界面
            }
        }

        private void img_Hold(object sender, System.Windows.Input.GestureEventArgs e)
        {
        }

        /// <summary>
        /// 清空所有窗口
        /// </summary>
        void ClearEditor()
        {
            tbxUpAuthor.Text = "";
            tbxUpContent.Text = "";
            tbxUpTitle.Text = "";
            spPicList.Children.Clear();
            // Each stored stream is disposed before the list is cleared, so photos dropped by
            // giving up or after a submit release their data.
            StreamList.ForEach(s => s.Dispose());
            StreamList.Clear();
        }

        private void aibgohome_Click(object sender, EventArgs e)
        {
            NavigationService.GoBack();
        }

        private void aibAboutUS_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/AboutUS.xaml", UriKind.Relative));
        }

        /// <summary>
        /// Each press moves the offset by the 3 rows LoadList asks for, giving 0, 3, 6 and so on;
        /// the reply is appended because start is no longer 0.
        /// </summary>
        private void hlbMore_Click(object sender, RoutedEventArgs e)
        {
            start += 3;
            LoadList();
        }

        /// <summary>
        /// Nothing is sent when no list entry is selected; comments are posted under a fixed guest
        /// name with the current time.
        /// </summary>
        private void hlbSubmitComment_Click(object sender, RoutedEventArgs e)
        {
            if (lbInterestingList.SelectedItem != null)
            {
                var interest = (InterestingItem)lbInterestingList.SelectedItem;
                var cons = new Comment();
                cons.InterestId = interest.Guid;
                cons.AuthorName = "游客";
                cons.Content = tbxCommentContent.Text;
                cons.PublistDate = DateTime.Now;
                client.AddCommentAsync(cons, Key);
                hlbSubmitComment.IsEnabled = false;
            }
        }

        /// <summary>
        /// Clears the draft and goes back to the article pivot, index 1, without sending anything.
        /// </summary>
        private void hlbSkipComment_Click(object sender, RoutedEventArgs e)
        {
            tbxCommentContent.Text = "";
            pvtList.SelectedIndex = 1;
        }

        private void hlbMoreComment_Click(object sender, RoutedEventArgs e)
        {
            // Steps by the 20 rows that LoadComment asks for; each reply replaces the comment list
            // rather than appending to it.
            CommentStart += 20;
            LoadComment();
        }
    }
}
