namespace Wellavan {
    
    
    public partial class Interesting : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal Microsoft.Phone.Controls.Pivot pvtList;
        
        internal System.Windows.Controls.ProgressBar Process;
        
        internal System.Windows.Controls.ListBox lbInterestingList;
        
        internal System.Windows.Controls.HyperlinkButton hlbMore;
        
        internal System.Windows.Controls.ProgressBar Process1;
        
        internal System.Windows.Controls.TextBlock tbkShowTitle;
        
        internal System.Windows.Controls.TextBlock tbkShowAuthor;
        
        internal System.Windows.Controls.TextBlock tbkShowPublishDate;
        
        internal System.Windows.Controls.TextBlock tbkShowContent;
        
        internal System.Windows.Controls.Grid gdPictureList;
        
        internal System.Windows.Controls.ProgressBar Process3;
        
        internal System.Windows.Controls.TextBox tbxUpTitle;
        
        internal System.Windows.Controls.TextBox tbxUpAuthor;
        
        internal System.Windows.Controls.TextBox tbxUpContent;
        
        internal System.Windows.Controls.StackPanel spPicList;
        
        internal System.Windows.Controls.ListBox lbxComment;
        
        internal System.Windows.Controls.TextBox tbxCommentContent;
        
        internal System.Windows.Controls.HyperlinkButton hlbSubmitComment;
        
        internal System.Windows.Controls.HyperlinkButton hlbMoreComment;
        
        internal System.Windows.Controls.HyperlinkButton hlbSkipComment;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Wellavan;component/Interesting.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.pvtList = ((Microsoft.Phone.Controls.Pivot)(this.FindName("pvtList")));
            this.Process = ((System.Windows.Controls.ProgressBar)(this.FindName("Process")));
            this.lbInterestingList = ((System.Windows.Controls.ListBox)(this.FindName("lbInterestingList")));
            this.hlbMore = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlbMore")));
            this.Process1 = ((System.Windows.Controls.ProgressBar)(this.FindName("Process1")));
            this.tbkShowTitle = ((System.Windows.Controls.TextBlock)(this.FindName("tbkShowTitle")));
            this.tbkShowAuthor = ((System.Windows.Controls.TextBlock)(this.FindName("tbkShowAuthor")));
            this.tbkShowPublishDate = ((System.Windows.Controls.TextBlock)(this.FindName("tbkShowPublishDate")));
            this.tbkShowContent = ((System.Windows.Controls.TextBlock)(this.FindName("tbkShowContent")));
            this.gdPictureList = ((System.Windows.Controls.Grid)(this.FindName("gdPictureList")));
            this.Process3 = ((System.Windows.Controls.ProgressBar)(this.FindName("Process3")));
            this.tbxUpTitle = ((System.Windows.Controls.TextBox)(this.FindName("tbxUpTitle")));
            this.tbxUpAuthor = ((System.Windows.Controls.TextBox)(this.FindName("tbxUpAuthor")));
            this.tbxUpContent = ((System.Windows.Controls.TextBox)(this.FindName("tbxUpContent")));
            this.spPicList = ((System.Windows.Controls.StackPanel)(this.FindName("spPicList")));
            this.lbxComment = ((System.Windows.Controls.ListBox)(this.FindName("lbxComment")));
            this.tbxCommentContent = ((System.Windows.Controls.TextBox)(this.FindName("tbxCommentContent")));
            this.hlbSubmitComment = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlbSubmitComment")));
            this.hlbMoreComment = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlbMoreComment")));
            this.hlbSkipComment = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlbSkipComment")));
        }
    }
}
