namespace Wellavan {
    
    
    public partial class MainPage : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Button btnInteresting;
        
        internal System.Windows.Controls.Button btnCountdown;
        
        internal System.Windows.Controls.Button btnGroupSendMessage;
        
        internal System.Windows.Controls.Button btnID;
        
        internal System.Windows.Controls.Button btnIP;
        
        internal System.Windows.Controls.Button btnPhone;
        
        internal System.Windows.Controls.Button btnWeather;
        
        internal System.Windows.Controls.Button btnRSS;
        
        internal System.Windows.Controls.Button btnEditor;
        
        internal System.Windows.Controls.Button btnAboutUS;
        
        internal System.Windows.Controls.ListBox lbxRSS;
        
        internal Wellavan.Controls.CheckServer checkServer;
        
        internal Wellavan.Controls.GenericPopup genericPopup;
        
        internal Wellavan.Controls.RSSManagement rssManagement;
        
        internal Wellavan.Controls.Editor editor;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/Wellavan;component/MainPage.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.btnInteresting = ((System.Windows.Controls.Button)(this.FindName("btnInteresting")));
            this.btnCountdown = ((System.Windows.Controls.Button)(this.FindName("btnCountdown")));
            this.btnGroupSendMessage = ((System.Windows.Controls.Button)(this.FindName("btnGroupSendMessage")));
            this.btnID = ((System.Windows.Controls.Button)(this.FindName("btnID")));
            this.btnIP = ((System.Windows.Controls.Button)(this.FindName("btnIP")));
            this.btnPhone = ((System.Windows.Controls.Button)(this.FindName("btnPhone")));
            this.btnWeather = ((System.Windows.Controls.Button)(this.FindName("btnWeather")));
            this.btnRSS = ((System.Windows.Controls.Button)(this.FindName("btnRSS")));
            this.btnEditor = ((System.Windows.Controls.Button)(this.FindName("btnEditor")));
            this.btnAboutUS = ((System.Windows.Controls.Button)(this.FindName("btnAboutUS")));
            this.lbxRSS = ((System.Windows.Controls.ListBox)(this.FindName("lbxRSS")));
            this.checkServer = ((Wellavan.Controls.CheckServer)(this.FindName("checkServer")));
            this.genericPopup = ((Wellavan.Controls.GenericPopup)(this.FindName("genericPopup")));
            this.rssManagement = ((Wellavan.Controls.RSSManagement)(this.FindName("rssManagement")));
            this.editor = ((Wellavan.Controls.Editor)(this.FindName("editor")));
        }
    }
}
