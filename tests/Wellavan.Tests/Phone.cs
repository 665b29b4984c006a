/*
 * Shared fixtures for the app tests. The Phone collection runs those tests one after another
 * around a single Service, which hosts the tools service in process and can be stopped and
 * restarted. The Phone helpers start the app, open pages and read controls through the device
 * harness.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jalsalix001ToolsService;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using WindowsPhone;
using Xunit;

namespace Wellavan.Tests
{
    // There is one Application at a time: every test that starts the app is in this collection.
    [CollectionDefinition("Phone")]
    public class PhoneCollection : ICollectionFixture<Service>
    {
    }

    // The stand-in service, started in-process at the address of the app's ClientConfig.
    public class Service : IDisposable
    {
        /// <summary>
        /// Started when xUnit creates the collection fixture, with an empty notice.
        /// </summary>
        private WebApplication app = ToolsServiceHost.Start("");

        public ToolsService Tools
        {
            // Resolved from the current host on every call. While the service is stopped app is
            // null, so Tools is usable only while it runs.
            get { return app.Services.GetRequiredService<ToolsService>(); }
        }

        public void Restart(string notice)
        {
            // The old host is shut down before a new one starts at the same address.
            Stop();
            app = ToolsServiceHost.Start(notice);
        }

        public void Stop()
        {
            if (app != null)
            {
                // Blocks until shutdown finishes; the null then marks the service stopped, so Stop
                // and Dispose can run more than once.
                app.StopAsync().Wait();
                app = null;
            }
        }

        public void Dispose()
        {
            Stop();
        }
    }

    public static class Phone
    {
        public static void Start()
        {
            Device.Start(typeof(App));
        }

        public static void Open(string button, string page)
        {
            Device.Tap(button);
            // Waits until the current page's type has this name.
            Device.WaitUntil(() => Device.Page.GetType().Name == page);
        }

        public static T Get<T>(string name) where T : FrameworkElement
        {
            return Device.Get(() => Device.Find<T>(name));
        }

        public static string Text(string name)
        {
            // A TextBox gives its Text; any other named element is read as a TextBlock.
            return Device.Get(() => Device.Find<FrameworkElement>(name) is TextBox box ? box.Text : Device.Find<TextBlock>(name).Text);
        }

        public static object[] Items(string name)
        {
            return Device.Get(() => Device.Find<ItemsControl>(name).Items.ToArray());
        }

        public static void WaitForMessage(string text)
        {
            Device.WaitUntil(() => Device.Messages.Contains(text));
        }
    }
}
