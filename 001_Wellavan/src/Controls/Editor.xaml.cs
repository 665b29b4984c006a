/*
 * Lets the user pick photos with the phone's photo chooser and shows each as an 80x80 thumbnail in
 * PicList, up to five. Every chosen photo is passed through ImageLib.GetFitSizeImage before
 * display. The resulting stream is kept in StreamList in pick order, and the save button turns
 * those streams into byte arrays. Show sizes the Detail area and opens the popup, and closing the
 * popup adds thumbnails for any bitmaps held in piclist.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Tasks;
using System.IO;
using System.Windows.Media.Imaging;
using NorteTia;

namespace Wellavan.Controls
{
    public partial class Editor : UserControl
    {
        public Editor()
        {
            InitializeComponent();
            picTask.Completed += picTask_Completed;
        }

        // Made with the control and its handler attached in the constructor, as the phone asks of a
        // chooser, so that a photo picked while the app was tombstoned still reaches picTask_Completed.
        private PhotoChooserTask picTask = new PhotoChooserTask();

        /// <summary>
        /// Bitmaps that hpClose_Click turns into 80x80 thumbnails in PicList when the popup closes.
        /// </summary>
        private List<BitmapImage> piclist = new List<BitmapImage>();
        /// <summary>
        /// Resized photo streams, one per thumbnail added by picTask_Completed, in the order they
        /// were picked.
        /// </summary>
        private List<System.IO.Stream> StreamList = new List<Stream>();

        private void hpClose_Click(object sender, RoutedEventArgs e)
        {
            this.PopUp.IsOpen = false;
            foreach (BitmapImage bim in piclist)
            {
                System.Windows.Controls.Image imgBox = new System.Windows.Controls.Image();
                imgBox.Height = 80;
                imgBox.Width = 80;
                imgBox.Source = bim;
                this.PicList.Children.Add(imgBox);
            }
        }

        private void hpbSave_Click(object sender, RoutedEventArgs e)
        {
            List<byte[]> listbytes = new List<byte[]>();
            ImageLib imglib = new ImageLib();
            // Each stored stream is converted by ImageLib in pick order, so listbytes lines up
            // with the thumbnails.
            foreach (Stream str in StreamList)
            {
                listbytes.Add(imglib.StreamToBytes(str));
            }

        }

        private void hpbImportPictrue_Click(object sender, RoutedEventArgs e)
        {
            picTask.Show();
        }

        private void picTask_Completed(object sender, PhotoResult e)
        {
            if (e.TaskResult == TaskResult.OK)
            {
                BitmapImage photo = new BitmapImage();
                ImageLib imglib = new ImageLib();
                // The chosen photo goes through ImageLib with 400 as the size argument, and the
                // returned stream both feeds the bitmap and is stored.
                System.IO.Stream str = imglib.GetFitSizeImage(e.ChosenPhoto,400);
                photo.SetSource(str);
                System.Windows.Controls.Image imgBox = new System.Windows.Controls.Image();
                imgBox.Height = 80;
                imgBox.Width = 80;
                imgBox.Source = photo;

                // The limit is checked only after the photo has been decoded, so a sixth pick is
                // rejected and both of its streams are released before anything is stored.
                if (this.PicList.Children.Count == 5)
                {
                    MessageBox.Show("最多可以添加5张图片");
                    str.Dispose();
                    e.ChosenPhoto.Dispose();
                    return;
                }
                StreamList.Add(str);
                this.PicList.Children.Add(imgBox);
            }
        }
        public void Show(double width, double height)
        {
            // Detail is sized before the popup opens, so the popup appears at the caller's width
            // and height.
            this.Detail.Width = width;
            this.Detail.Height = height;
            this.PopUp.IsOpen = true;
        }
    }
}
