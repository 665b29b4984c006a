/*
 * A page showing app information whose link button opens the phone's web browser at a fixed
 * address through WebBrowserTask.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Microsoft.Phone.Tasks;

namespace Wellavan
{
    public partial class AboutUS : PhoneApplicationPage
    {
        public AboutUS()
        {
            InitializeComponent();
        }

        //点击链接
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            WebBrowserTask task = new WebBrowserTask();
            task.URL = "http://www.toolbox-site.example";

            // Show launches the system browser, taking the user out of the app.
            task.Show();
        }
    }
}
