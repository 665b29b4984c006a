// Stand-in for the phone's Silverlight core (System.Windows): the application object, the element
// base classes and MessageBox. No layout, rendering or binding engine.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Interop;
using System.Windows.Threading;
using WindowsPhone;

namespace System.Windows
{
    public class Application
    {
        public static Application Current { get; private set; }

        public Application()
        {
            Current = this;
        }

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        public SilverlightHost Host { get; } = new SilverlightHost();

        public IList ApplicationLifetimeObjects { get; } = new List<object>();

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlLoader.Load(component, resourceLocator);
        }

        internal static void RaiseUnhandledException(Exception ex)
        {
            Device.Show("Unhandled exception", ex.ToString());
            try
            {
                // Handled is not read afterwards, so the app keeps running either way, whereas the
                // phone ends an app whose handlers leave Handled false.
                Current?.UnhandledException?.Invoke(Current, new ApplicationUnhandledExceptionEventArgs(ex, false));
            }
            catch (Exception inner)
            {
                Device.Show("Unhandled exception", inner.ToString());
            }
        }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            ExceptionObject = ex;
            Handled = handled;
        }

        public Exception ExceptionObject { get; }

        public bool Handled { get; set; }
    }

    public class DependencyObject
    {
        public Dispatcher Dispatcher
        {
            get { return Dispatcher.UI; }
        }
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class UIElement : DependencyObject
    {
        public event EventHandler<Input.GestureEventArgs> Tap;

        public event EventHandler<Input.GestureEventArgs> Hold;

        internal void RaiseTap()
        {
            Tap?.Invoke(this, new Input.GestureEventArgs());
        }
    }

    public class FrameworkElement : UIElement
    {
        internal Dictionary<string, object> NameScope;

        public string Name { get; set; }

        public double Width { get; set; } = double.NaN;

        public double Height { get; set; } = double.NaN;

        public event RoutedEventHandler Loaded;

        /// <summary>
        /// Only a component that XamlLoader.Load gave a scope finds names, and any other element
        /// returns null, whereas Silverlight searches the namescope the element sits in.
        /// </summary>
        public object FindName(string name)
        {
            object found = null;
            NameScope?.TryGetValue(name, out found);
            return found;
        }

        internal void RaiseLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs());
        }
    }

    public enum MessageBoxResult
    {
        None,
        OK,
        Cancel
    }

    public static class MessageBox
    {
        // The host shows the text; the person's answer is always OK.
        public static MessageBoxResult Show(string messageBoxText)
        {
            Device.Messages.Add(messageBoxText);
            Device.Show("MessageBox", messageBoxText);
            return MessageBoxResult.OK;
        }
    }
}

namespace System.Windows.Input
{
    public class GestureEventArgs : RoutedEventArgs
    {
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        public Settings Settings { get; } = new Settings();
    }

    public class Settings
    {
        public bool EnableFrameRateCounter { get; set; }
    }
}
