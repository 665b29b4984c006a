/*
 * Unit tests of the NorteTia helpers, run without starting the phone app. They cover FileManager
 * over isolated storage, ImageLib's photo fitting and byte conversion, and RSSLib's feed parsing.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Xml.Linq;
using NorteTia;
using Xunit;

namespace Wellavan.Tests
{
    public class NorteTiaTests
    {
        [Fact]
        public void FileManagerReadsBackWhatItSavedAndAMissingOrEmptyFileAsNull()
        {
            FileManager files = new FileManager();
            Assert.True(files.SaveXML("test.xml", XDocument.Parse("<a><b>很长的一段内容</b></a>")));
            // Saving a shorter document replaces the file whole, so nothing of the longer first
            // text remains when it is read back.
            Assert.True(files.SaveXML("test.xml", XDocument.Parse("<a/>")));
            Assert.Equal("<a />", files.ReadXML("test.xml").ToString());
            Assert.True(files.IsFileExist("test.xml"));

            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // missing.xml is removed first so that the test holds on a store left over from an
                // earlier run.
                if (store.FileExists("missing.xml"))
                {
                    store.DeleteFile("missing.xml");
                }
            }
            Assert.False(files.IsFileExist("missing.xml"));
            Assert.Null(files.ReadXML("missing.xml"));
            // A failed read does not create the file.
            Assert.False(files.IsFileExist("missing.xml"));
            Assert.True(files.CreateFile("empty.xml"));
            // An empty file reads as null rather than throwing.
            Assert.Null(files.ReadXML("empty.xml"));
        }

        [Fact]
        public void ALargePhotoComesBackAsAJpegOf400OnItsLongSide()
        {
            Stream photo = new MemoryStream(File.ReadAllBytes(Photos.Jpeg(600, 900)));
            // For 600 x 900, the long side 900 becomes 400 and the width becomes 600 × 400 / 900 =
            // 266.67, kept as 266.
            Stream fitted = new ImageLib().GetFitSizeImage(photo, 400);
            long length = fitted.Length;
            byte[] bytes = new ImageLib().StreamToBytes(fitted);
            // StreamToBytes returns every byte of the fitted stream.
            Assert.Equal(length, bytes.Length);
            Assert.Equal((266, 400), (Photos.Decode(bytes).Width, Photos.Decode(bytes).Height));
            // The result starts with the JPEG start-of-image marker, so it was re-encoded as a
            // JPEG.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, bytes.Take(2));
        }

        [Fact]
        public void ASmallPhotoIsKeptAsItIs()
        {
            Stream photo = new MemoryStream(File.ReadAllBytes(Photos.Jpeg(40, 30)));
            // A small, light photo comes back as the very same stream object.
            Assert.Same(photo, new ImageLib().GetFitSizeImage(photo, 400));

            // Over 20 KB, but within 400 px: compressed again at its own size.
            Stream heavy = new MemoryStream(File.ReadAllBytes(Photos.Jpeg(300, 200)));
            // The varied pixels make even 300 x 200 exceed 20 KB, which this case needs.
            Assert.True(heavy.Length > 20 * 1024);
            SkiaSharp.SKBitmap kept = Photos.Decode(new ImageLib().StreamToBytes(new ImageLib().GetFitSizeImage(heavy, 400)));
            Assert.Equal((300, 200), (kept.Width, kept.Height));
        }

        [Fact]
        public void RSSLibReadsEachItemAndItsDate()
        {
            string feed = "<rss><channel><item><title>一</title><link>l1</link><description>d1</description><pubDate>Thu, 25 Apr 2013 09:30:00 GMT</pubDate></item>"
                + "<item><title>二</title><link>l2</link><description>d2</description><pubDate>不是日期</pubDate></item>"
                + "<item><title>三</title><link>l3</link></item></channel></rss>";
            var items = new RSSLib().GetAll(feed);
            Assert.Equal(new[] { "一 l1 d1", "二 l2 d2", "三 l3 " }, items.Select(i => i.Title + " " + i.Link + " " + i.Description));
            // The GMT pubDate is parsed as UTC and then converted to local time.
            Assert.Equal(new DateTime(2013, 4, 25, 9, 30, 0, DateTimeKind.Utc).ToLocalTime(), items[0].PubDateTime);
            // An unparseable date and a missing one both give DateTime.MinValue; the missing
            // description adds nothing to the third joined string.
            Assert.Equal(DateTime.MinValue, items[1].PubDateTime);
            Assert.Equal(DateTime.MinValue, items[2].PubDateTime);
        }
    }
}
