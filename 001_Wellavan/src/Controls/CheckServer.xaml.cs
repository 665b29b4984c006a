using System;
using System.Windows;
using System.Windows.Controls;
using Wellavan.Jalsalix001ToolsService;

namespace Wellavan.Controls
{
    public partial class CheckServer : UserControl
    {
        public CheckServer()
        {
            InitializeComponent();            
        }

        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // A new client is made for each load, and only the call setup is inside the try;
                // errors in the asynchronous reply come back through e.Error.
                Jalsalix001ToolsServiceClient client = new Jalsalix001ToolsServiceClient();
                client.CheckServerStatusCompleted += new EventHandler<CheckServerStatusCompletedEventArgs>(client_CheckServerStatusCompleted);
                client.CheckServerStatusAsync(Global.GetKey());
            }
            catch 
            {
                MessageBox.Show("网络不可用，服务器故障");
            }
            
        }

        void client_CheckServerStatusCompleted(object sender, CheckServerStatusCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("网络不可用，服务器故障");
                return;
            }
            // An empty result means there is nothing to report; any other text from the server is
            // shown to the user as it is.
            if (e.Result != string.Empty)
            {
                MessageBox.Show(e.Result);
            }
        }
    }
}
