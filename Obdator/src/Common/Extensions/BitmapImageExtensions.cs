/*
 * Converts WPF bitmaps to GDI+ bitmaps, rescales a BitmapImage, and compares one with stored image
 * bytes. Three of the four methods go through PNG encoding in memory: the BitmapImage conversion,
 * the resize and the comparison. As a result, image2 matches only when it holds exactly the bytes
 * that UIHelper.ImageToBlob produces.
 */
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using WpfPoint = System.Windows.Point;
using WpfSize = System.Windows.Size;
using WpfColor = System.Windows.Media.Color;
using GdiColor = System.Drawing.Color;
using GdiPoint = System.Drawing.Point;
using GdiSize = System.Drawing.Size;
using GdiRectangle = System.Drawing.Rectangle;
using PixelFormat = System.Drawing.Imaging.PixelFormat;
using System.Windows.Media;
using Obdator.Common.Helpers;
using System.Drawing;

namespace Obdator.Common.Extensions
{
    public static class BitmapImageExtensions
    {
        public static bool IsEqualToSource(this BitmapImage image1, byte[] image2)
        {
            if (image1 == null || image2 == null)
            {
                return false;
            }
            // Equality is byte-for-byte on the PNG re-encoding, so the same picture stored in
            // another format or by another encoder compares as false.
            return UIHelper.ImageToBlob(image1).SequenceEqual(image2);
        }

        public static System.Drawing.Bitmap ToBitmap(this RenderTargetBitmap source)
        {
            var bitmap = new System.Drawing.Bitmap(source.PixelWidth,
                                                   source.PixelHeight,
                                                   PixelFormat.Format32bppPArgb);
            // The locked region covers the whole bitmap, and Int32Rect.Empty copies the whole
            // source into data.Height * data.Stride bytes, one stride per row, before the bits are
            // unlocked.
            var data = bitmap.LockBits(new GdiRectangle(GdiPoint.Empty, bitmap.Size),
                                         ImageLockMode.WriteOnly,
                                         PixelFormat.Format32bppPArgb);
            source.CopyPixels(System.Windows.Int32Rect.Empty, data.Scan0, data.Height * data.Stride, data.Stride);
            bitmap.UnlockBits(data);
            return bitmap;
        }

        public static System.Drawing.Bitmap ToBitmap(this BitmapImage bitmapImage)
        {

            using (MemoryStream outStream = new MemoryStream())
            {
                BitmapEncoder enc = new PngBitmapEncoder();
                enc.Frames.Add(BitmapFrame.Create(bitmapImage));
                enc.Save(outStream);
                // GDI+ needs the stream a Bitmap was built from to stay open, so the copy returned
                // here detaches the result before outStream is disposed.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(outStream))
                {
                    return new System.Drawing.Bitmap(bitmap);
                }
            }
        }

        public static BitmapImage Resize(this BitmapImage image, int width, int height)
        {
            // The smaller ratio keeps the aspect ratio and fits both bounds: 800x600 into 200x200
            // gives min(0.25, 0.333) = 0.25, so the result is 200x150.
            var scale = System.Math.Min((double)width / image.PixelWidth, (double)height / image.PixelHeight);

            var transformedBitmap = new TransformedBitmap(image, new ScaleTransform(scale, scale));

            var pngBitmapEncoder = new PngBitmapEncoder();

            var ms = new MemoryStream();
            var bitmapImage = new BitmapImage();

            pngBitmapEncoder.Frames.Add(BitmapFrame.Create(transformedBitmap));
            pngBitmapEncoder.Save(ms);

            bitmapImage.BeginInit();

            // The encoded bytes go into a separate stream, so closing ms below does not affect the
            // returned image.
            bitmapImage.StreamSource = new MemoryStream(ms.ToArray());
            bitmapImage.EndInit();

            ms.Close();

            return bitmapImage;
        }
    }
}
