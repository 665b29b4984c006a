// Stand-in for the phone's XAML parser behind Application.LoadComponent: reads the XAML embedded in
// the component's assembly, creates its elements, sets their attributes, hooks event attributes to
// the component's methods and registers x:Name for FindName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Xml.Linq;
using Microsoft.Phone.Shell;

namespace WindowsPhone
{
    internal static class XamlLoader
    {
        internal static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
        private static readonly XNamespace Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private static readonly string[] PresentationNamespaces = { "System.Windows.Controls", "System.Windows.Controls.Primitives", "System.Windows" };

        // "/Wellavan;component/Controls/Editor.xaml"
        public static void Load(object component, Uri resourceLocator)
        {
            string path = resourceLocator.OriginalString.Substring(resourceLocator.OriginalString.IndexOf(";component/") + 11);
            Dictionary<string, object> scope = new Dictionary<string, object>();
            if (component is FrameworkElement element)
            {
                element.NameScope = scope;
            }
            Apply(component, Read(component.GetType().Assembly, path), component, scope);
        }

        public static XElement Read(Assembly assembly, string path)
        {
            using (Stream stream = assembly.GetManifestResourceStream(path.Replace('\\', '/')))
            {
                return XElement.Load(stream ?? throw new FileNotFoundException("No such view in " + assembly.GetName().Name, path));
            }
        }

        private static void Apply(object target, XElement xml, object component, Dictionary<string, object> scope)
        {
            // Only child elements are read, so text content such as <TextBlock>Hi</TextBlock> is
            // dropped, unlike the phone's parser, which sets it as the content property.
            foreach (XElement child in xml.Elements())
            {
                int dot = child.Name.LocalName.IndexOf('.');
                if (dot < 0)
                {
                    AddChild(target, Create(child, component, scope));
                    continue;
                }
                PropertyInfo property = target.GetType().GetProperty(child.Name.LocalName.Substring(dot + 1));
                foreach (XElement item in child.Elements())
                {
                    if (property.GetValue(target) is IList list)
                    {
                        list.Add(Create(item, component, scope));
                    }
                    else
                    {
                        property.SetValue(target, Create(item, component, scope));
                    }
                }
            }
            // Attributes come after the content, so that a SelectedIndex finds its items.
            foreach (XAttribute attribute in xml.Attributes())
            {
                if (attribute.Name == X + "Name")
                {
                    ((FrameworkElement)target).Name = attribute.Value;
                    scope[attribute.Value] = target;
                }
                else if (attribute.Name.Namespace == XNamespace.None && !attribute.IsNamespaceDeclaration)
                {
                    SetAttribute(target, attribute.Name.LocalName, attribute.Value, component);
                }
            }
        }

        private static void SetAttribute(object target, string name, string value, object component)
        {
            EventInfo handler = target.GetType().GetEvent(name);
            if (handler != null)
            {
                handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType, component, value));
                return;
            }
            // An attached property written as an attribute, such as Grid.Row, is looked up on the
            // target itself and so throws here, while the phone's parser sets it through its owner
            // type.
            PropertyInfo property = target.GetType().GetProperty(name) ?? throw new InvalidOperationException(target.GetType().Name + " has no " + name);
            Type type = property.PropertyType;
            // Values convert only by enum name or by Convert.ChangeType in the invariant culture,
            // so markup extensions such as {Binding} and {StaticResource}, or a Width of Auto, are
            // not understood as the phone's parser understands them. A string or object property
            // gets the text as written.
            object converted = value;
            if (type.IsEnum)
            {
                converted = Enum.Parse(type, value);
            }
            else if (type != typeof(object) && type != typeof(string))
            {
                converted = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            property.SetValue(target, converted);
        }

        private static object Create(XElement xml, object component, Dictionary<string, object> scope)
        {
            string ns = xml.Name.NamespaceName;
            string[] candidates = xml.Name.Namespace == Presentation
                ? PresentationNamespaces
                : new[] { ns.Substring("clr-namespace:".Length).Split(';')[0] };
            Type type = null;
            foreach (string candidate in candidates)
            {
                type = type ?? typeof(Application).Assembly.GetType(candidate + "." + xml.Name.LocalName)
                    ?? component.GetType().Assembly.GetType(candidate + "." + xml.Name.LocalName);
            }
            object created = Activator.CreateInstance(type ?? throw new InvalidOperationException("Unknown element " + xml.Name));
            Apply(created, xml, component, scope);
            return created;
        }

        private static void AddChild(object parent, object child)
        {
            switch (parent)
            {
                case Panel panel:
                    panel.Children.Add((UIElement)child);
                    break;
                case ItemsControl items:
                    items.Items.Add(child);
                    break;
                case Popup popup:
                    popup.Child = (UIElement)child;
                    break;
                case ContentControl content:
                    content.Content = child;
                    break;
                case ApplicationBar bar:
                    bar.Buttons.Add(child);
                    break;
                default:
                    throw new InvalidOperationException(parent.GetType().Name + " takes no content");
            }
        }
    }
}
