// Stand-in for the phone's imaging (System.Windows.Media.Imaging, Microsoft.Phone.PictureDecoder),
// decoding and encoding with SkiaSharp.
using System.IO;
using System.Windows.Media.Imaging;
using SkiaSharp;

namespace System.Windows.Media
{
    public class ImageSource : DependencyObject
    {
    }
}

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
        internal SKBitmap Bitmap;

        public int PixelWidth
        {
            get { return Bitmap == null ? 0 : Bitmap.Width; }
        }

        public int PixelHeight
        {
            get { return Bitmap == null ? 0 : Bitmap.Height; }
        }

        // Decodes the whole stream from its start and leaves it at its end.
        public void SetSource(Stream streamSource)
        {
            Bitmap = Decode(streamSource);
        }

        internal static SKBitmap Decode(Stream stream)
        {
            stream.Position = 0;
            MemoryStream bytes = new MemoryStream();
            stream.CopyTo(bytes);
            return SKBitmap.Decode(bytes.ToArray()) ?? throw new Exception("The image could not be decoded.");
        }
    }

    public class BitmapImage : BitmapSource
    {
    }

    public class WriteableBitmap : BitmapSource
    {
        internal WriteableBitmap(SKBitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public void SaveJpeg(Stream targetStream, int targetWidth, int targetHeight, int orientation, int quality)
        {
            using (SKBitmap sized = Bitmap.Resize(new SKImageInfo(targetWidth, targetHeight), new SKSamplingOptions(SKFilterMode.Linear)))
            using (SKData data = sized.Encode(SKEncodedImageFormat.Jpeg, quality))
            {
                data.SaveTo(targetStream);
            }
        }
    }
}

namespace Microsoft.Phone
{
    public static class PictureDecoder
    {
        public static WriteableBitmap DecodeJpeg(Stream source, int maxPixelWidth, int maxPixelHeight)
        {
            using (SKBitmap bitmap = BitmapSource.Decode(source))
            {
                // This resizes to exactly maxPixelWidth by maxPixelHeight, stretching or enlarging
                // the picture, whereas the phone's decoder treats the two values as upper bounds.
                return new WriteableBitmap(bitmap.Resize(new SKImageInfo(maxPixelWidth, maxPixelHeight), new SKSamplingOptions(SKFilterMode.Linear)));
            }
        }
    }
}
