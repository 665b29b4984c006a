namespace Wellavan.Controls {
    
    
    public partial class RSSManagement : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Primitives.Popup PopUp;
        
        internal System.Windows.Controls.StackPanel Detail;
        
        internal System.Windows.Controls.ListBox lbxDetail;
        
        internal System.Windows.Controls.TextBox tbxInfomation1;
        
        internal System.Windows.Controls.TextBox tbxInfomation2;
        
        internal System.Windows.Controls.HyperlinkButton hlbAdd;
        
        internal System.Windows.Controls.HyperlinkButton hlbSave;
        
        internal System.Windows.Controls.HyperlinkButton hlbDelete;
        
        internal System.Windows.Controls.HyperlinkButton hlbShowPage;
        
        internal System.Windows.Controls.HyperlinkButton hlbQuit;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Wellavan;component/Controls/RSSManagement.xaml", System.UriKind.Relative));
            this.PopUp = ((System.Windows.Controls.Primitives.Popup)(this.FindName("PopUp")));
            this.Detail = ((System.Windows.Controls.StackPanel)(this.FindName("Detail")));
            this.lbxDetail = ((System.Windows.Controls.ListBox)(this.FindName("lbxDetail")));
            this.tbxInfomation1 = ((System.Windows.Controls.TextBox)(this.FindName("tbxInfomation1")));
            this.tbxInfomation2 = ((System.Windows.Controls.TextBox)(this.FindName("tbxInfomation2")));
            this.hlbAdd = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlbAdd")));
            this.hlbSave = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlbSave")));
            this.hlbDelete = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlbDelete")));
            this.hlbShowPage = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlbShowPage")));
            this.hlbQuit = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlbQuit")));
        }
    }
}
