namespace Wellavan.Controls {
    
    
    public partial class GenericPopup : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Primitives.Popup PopUp;
        
        internal System.Windows.Controls.StackPanel Detail;
        
        internal System.Windows.Controls.TextBlock tbkInfoType;
        
        internal System.Windows.Controls.TextBox tbxInfomation;
        
        internal System.Windows.Controls.HyperlinkButton hlbSubmit;
        
        internal System.Windows.Controls.HyperlinkButton hlbReturn;
        
        internal System.Windows.Controls.ProgressBar Process;
        
        internal System.Windows.Controls.ListBox lbxDetail;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Wellavan;component/Controls/GenericPopup.xaml", System.UriKind.Relative));
            this.PopUp = ((System.Windows.Controls.Primitives.Popup)(this.FindName("PopUp")));
            this.Detail = ((System.Windows.Controls.StackPanel)(this.FindName("Detail")));
            this.tbkInfoType = ((System.Windows.Controls.TextBlock)(this.FindName("tbkInfoType")));
            this.tbxInfomation = ((System.Windows.Controls.TextBox)(this.FindName("tbxInfomation")));
            this.hlbSubmit = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlbSubmit")));
            this.hlbReturn = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlbReturn")));
            this.Process = ((System.Windows.Controls.ProgressBar)(this.FindName("Process")));
            this.lbxDetail = ((System.Windows.Controls.ListBox)(this.FindName("lbxDetail")));
        }
    }
}
