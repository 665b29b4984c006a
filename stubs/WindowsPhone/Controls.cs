// Stand-in for the phone's Silverlight controls (System.Windows.Controls and .Primitives): each
// control keeps its state and raises its events; nothing is laid out or drawn.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class UIElementCollection : Collection<UIElement>
    {
    }

    public class Control : FrameworkElement
    {
        public bool IsEnabled { get; set; } = true;
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class UserControl : ContentControl
    {
    }

    public class Panel : FrameworkElement
    {
        public UIElementCollection Children { get; } = new UIElementCollection();
    }

    public class StackPanel : Panel
    {
    }

    public class Grid : Panel
    {
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = "";
    }

    public class TextBox : Control
    {
        public string Text { get; set; } = "";
    }

    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class Button : ButtonBase
    {
    }

    public class HyperlinkButton : ButtonBase
    {
    }

    public class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
    }

    public class ProgressBar : Control
    {
        public bool IsIndeterminate { get; set; }
    }

    public class ItemsControl : Control
    {
        private IEnumerable itemsSource;

        public ItemsControl()
        {
            Items = new ItemCollection(this);
        }

        public ItemCollection Items { get; }

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                OnItemsSourceChanged();
            }
        }

        internal virtual void OnItemsSourceChanged()
        {
        }
    }

    // Live over ItemsSource when one is set, else the control's own list.
    public class ItemCollection : IEnumerable<object>
    {
        private readonly ItemsControl owner;
        private readonly List<object> own = new List<object>();

        internal ItemCollection(ItemsControl owner)
        {
            this.owner = owner;
        }

        private IEnumerable<object> Current
        {
            get { return owner.ItemsSource == null ? own : owner.ItemsSource.Cast<object>(); }
        }

        public int Count
        {
            get { return Current.Count(); }
        }

        /// <summary>
        /// Read-only in this stub. Silverlight's ItemCollection also lets an item be replaced by
        /// index and has Insert and Clear.
        /// </summary>
        public object this[int index]
        {
            get { return Current.ElementAt(index); }
        }

        public int IndexOf(object item)
        {
            return Current.ToList().IndexOf(item);
        }

        public void Add(object item)
        {
            CheckOwn();
            own.Add(item);
        }

        public bool Remove(object item)
        {
            CheckOwn();
            return own.Remove(item);
        }

        public IEnumerator<object> GetEnumerator()
        {
            return Current.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void CheckOwn()
        {
            if (owner.ItemsSource != null)
            {
                throw new InvalidOperationException("Operation not supported while ItemsSource is in use.");
            }
        }
    }

    public class ListBox : Selector
    {
    }

    /// <summary>
    /// This class carries no AddedItems or RemovedItems here, unlike the Silverlight class, so a
    /// SelectionChanged handler can only read SelectedItem.
    /// </summary>
    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace System.Windows.Controls.Primitives
{
    public class Selector : ItemsControl
    {
        private object selectedItem;

        public event SelectionChangedEventHandler SelectionChanged;

        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (!Equals(selectedItem, value))
                {
                    selectedItem = value;
                    SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
                }
            }
        }

        public int SelectedIndex
        {
            get { return selectedItem == null ? -1 : Items.IndexOf(selectedItem); }
            set { SelectedItem = value < 0 || value >= Items.Count ? null : Items[value]; }
        }

        internal override void OnItemsSourceChanged()
        {
            SelectedItem = null;
        }
    }

    public class Popup : FrameworkElement
    {
        public bool IsOpen { get; set; }

        public UIElement Child { get; set; }
    }
}
