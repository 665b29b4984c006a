// Stand-in for the phone's page navigation (System.Windows.Navigation, Microsoft.Phone.Controls):
// the frame creates the page that a view's x:Class names, keeps the pages before it for GoBack,
// and raises Loaded on the shown page's elements.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Navigation;
using Microsoft.Phone.Shell;
using WindowsPhone;

namespace System.Windows.Navigation
{
    public class NavigationService
    {
        private readonly Microsoft.Phone.Controls.PhoneApplicationFrame frame;

        internal NavigationService(Microsoft.Phone.Controls.PhoneApplicationFrame frame)
        {
            this.frame = frame;
        }

        public bool Navigate(Uri source)
        {
            return frame.Navigate(source);
        }

        public void GoBack()
        {
            frame.GoBack();
        }
    }

    public class NavigationEventArgs : EventArgs
    {
    }

    public class NavigationFailedEventArgs : EventArgs
    {
        internal NavigationFailedEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }
}

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationFrame : ContentControl
    {
        private readonly Stack<PhoneApplicationPage> backStack = new Stack<PhoneApplicationPage>();

        public PhoneApplicationFrame()
        {
            NavigationService = new NavigationService(this);
            Device.Frame = this;
        }

        internal NavigationService NavigationService { get; }

        public event EventHandler<NavigationEventArgs> Navigated;

        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        public bool CanGoBack
        {
            get { return backStack.Count > 0; }
        }

        // As on the phone, the page is created and shown after the caller returns.
        public bool Navigate(Uri source)
        {
            Dispatcher.BeginInvoke(() =>
            {
                PhoneApplicationPage page;
                try
                {
                    // The whole string after the leading slash names the resource here, so a URI
                    // with a query string fails, while the phone strips the query and hands it to
                    // the page.
                    string path = source.OriginalString.TrimStart('/');
                    string className = XamlLoader.Read(Application.Current.GetType().Assembly, path).Attribute(XamlLoader.X + "Class").Value;
                    page = (PhoneApplicationPage)Activator.CreateInstance(Application.Current.GetType().Assembly.GetType(className, true));
                }
                catch (Exception ex)
                {
                    NavigationFailedEventArgs failed = new NavigationFailedEventArgs(ex);
                    NavigationFailed?.Invoke(this, failed);
                    if (!failed.Handled)
                    {
                        throw;
                    }
                    return;
                }
                if (Content is PhoneApplicationPage current)
                {
                    backStack.Push(current);
                }
                Show(page);
            });
            return true;
        }

        public void GoBack()
        {
            Dispatcher.BeginInvoke(() => Show(backStack.Pop()));
        }

        /// <summary>
        /// Unlike the phone's frame, this calls no OnNavigatedTo or OnNavigatedFrom on the pages,
        /// and Navigated carries no Content or Uri.
        /// </summary>
        private void Show(PhoneApplicationPage page)
        {
            page.NavigationService = NavigationService;
            Content = page;
            Navigated?.Invoke(this, new NavigationEventArgs());
            foreach (FrameworkElement element in Device.Elements(page))
            {
                element.RaiseLoaded();
            }
        }
    }

    public class PhoneApplicationPage : UserControl
    {
        public NavigationService NavigationService { get; internal set; }

        public ApplicationBar ApplicationBar { get; set; }
    }

    public class Pivot : Selector
    {
        public string Title { get; set; }
    }

    public class PivotItem : ContentControl
    {
        public object Header { get; set; }
    }
}
