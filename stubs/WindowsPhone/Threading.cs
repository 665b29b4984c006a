// Stand-in for the phone's UI thread (System.Windows.Threading): one thread runs queued work in
// order, with a SynchronizationContext so that WCF Completed events arrive on it as on the phone.
using System.Collections.Concurrent;
using System.Threading;

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        internal static readonly Dispatcher UI = new Dispatcher();

        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        private Dispatcher()
        {
            new Thread(Run) { IsBackground = true, Name = "UI" }.Start();
        }

        public void BeginInvoke(Action a)
        {
            queue.Add(a);
        }

        private void Run()
        {
            SynchronizationContext.SetSynchronizationContext(new UIContext());
            foreach (Action work in queue.GetConsumingEnumerable())
            {
                try { work(); }
                catch (Exception ex) { Application.RaiseUnhandledException(ex); }
            }
        }

        private sealed class UIContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state)
            {
                UI.BeginInvoke(() => d(state));
            }
        }
    }
}
