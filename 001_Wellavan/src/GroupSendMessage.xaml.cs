using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.ComponentModel;
using Microsoft.Phone.Tasks;
using System.ServiceModel;
using System.Xml.Linq;
namespace Wellavan
{
    public partial class GroupSendMessage : PhoneApplicationPage
    {
        public GroupSendMessage()
        {
            InitializeComponent();
        }
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Each click creates a new chooser task with its own Completed handler.
            PhoneNumberChooserTask tl = new PhoneNumberChooserTask();
            tl.Completed += new EventHandler<PhoneNumberResult>(task_Completed);
            tl.Show();
        }
        private void task_Completed(object sender,PhoneNumberResult e)
        {
           
            if(e.TaskResult== TaskResult.OK)
            {
                   string contactname = e.DisplayName;
                   string tel= e.PhoneNumber;
                   // Every OK result is appended; duplicates are not checked here.
                   lbxContact.Items.Add(new ContactList {ContactName=contactname,PhoneNum=tel });
            }
            
        }

        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            // Removes only the selected contact; with nothing selected the click does nothing.
            if (lbxContact.SelectedItem != null)
            {
                 lbxContact.Items.Remove(lbxContact.SelectedItem);
            }

        }

        private void appbar_button1_Click(object sender, EventArgs e)
        {
            var task = new Microsoft.Phone.Tasks.SmsComposeTask();
            string list=string.Empty;
            // Distinct compares ContactList references, so picking the same number twice adds it
            // twice; each number is followed by ';', e.g. "123;456;".
            lbxContact.Items.Distinct().ToList().ForEach(p => { ContactList tl = (ContactList)p;list += tl.PhoneNum + ';'; });
            task.To = list;
            task.Body =this.tbxContent.Text ;
            task.Show();
        }

    }
    /// <summary>
    /// One picked recipient; the display name is kept alongside the number.
    /// </summary>
    public class ContactList
    {
        public string PhoneNum { get; set; }
        public string ContactName { get; set; }
    }
}
