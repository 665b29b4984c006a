/*
 * Runs the start page: some buttons go to other pages, and others open one of the overlay controls
 * declared in the page's XAML. When the RSS manager closes, it hands back a feed URL. The page
 * downloads that URL with GetWebData, parses the reply with RSSLib, and binds the items to lbxRSS.
 */
using System;
using System.Windows;
using Microsoft.Phone.Controls;
using Wellavan.Controls;
using NorteTia;

namespace Wellavan
{
    public partial class MainPage : PhoneApplicationPage
    {
        public MainPage()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because rssManagement stays null until
            // FindName assigns it there.
            rssManagement.OnCloseHandler += new RSSManagement.OnClose(rssManagement_OnCloseHandler);
        }

        private void btnInteresting_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Interesting.xaml", UriKind.Relative));
        }

        private void btnCountdown_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Countdown.xaml", UriKind.Relative));
        }

        private void btnGroupSendMessage_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/GroupSendMessage.xaml", UriKind.Relative));
        }

        private void btnAboutUS_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/AboutUS.xaml", UriKind.Relative));
        }

        private void btnID_Click(object sender, RoutedEventArgs e)
        {
            // All four lookup buttons pass the same 480, 800 pair to genericPopup, plus the
            // CheckType that matches the method they call.
            genericPopup.ShowIDInformation(480, 800, CheckType.ID);
        }

        private void btnIP_Click(object sender, RoutedEventArgs e)
        {
            genericPopup.ShowIPInfo(480, 800, CheckType.IP);
        }

        private void btnPhone_Click(object sender, RoutedEventArgs e)
        {
            genericPopup.ShowPhoneInfo(480, 800, CheckType.Phone);
        }

        private void btnWeather_Click(object sender, RoutedEventArgs e)
        {
            genericPopup.ShowWeather(480, 800, CheckType.Weather);
        }

        private void btnRSS_Click(object sender, RoutedEventArgs e)
        {
            rssManagement.Show(480, 800);
        }

        private void btnEditor_Click(object sender, RoutedEventArgs e)
        {
            editor.Show(480, 800);
        }

        //阅读选中的订阅
        void rssManagement_OnCloseHandler(string Url)
        {
            // Each feed request gets its own GetWebData and handler subscription, so one request's
            // reply never goes to another's handler.
            GetWebData web = new GetWebData();
            web.DataReturnHandler += new GetWebData.OnDataReturned(web_DataReturnHandler);
            // This catch covers only exceptions thrown while GetString is being called; errors
            // that come later arrive through web_DataReturnHandler.
            try
            {
                web.GetString(Url);
            }
            catch
            {
                MessageBox.Show("有错误发生");
            }
        }

        void web_DataReturnHandler(string ReturnData)
        {
            // GetWebData answers on a background thread, with null when nothing could be read.
            this.Dispatcher.BeginInvoke(() =>
            {
                // The try sits inside the lambda because that code runs later on the UI thread,
                // after this method has returned. If GetAll throws, the assignment never happens
                // and lbxRSS keeps its previous items.
                try
                {
                    lbxRSS.ItemsSource = new RSSLib().GetAll(ReturnData);
                }
                catch
                {
                    MessageBox.Show("有错误发生");
                }
            });
        }
    }
}
