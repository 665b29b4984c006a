namespace Wellavan {
    
    
    public partial class Countdown : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        internal System.Windows.Controls.StackPanel LayoutRoot;
        
        internal System.Windows.Controls.TextBox tbxHour;
        
        internal System.Windows.Controls.TextBox tbxMinute;
        
        internal System.Windows.Controls.TextBox tbxSecond;
        
        internal System.Windows.Controls.Button btnStart;
        
        internal System.Windows.Controls.Button btnReset;
        
        internal System.Windows.Controls.TextBlock Result;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Wellavan;component/Countdown.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.StackPanel)(this.FindName("LayoutRoot")));
            this.tbxHour = ((System.Windows.Controls.TextBox)(this.FindName("tbxHour")));
            this.tbxMinute = ((System.Windows.Controls.TextBox)(this.FindName("tbxMinute")));
            this.tbxSecond = ((System.Windows.Controls.TextBox)(this.FindName("tbxSecond")));
            this.btnStart = ((System.Windows.Controls.Button)(this.FindName("btnStart")));
            this.btnReset = ((System.Windows.Controls.Button)(this.FindName("btnReset")));
            this.Result = ((System.Windows.Controls.TextBlock)(this.FindName("Result")));
        }
    }
}
