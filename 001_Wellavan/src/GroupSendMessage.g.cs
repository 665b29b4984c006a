namespace Wellavan {
    
    
    public partial class GroupSendMessage : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        internal System.Windows.Controls.StackPanel LayoutRoot;
        
        internal System.Windows.Controls.ListBox lbxContact;
        
        internal System.Windows.Controls.TextBox tbxContent;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Wellavan;component/GroupSendMessage.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.StackPanel)(this.FindName("LayoutRoot")));
            this.lbxContact = ((System.Windows.Controls.ListBox)(this.FindName("lbxContact")));
            this.tbxContent = ((System.Windows.Controls.TextBox)(this.FindName("tbxContent")));
        }
    }
}
