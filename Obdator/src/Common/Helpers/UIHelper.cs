/*
 * Helpers for stored images and on-screen text. A file path without an extension is completed by
 * probing for sibling files, and the first bytes of the file decide whether it is reported as tiff
 * or png. Files are read into byte arrays, which convert to frozen BitmapImage objects and back as
 * PNG-encoded bytes. Trancate shortens text by measuring it with WinForms TextRenderer until it
 * fits a given box.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace Obdator.Common.Helpers
{
    public class UIHelper
    {
        /// <summary>
        /// Header patterns compared against the start of a file; the png pattern needs all its
        /// bytes to match, while each tiff pattern needs only its first two.
        /// </summary>
        private static readonly byte[] png = { 137, 80, 78, 71, 13, 10, 26, 10 };
        private static readonly byte[] tiffMotorola = { 77, 77 };
        private static readonly byte[] tiffIntel = { 73, 73 };

        #region File

        private static byte[] GetImageFileHeader(string filePath)
        {
            try
            {
                using (FileStream fsSource = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // The header is always 8 bytes, so a shorter file leaves the unread bytes at
                    // zero instead of failing the length checks in IsPng and IsTiff.
                    var header = new byte[8];

                    fsSource.Read(header, 0, header.Length);
                    fsSource.Close();
                    return header;
                }
            }
            catch
            {
                // Any failure to open or read, such as a missing file, yields null, which IsPng
                // and IsTiff treat as neither format.
                return null;
            }
        }

        private static bool IsPng(byte[] buffer)
        {
            return buffer != null && buffer.Length == 8 && png.SequenceEqual(buffer.Take(png.Length));
        }

        public static string GetImageFileExtension(string filePath)
        {
            var extension = Path.GetExtension(filePath);
            if (!string.IsNullOrEmpty(extension))
            {
                return extension;
            }

            // Probing order decides ties: when several sibling files exist, .dat wins over .tiff
            // and .tiff over .png; with none, the empty string is returned and the caller's path
            // stays unchanged.
            if (File.Exists(filePath + ".dat"))
            {
                return ".dat";
            }

            if (File.Exists(filePath + ".tiff"))
            {
                return ".tiff";
            }

            if (File.Exists(filePath + ".png"))
            {
                return ".png";
            }

            return string.Empty;
        }

        /// <summary>
        /// Get image file format based on the first 8 bytes of data.
        /// </summary>
        public static string GetImageFileFormat(string filePath)
        {
            var extension = Path.GetExtension(filePath);
            if (string.IsNullOrEmpty(extension))
            {
                filePath += GetImageFileExtension(filePath);
            }

            var header = GetImageFileHeader(filePath);
            // Tiff is tested first; a file matching neither pattern, or one that could not be
            // read, gives an empty string.
            return IsTiff(header) ? "tiff" : IsPng(header) ? "png" : string.Empty;
        }

        private static bool IsTiff(byte[] buffer)
        {
            return buffer != null && buffer.Length == 8 &&
                (tiffMotorola.SequenceEqual(buffer.Take(tiffMotorola.Length)) ||
                 tiffIntel.SequenceEqual(buffer.Take(tiffIntel.Length)));
        }

        #endregion File

        #region Blob

        /// <summary>
        /// Convert Blob to ImageSource.
        /// </summary>
        public static BitmapImage BlobToImage(byte[] array)
        {
            if (array == null || array.Length == 0)
            {
                return null;
            }

            var image = new BitmapImage();
            using (var mem = new MemoryStream(array))
            {
                mem.Seek(0, SeekOrigin.Begin);
                mem.Position = 0;
                image.BeginInit();
                image.CreateOptions = BitmapCreateOptions.PreservePixelFormat;
                // OnLoad reads the whole stream during EndInit, which lets the using block dispose
                // mem right afterwards.
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = mem;
                image.UriSource = null;
                image.EndInit();
            }
            // Freezing makes the image read-only and usable from threads other than the one that
            // created it.
            image.Freeze();
            return image;
        }

        /// <summary>
        /// Convert file to Blob.
        /// </summary>
        public static byte[] ImageFileToBlob(string filePath)
        {
            try
            {
                if (string.IsNullOrEmpty(Path.GetExtension(filePath)))
                {
                    filePath += GetImageFileExtension(filePath);
                }

                // Only a missing file or folder returns null below; other I/O errors reach the
                // caller.
                using (var fsSource = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    var bytes = new byte[fsSource.Length];
                    fsSource.Read(bytes, 0, (int)fsSource.Length);

                    return bytes;
                }
            }
            catch (FileNotFoundException)
            {
                return null;
            }
            catch (DirectoryNotFoundException)
            {
                return null;
            }
        }

        /// <summary>
        /// Convert Image to Blob.
        /// </summary>
        public static byte[] ImageToBlob(BitmapImage imgSource)
        {
            if (imgSource == null) return null;

            using (var ms = new MemoryStream())
            {
                // Whatever the source format, the blob is PNG-encoded, which is the form
                // IsEqualToSource compares against.
                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(imgSource));
                encoder.Save(ms);
                ms.Flush();
                return ms.ToArray();
            }
        }
        #endregion

        #region Text

        /// <summary>
        /// Cut off text if text length is to much for the display area.
        /// </summary>
        public static string Trancate(string text, float fontSize, double width,
            double height)
        {
            var flags =
                TextFormatFlags.EndEllipsis |
                TextFormatFlags.ModifyString |
                TextFormatFlags.TextBoxControl |
                TextFormatFlags.WordBreak |
                TextFormatFlags.LeftAndRightPadding;

            // The "FontFamily" resource must resolve to a WPF FontFamily; its Source name builds a
            // GDI+ font sized in pixels.
            var font = new System.Drawing.Font((ResourceHelper.Find("FontFamily") as System.Windows.Media.FontFamily).Source, fontSize, System.Drawing.FontStyle.Regular,
                GraphicsUnit.Pixel);
            var size = new System.Drawing.Size((int)width, (int)height);
            var result = text;
            System.Drawing.Size textSize = TextRenderer.MeasureText(result, font, size, flags);
            // Each pass shortens the text and measures it again until it fits both width and
            // height, or until it can get no shorter than one character and the ellipsis.
            string previous = null;
            while ((textSize.Width > size.Width || textSize.Height > size.Height) && result != previous)
            {
                previous = result;
                var lastIndex = result.LastIndexOfAny(new[] { ' ', '\t', '\r', '\n' });
                // A break at index 0 is not used, since cutting there would leave only the
                // ellipsis; such text falls through to character trimming.
                if (lastIndex > 0)
                {
                    result = result.Substring(0, lastIndex) + "...";
                }
                else
                {
                    // Dropping four characters removes the ellipsis added by the previous pass
                    // plus one more. If each step still does not fit, "one two three" becomes "one
                    // two...", then "one...", "on..." and "o..."; the next pass yields "o..."
                    // again, which ends the loop.
                    result = result.Substring(0, result.Length > 4 ? result.Length - 4 : 1) + "...";
                }
                textSize = TextRenderer.MeasureText(result, font, size, flags);
            }

            font.Dispose();
            return result;
        }

        #endregion Text
    }
}
