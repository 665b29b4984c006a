/*
 * Creates JPEG photos of exact sizes with SkiaSharp for upload and resize tests, and decodes bytes
 * back into bitmaps so their pixel sizes can be checked.
 */
using System.IO;
using SkiaSharp;

namespace Wellavan.Tests
{
    public static class Photos
    {
        // A JPEG of this size with varied pixels, written to a temporary file.
        public static string Jpeg(int width, int height)
        {
            using (SKBitmap bitmap = new SKBitmap(width, height))
            {
                for (int x = 0; x < width; x++)
                {
                    for (int y = 0; y < height; y++)
                    {
                        // Pixel values change with x and y, so the JPEG doesn't shrink to a few
                        // bytes. The 20 KB check in NorteTiaTests relies on this.
                        bitmap.SetPixel(x, y, new SKColor((byte)(x * 7 ^ y), (byte)(y * 13), (byte)(x * y)));
                    }
                }
                // The name holds only the size, so a later call with the same size overwrites the
                // same file.
                string file = Path.Combine(Path.GetTempPath(), "wellavan-" + width + "x" + height + ".jpg");
                using (FileStream stream = File.Create(file))
                {
                    bitmap.Encode(stream, SKEncodedImageFormat.Jpeg, 90);
                }
                return file;
            }
        }

        public static SKBitmap Decode(byte[] bytes)
        {
            return SKBitmap.Decode(bytes);
        }
    }
}
