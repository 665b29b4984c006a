/*
 * Turns a service record of type Interestings into a display item for the page's lists. It copies
 * the text fields, and can cut the content to 40 characters for list previews. It builds one line
 * that joins the date and the author, and decodes each image byte array into a BitmapImage.
 * FirstImage then offers the first decoded image, or null when there is none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media.Imaging;
using Wellavan.Jalsalix001ToolsService;

namespace Wellavan.Entities
{
    public class InterestingItem
    {
        public string Guid { get; set; }

        public string Title { get; set; }

        public string Author { get; set; }

        public string Content { get; set; }

        public DateTime PublishDate { get; set; }

        public string AutorAndPublishDate { get; set; }

        public List<BitmapImage> IMGList { get; set; }

        /// <summary>
        /// Returns null both when IMGList was never set, because the record had no images, and when
        /// it is empty.
        /// </summary>
        public BitmapImage FirstImage
        {
            get
            {
                if (IMGList != null && IMGList.Count > 0)
                {
                    return IMGList[0];
                }
                return null;
            }
        }
        public InterestingItem(Interestings cons, bool Substring)
        {
            this.Guid = cons._id.ToString();
            this.Title = cons.Title;
            this.Author = cons.Author;
            this.Content = cons.Content;
            // Content is cut only when it is longer than 40 characters and Substring is true. For
            // example, 100 characters become the first 40, while a 30-character text is kept
            // whole.
            if (this.Content.Length > 40)
            {
                if (Substring)
                {
                    this.Content = this.Content.Substring(0, 40);
                }
            }
            this.PublishDate = cons.PublishDate;
            this.AutorAndPublishDate = cons.PublishDate.ToString("yyyy年MM月dd日 HH:mm ") + cons.Author;
            // IMGList is left null when the record has no images, which is the case FirstImage and
            // the article page check for.
            if (cons.IMGList != null && cons.IMGList.Count > 0)
            {
                List<BitmapImage> list = new List<BitmapImage>();
                foreach (var item in cons.IMGList)
                {
                    BitmapImage bitmap = new BitmapImage();
                    bitmap.SetSource(new MemoryStream(item));
                    list.Add(bitmap);
                }
                this.IMGList = list;
            }
        }
    }
}
