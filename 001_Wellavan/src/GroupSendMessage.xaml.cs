/*
 * Builds a group SMS. Numbers picked with the phone number chooser are added to lbxContact as
 * ContactList items, and the selected item can be removed. Sending joins every listed number into
 * the composer's recipient line and uses the text box as the message body.
 */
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
        private void hlbAddContact_Click(object sender, RoutedEventArgs e)
        {
            PhoneNumberChooserTask task = new PhoneNumberChooserTask();
            // A new chooser and handler are created on each tap, and only an OK result adds a
            // contact.
            task.Completed += new EventHandler<PhoneNumberResult>(task_Completed);
            task.Show();
        }
        private void task_Completed(object sender,PhoneNumberResult e)
        {
           
            if(e.TaskResult== TaskResult.OK)
            {
                   lbxContact.Items.Add(new ContactList {ContactName=e.DisplayName,PhoneNum=e.PhoneNumber });
            }
            
        }

        private void hlbDeleteContact_Click(object sender, RoutedEventArgs e)
        {
            if (lbxContact.SelectedItem != null)
            {
                 lbxContact.Items.Remove(lbxContact.SelectedItem);
            }

        }

        private void aibSend_Click(object sender, EventArgs e)
        {
            var task = new Microsoft.Phone.Tasks.SmsComposeTask();
            string list=string.Empty;
            // Distinct compares ContactList references, so a number picked twice is listed twice.
            // For example, numbers A and B become "A;B;", with a trailing semicolon.
            lbxContact.Items.Distinct().ToList().ForEach(p => { list += ((ContactList)p).PhoneNum + ';'; });
            task.To = list;
            task.Body =this.tbxContent.Text ;
            task.Show();
        }

    }
    public class ContactList
    {
        public string PhoneNum { get; set; }
        public string ContactName { get; set; }
    }
}
