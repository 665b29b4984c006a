// Stand-in for the phone's choosers and launchers (Microsoft.Phone.Tasks): a chooser's Completed
// comes later on the UI thread with what the person picked on the host; a launcher hands its data
// to the host, which shows it.
using System;
using System.IO;
using System.Windows.Threading;
using WindowsPhone;

namespace Microsoft.Phone.Tasks
{
    public enum TaskResult
    {
        None,
        OK,
        Cancel
    }

    public class TaskEventArgs : EventArgs
    {
        public TaskResult TaskResult { get; set; }
    }

    public class PhotoResult : TaskEventArgs
    {
        public Stream ChosenPhoto { get; set; }
    }

    public class PhoneNumberResult : TaskEventArgs
    {
        public string DisplayName { get; set; }

        public string PhoneNumber { get; set; }
    }

    public abstract class ChooserBase<TTaskEventArgs> where TTaskEventArgs : TaskEventArgs
    {
        public event EventHandler<TTaskEventArgs> Completed;

        public void Show()
        {
            // The host's choice is taken before Show returns, while on the phone the app is left
            // for the chooser and may be deactivated. Only the Completed call waits for the UI
            // thread.
            TTaskEventArgs result = Choose();
            Dispatcher.UI.BeginInvoke(() => Completed?.Invoke(this, result));
        }

        internal abstract TTaskEventArgs Choose();
    }

    public class PhotoChooserTask : ChooserBase<PhotoResult>
    {
        internal override PhotoResult Choose()
        {
            string file = Device.TakeChoice() as string;
            if (file == null)
            {
                return new PhotoResult { TaskResult = TaskResult.Cancel };
            }
            return new PhotoResult { TaskResult = TaskResult.OK, ChosenPhoto = new MemoryStream(File.ReadAllBytes(file)) };
        }
    }

    public class PhoneNumberChooserTask : ChooserBase<PhoneNumberResult>
    {
        internal override PhoneNumberResult Choose()
        {
            string[] contact = Device.TakeChoice() as string[];
            if (contact == null)
            {
                return new PhoneNumberResult { TaskResult = TaskResult.Cancel };
            }
            return new PhoneNumberResult { TaskResult = TaskResult.OK, DisplayName = contact[0], PhoneNumber = contact[1] };
        }
    }

    public class SmsComposeTask
    {
        public string To { get; set; }

        public string Body { get; set; }

        public void Show()
        {
            Device.Launch("SMS To=" + To + " Body=" + Body);
        }
    }

    public class WebBrowserTask
    {
        public string URL { get; set; }

        public void Show()
        {
            Device.Launch("Browser " + URL);
        }
    }
}
