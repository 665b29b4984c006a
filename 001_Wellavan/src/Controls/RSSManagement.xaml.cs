/*
 * A popup for keeping a list of feeds, each a name and URL, stored as RSS elements under an
 * RSSList root in an XML file at ProfilePath. Every change reads the file afresh through
 * FileManager, edits that XDocument, saves it and reloads the list box from the file, so the list
 * shows what was saved. Tapping an entry copies it into the two text boxes for editing. Reading an
 * entry closes the popup and passes its URL to OnCloseHandler subscribers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Linq;
using Wellavan.Entities;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using NorteTia;

namespace Wellavan.Controls
{
    public partial class RSSManagement : UserControl
    {
        /// <summary>
        /// This is raised with the chosen feed's URL when the user opens a feed; closing through
        /// quit does not raise it.
        /// </summary>
        public delegate void OnClose(string Url);
        public event OnClose OnCloseHandler;

        /// <summary>
        /// FileManager reads and writes this relative path on every operation, so changing it
        /// switches the file that all methods use.
        /// </summary>
        public string ProfilePath = "Profile\\RSS.xml";

        public RSSManagement()
        {
            InitializeComponent();
        }

        //根据宽和高调整控件
        /// <summary>
        /// 调整控件的大小（弹出自身）
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void Show(double width, double height)
        {
            this.Detail.Width = width;
            this.Detail.Height = height;
            this.PopUp.IsOpen = true;
            // Reloading on each opening picks up edits saved since the last time.
            this.ReloadList();
        }

        //读取Rss文档
        private XDocument GetRssDoc()
        {
            return new FileManager().ReadXML(this.ProfilePath);
        }

        //重载列表，根据XML文档
        public void ReloadList()
        {
            XDocument doc = GetRssDoc();

            ObservableCollection<RSSListItem> list = new ObservableCollection<RSSListItem>();

            // Each RSS element needs Name and URL children, and their text is taken as is, without
            // trimming.
            doc.Element("RSSList").Elements("RSS").ToList().ForEach(p => list.Add(new RSSListItem()
            {
                RSSName = p.Element("Name").Value,
                RSSUrl = p.Element("URL").Value
            }));

            this.lbxDetail.ItemsSource = list;
        }

        //添加订阅
        private void hlbAdd_Click(object sender, RoutedEventArgs e)
        {
            // The text is checked as it will be saved, trimmed, so input made only of spaces is
            // refused.
            if (this.tbxInfomation1.Text.Trim() == "" || tbxInfomation2.Text.Trim() == "")
            {
                MessageBox.Show("请填写名称和地址");
                return;
            }

            // Only an entry matching both the trimmed name and the trimmed URL counts as a
            // duplicate, so the same name with a different URL is accepted.
            if (CheckNode())
            {
                MessageBox.Show("无法保存重复数据");
                return;
            }

            var doc = GetRssDoc();

            var newNode = new XElement("RSS", new XElement("Name", this.tbxInfomation1.Text.Trim()), new XElement("URL", this.tbxInfomation2.Text.Trim()));

            doc.Element("RSSList").Add(newNode);

            // The file is saved before reloading because ReloadList reads the file, not this
            // document in memory.
            new FileManager().SaveXML(this.ProfilePath, doc);

            this.ReloadList();
        }

        //删除订阅
        private void hlbDelete_Click(object sender, RoutedEventArgs e)
        {
            if (this.lbxDetail.SelectedItem != null)
            {
                // Deletion is refused while only one entry is shown, so this button never removes
                // the last feed.
                if (this.lbxDetail.Items.Count > 1)
                {
                    var item = (RSSListItem)this.lbxDetail.SelectedItem;

                    var doc = GetRssDoc();

                    // The selection is matched by name and URL, and only the first such element is
                    // removed, even if identical entries exist.
                    var node = doc.Element("RSSList").Elements("RSS").Where(p => p.Element("Name").Value == item.RSSName && p.Element("URL").Value == item.RSSUrl).Take(1).ToList()[0];

                    node.Remove();
                    new FileManager().SaveXML(this.ProfilePath, doc);
                    this.ReloadList();
                }
                else
                {
                    MessageBox.Show("至少保留一项");
                }
            }
            else
            {
                MessageBox.Show("没有选中项");
            }
        }

        //阅读
        private void hlbShowPage_Click(object sender, RoutedEventArgs e)
        {
            if (this.lbxDetail.SelectedItem != null)
            {
                var url = (lbxDetail.SelectedItem as RSSListItem).RSSUrl;

                this.PopUp.IsOpen = false;
                // The event is raised directly, so a handler must be attached before this button
                // is used.
                OnCloseHandler(url);
            }
        }

        private void lbxDetail_Tap(object sender, GestureEventArgs e)
        {
            if (this.lbxDetail.SelectedItem != null)
            {
                var item = this.lbxDetail.SelectedItem as RSSListItem;
                // Filling the boxes from the selection is what hlbSave_Click then writes back over
                // that entry.
                this.tbxInfomation1.Text = item.RSSName;
                this.tbxInfomation2.Text = item.RSSUrl;
            }
        }

        private void hlbSave_Click(object sender, RoutedEventArgs e)
        {
            if (this.lbxDetail.SelectedItem != null)
            {
                var item = (RSSListItem)this.lbxDetail.SelectedItem;

                if (this.tbxInfomation1.Text.Trim() == "" || tbxInfomation2.Text.Trim() == "")
                {
                    MessageBox.Show("请填写名称和地址");
                    return;
                }

                // CheckNode compares against every entry, including the selected one, so saving
                // with both fields unchanged is refused as a duplicate; changing the name alone is
                // enough to pass.
                if (CheckNode())
                {
                    MessageBox.Show("无法保存重复数据");
                    return;
                }

                var doc = GetRssDoc();

                // The node is found from the selection's old values, before the text box values
                // are written into it.
                var node = doc.Element("RSSList").Elements("RSS").Where(p => p.Element("Name").Value == item.RSSName && p.Element("URL").Value == item.RSSUrl).Take(1).ToList()[0];

                node.Element("Name").Value = this.tbxInfomation1.Text.Trim();
                node.Element("URL").Value = this.tbxInfomation2.Text.Trim();
                new FileManager().SaveXML(this.ProfilePath, doc);
                this.ReloadList();
            }
            else
            {
                MessageBox.Show("没有选中项");
            }
        }

        private void hlbQuit_Click(object sender, RoutedEventArgs e)
        {
            this.PopUp.IsOpen = false;
        }

        //查重
        private bool CheckNode()
        {
            string title = this.tbxInfomation1.Text.Trim();
            string url = this.tbxInfomation2.Text.Trim();

            XDocument doc = GetRssDoc();

            // For example, with an entry named News at URL U, typing News with U again returns
            // true, while News with another URL returns false.
            if (doc.Element("RSSList").Elements("RSS").Where(p => p.Element("Name").Value == title && p.Element("URL").Value == url).Count() > 0)
            {
                return true;
            }
            return false;
        }

    }
}
