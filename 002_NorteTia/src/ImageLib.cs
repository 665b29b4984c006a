using System.IO;
using System.Windows.Media.Imaging;
using Microsoft.Phone;

namespace NorteTia
{
   public class ImageLib
    {
        /// <summary>
        /// 获取适合大小的stream图片
        /// </summary>
        /// <param name="stream">传入的流</param>
        /// <param name="maxValue">限制图片的最大长或宽,单位1px</param>
        /// <returns>处理后的图片流</returns>
       public Stream GetFitSizeImage(Stream stream, int maxValue)
        {
            // The result is either this new stream or the caller's own stream, so callers must not
            // assume a copy and should dispose whichever they get.
            Stream resized = new MemoryStream();

            int height = 0;
            int width = 0;
            //获取图片宽、高
            BitmapImage img = new BitmapImage();
            img.SetSource(stream);

            double bHeight = img.PixelHeight;
            double bWidth = img.PixelWidth;

            //判断是否大于最大值，并且大小大于20kb
            if (bWidth > maxValue || bHeight > maxValue || stream.Length >(1024*20))
            {

                //压缩图
                if (bHeight > bWidth)
                {
                    // The long side becomes maxValue, or stays as it is when it is shorter, and the
                    // short side keeps the ratio, e.g. 3000x2000 with maxValue 800 gives 800x533;
                    // the cast truncates.
                    height = (int)System.Math.Min(maxValue, bHeight);
                    width = (int)(bWidth * ((float)height / (float)bHeight));
                }
                else
                {
                    width = (int)System.Math.Min(maxValue, bWidth);
                    height = (int)(bHeight * ((float)width / (float)bWidth));
                }

                // SetSource read the stream to its end, so decoding must start again from the
                // beginning.
                stream.Position = 0;
                WriteableBitmap wb = PictureDecoder.DecodeJpeg(stream, width, height);
                wb.SaveJpeg(resized, width, height, 0, 100);
                // The returned stream's position is left wherever SaveJpeg stopped writing.
                return resized;
            }
            return stream;
        }

        /// <summary>
        /// 把流转换为数据流
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public byte[] StreamToBytes(Stream stream)
        {
            byte[] bytes = null;
            // The reader leaves the caller's stream open, so the stream can be read again after
            // this call.
            using (BinaryReader br = new BinaryReader(stream, System.Text.Encoding.UTF8, true))
            {
                stream.Position = 0;
                // The stream must be seekable, and anything over int.MaxValue bytes cannot be read
                // in one array.
                bytes = br.ReadBytes((int)stream.Length);
            }
            return bytes;
        }
    }
    
    
}
