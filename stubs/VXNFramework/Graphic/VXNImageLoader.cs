// Stand-in for VXNFramework's image loader: our own size probe that reads the file into memory so
// the file is not kept open.
using System;
using System.Drawing;
using System.IO;

namespace VXNFramework.Graphic
{
    public static class VXNImageLoader
    {
        /// <summary>
        /// Pixel size of the image in path, or Size.Empty when the file is missing or is not an image
        /// that System.Drawing can read. Never throws.
        /// </summary>
        public static Size GetImageSizeReadFromFile(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return Size.Empty;
            }
            try
            {
                byte[] data = File.ReadAllBytes(path);
                using (MemoryStream stream = new MemoryStream(data))
                using (Image image = Image.FromStream(stream, false, false))
                {
                    return image.Size;
                }
            }
            catch (Exception)
            {
                // GDI+ reports unreadable data with ArgumentException, OutOfMemoryException or
                // ExternalException; I/O errors come as IOException or UnauthorizedAccessException.
                // The caller only wants "no size".
                return Size.Empty;
            }
        }
    }
}
