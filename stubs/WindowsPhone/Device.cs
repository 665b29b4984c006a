// Stand-in for the phone itself, as its host sees it: starts the app, finds elements on the
// current page, types, taps, selects, presses the application bar and Back, sets what the next
// chooser returns, and keeps what the app showed (messages, launcher output).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace WindowsPhone
{
    public static class Device
    {
        private static object choice;

        public static PhoneApplicationFrame Frame { get; internal set; }

        public static PhoneApplicationPage Page
        {
            get { return Frame?.Content as PhoneApplicationPage; }
        }

        // MessageBox texts and launcher output, in the order shown; read them on the UI thread.
        public static List<string> Messages { get; } = new List<string>();

        public static List<string> Launches { get; } = new List<string>();

        // Each thing shown, as (kind, text), for a host that prints it.
        public static event Action<string, string> Shown;

        // Creates the app on the UI thread, raises Launching and opens the manifest's start page.
        public static void Start(Type appType)
        {
            Run(() =>
            {
                Messages.Clear();
                Launches.Clear();
                Frame = null;
                Activator.CreateInstance(appType);
                PhoneApplicationService.Current.RaiseLaunching();
                string start = XamlLoader.Read(appType.Assembly, "Properties/WMAppManifest.xml").Descendants("DefaultTask").First().Attribute("NavigationPage").Value;
                Frame.Navigate(new Uri("/" + start, UriKind.Relative));
            });
            WaitUntil(() => Page != null);
        }

        // Runs on the UI thread and waits; an exception goes to Application.UnhandledException.
        public static void Run(Action action)
        {
            ManualResetEventSlim done = new ManualResetEventSlim();
            Dispatcher.UI.BeginInvoke(() =>
            {
                try { action(); }
                finally { done.Set(); }
            });
            done.Wait();
        }

        // Reads on the UI thread; an exception comes back to the caller.
        public static T Get<T>(Func<T> read)
        {
            T result = default(T);
            Exception error = null;
            Run(() =>
            {
                try { result = read(); }
                catch (Exception ex) { error = ex; }
            });
            if (error != null)
            {
                throw error;
            }
            return result;
        }

        public static void WaitUntil(Func<bool> condition, int milliseconds = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!Get(condition))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The phone never showed what was waited for.");
                }
                Thread.Sleep(50);
            }
        }

        // An element of the current page by name (or a button by its content), one in an open
        // popup first, then one outside any closed popup. Call on the UI thread.
        public static T Find<T>(string name) where T : FrameworkElement
        {
            List<FrameworkElement> found = Walk(Page, 0).Where(e => e.Item1.Name == name || (e.Item1 as ButtonBase)?.Content as string == name).OrderBy(e => e.Item2 == 1 ? 0 : e.Item2 == 0 ? 1 : 2).Select(e => e.Item1).ToList();
            return (T)found.FirstOrDefault() ?? throw new KeyNotFoundException("No element named " + name + " on this page");
        }

        public static void Type(string name, string text)
        {
            TextBox box = Get(() => Find<TextBox>(name));
            Run(() => box.Text = text);
        }

        // A tap raises Click on a button, else Tap.
        public static void Tap(string name)
        {
            FrameworkElement element = Get(() => Find<FrameworkElement>(name));
            Run(() =>
            {
                if (element is ButtonBase button)
                {
                    if (button.IsEnabled)
                    {
                        button.RaiseClick();
                    }
                }
                else
                {
                    element.RaiseTap();
                }
            });
        }

        public static void Select(string name, int index)
        {
            Selector selector = Get(() => Find<Selector>(name));
            Run(() => selector.SelectedIndex = index);
        }

        // Presses the application bar button or menu item with this text.
        public static void Menu(string text)
        {
            ApplicationBarMenuItem item = Get(() => Page.ApplicationBar.Buttons.Cast<ApplicationBarMenuItem>().Concat(Page.ApplicationBar.MenuItems.Cast<ApplicationBarMenuItem>()).First(i => i.Text == text));
            Run(() => item.RaiseClick());
        }

        // The hardware Back key: the page before, or the app closes.
        public static void Back()
        {
            Run(() =>
            {
                if (Frame.CanGoBack)
                {
                    Frame.GoBack();
                }
                else
                {
                    PhoneApplicationService.Current.RaiseClosing();
                    Show("Closed", "the app has closed");
                }
            });
        }

        // What the next chooser returns: a photo file, or a contact's name and number.
        public static void NextPhoto(string file)
        {
            choice = file;
        }

        public static void NextContact(string name, string number)
        {
            choice = new[] { name, number };
        }

        internal static object TakeChoice()
        {
            object taken = choice;
            choice = null;
            return taken;
        }

        internal static void Launch(string text)
        {
            Launches.Add(text);
            Show("Launcher", text);
        }

        internal static void Show(string kind, string text)
        {
            Shown?.Invoke(kind, text);
        }

        // Every element under root, the root first.
        public static IEnumerable<FrameworkElement> Elements(FrameworkElement root)
        {
            return Walk(root, 0).Select(e => e.Item1);
        }

        public static IEnumerable<FrameworkElement> Children(FrameworkElement element)
        {
            IEnumerable<object> children = element switch
            {
                Panel panel => panel.Children,
                ItemsControl items => items.Items,
                Popup popup => new object[] { popup.Child },
                ContentControl content => new[] { content.Content },
                _ => new object[0]
            };
            return children.OfType<FrameworkElement>();
        }

        // Item2: 0 outside popups, 1 in an open popup, 2 in a closed one.
        private static IEnumerable<Tuple<FrameworkElement, int>> Walk(FrameworkElement element, int popup)
        {
            if (element == null)
            {
                yield break;
            }
            yield return Tuple.Create(element, popup);
            if (element is Popup p && popup != 2)
            {
                popup = p.IsOpen ? 1 : 2;
            }
            foreach (FrameworkElement child in Children(element))
            {
                foreach (Tuple<FrameworkElement, int> found in Walk(child, popup))
                {
                    yield return found;
                }
            }
        }
    }
}
