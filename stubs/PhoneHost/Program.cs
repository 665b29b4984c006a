// Stand-in for the phone's host: starts the stand-in service and the app on the phone stand-in,
// shows the start page, prints what is on the screen, and takes taps and typing from standard
// input. Run: dotnet run --project stubs/PhoneHost [-- "notice for CheckServerStatus"]
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using Jalsalix001ToolsService;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using WindowsPhone;

namespace PhoneHost
{
    public static class Program
    {
        private const string Help = "commands: show | type NAME TEXT | tap NAME | select NAME INDEX | menu TEXT | back | photo FILE | contact NAME NUMBER | quit";

        public static void Main(string[] args)
        {
            Console.OutputEncoding = Encoding.UTF8;
            ToolsServiceHost.Start(args.Length > 0 ? args[0] : "");
            Device.Shown += (kind, text) => Console.WriteLine("[" + kind + "] " + text);
            Device.Start(typeof(Wellavan.App));
            Console.WriteLine(Help);
            Settle();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                try
                {
                    switch (words[0])
                    {
                        case "show": break;
                        case "type": Device.Type(words[1], words.Length > 2 ? words[2] : ""); break;
                        case "tap": Device.Tap(words[1]); break;
                        case "select": Device.Select(words[1], int.Parse(words[2])); break;
                        case "menu": Device.Menu(string.Join(" ", words.Skip(1))); break;
                        case "back": Device.Back(); break;
                        case "photo": Device.NextPhoto(string.Join(" ", words.Skip(1))); continue;
                        case "contact": Device.NextContact(words[1], words[2]); continue;
                        case "quit": return;
                        default: Console.WriteLine(Help); continue;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    continue;
                }
                Settle();
            }
        }

        // Lets the page and the service answer, then prints the screen.
        private static void Settle()
        {
            Thread.Sleep(800);
            Console.WriteLine(Device.Get(Screen));
        }

        private static string Screen()
        {
            PhoneApplicationPage page = Device.Page;
            StringBuilder screen = new StringBuilder("== " + page.GetType().Name + " ==\n");
            Print(page, "", screen);
            ApplicationBar bar = page.ApplicationBar;
            if (bar != null)
            {
                screen.AppendLine("app bar: " + string.Join(" | ", bar.Buttons.Cast<ApplicationBarMenuItem>().Select(b => b.Text))
                    + "; menu: " + string.Join(" | ", bar.MenuItems.Cast<ApplicationBarMenuItem>().Select(m => m.Text)));
            }
            return screen.ToString();
        }

        private static void Print(FrameworkElement element, string indent, StringBuilder screen)
        {
            string name = element.GetType().Name + (element.Name == null ? "" : " " + element.Name);
            string state = null;
            switch (element)
            {
                case TextBlock text when text.Text != "" || element.Name != null: state = text.Text; break;
                case TextBox box: state = "\"" + box.Text + "\""; break;
                case ButtonBase button: state = button.Content + (button.IsEnabled ? "" : " (disabled)"); break;
                case ProgressBar progress when progress.IsIndeterminate: state = "busy"; break;
                case Image image when image.Source is BitmapSource bitmap: state = bitmap.PixelWidth + "x" + bitmap.PixelHeight; break;
                case Popup popup: state = popup.IsOpen ? "open" : "closed"; break;
                case Pivot pivot: state = "item " + pivot.SelectedIndex; break;
                case PivotItem item: state = item.Header.ToString(); break;
                case UserControl control when !(control is PhoneApplicationPage): state = ""; break;
                case ListBox list: state = list.Items.Count + " items, selected " + list.SelectedIndex; break;
            }
            if (state != null)
            {
                screen.AppendLine(indent + name + ": " + state);
            }
            if (element is ListBox items)
            {
                foreach (object item in items.Items)
                {
                    screen.AppendLine(indent + "  - " + Describe(item));
                }
            }
            if (element is Popup closed && !closed.IsOpen)
            {
                return;
            }
            foreach (FrameworkElement child in Device.Children(element))
            {
                if (!(element is Pivot pivot) || pivot.SelectedItem == child)
                {
                    Print(child, indent + "  ", screen);
                }
            }
        }

        private static string Describe(object item)
        {
            if (item is string)
            {
                return (string)item;
            }
            return string.Join(", ", item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetGetMethod() != null && p.GetIndexParameters().Length == 0)
                .Where(p => p.GetValue(item) is string || p.GetValue(item) is ValueType || p.GetValue(item) is BitmapSource || p.GetValue(item) is IEnumerable)
                .Select(p => p.Name + "=" + Format(p.GetValue(item))));
        }

        private static string Format(object value)
        {
            if (value is BitmapSource bitmap)
            {
                return "[image " + bitmap.PixelWidth + "x" + bitmap.PixelHeight + "]";
            }
            if (value is IEnumerable list && !(value is string))
            {
                return "[" + list.Cast<object>().Count() + "]";
            }
            return value.ToString();
        }
    }
}
