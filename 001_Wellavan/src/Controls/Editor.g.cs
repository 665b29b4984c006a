namespace Wellavan.Controls {
    
    
    public partial class Editor : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Primitives.Popup PopUp;
        
        internal System.Windows.Controls.StackPanel Detail;
        
        internal System.Windows.Controls.StackPanel PicList;
        
        internal System.Windows.Controls.HyperlinkButton hpbImportPictrue;
        
        internal System.Windows.Controls.HyperlinkButton hpbSave;
        
        internal System.Windows.Controls.HyperlinkButton hpClose;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Wellavan;component/Controls/Editor.xaml", System.UriKind.Relative));
            this.PopUp = ((System.Windows.Controls.Primitives.Popup)(this.FindName("PopUp")));
            this.Detail = ((System.Windows.Controls.StackPanel)(this.FindName("Detail")));
            this.PicList = ((System.Windows.Controls.StackPanel)(this.FindName("PicList")));
            this.hpbImportPictrue = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hpbImportPictrue")));
            this.hpbSave = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hpbSave")));
            this.hpClose = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hpClose")));
        }
    }
}
