// Stand-in for VXNFramework's image viewer: our own PictureBox that loads ImageLocation into
// memory (the file is not kept open), and zooms in and out around the centre of the control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Viewer.ImageViewer
{
    /// <summary>
    /// A picture box with in-memory file loading and zoom. Use from the UI thread.
    /// </summary>
    public class VXNImageViewer : PictureBox
    {
        private const float ZoomStep = 1.25f;
        private const float MaxZoom = 8f;
        private const float MinZoom = 0.125f;

        private string imageLocation;
        private Image loadedImage;
        private float zoomFactor = 1f;
        private Color backColorEX = SystemColors.Control;

        public VXNImageViewer()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>Colour behind a zoomed image.</summary>
        public Color BackColorEX
        {
            get
            {
                return backColorEX;
            }
            set
            {
                backColorEX = value;
                Invalidate();
            }
        }

        /// <summary>The SizeMode set again each time ImageLocation loads a file.</summary>
        [DefaultValue(PictureBoxSizeMode.Zoom)]
        public PictureBoxSizeMode DefaultSizeMode { get; set; } = PictureBoxSizeMode.Zoom;

        /// <summary>Free slot for the caller's own data.</summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public object Meta1 { get; set; }

        /// <summary>Only stored: this stand-in has no context menu.</summary>
        [DefaultValue(false)]
        public bool VisibleContextMenu { get; set; }

        /// <summary>1 shows the image as its SizeMode does; other values scale the Zoom-fitted size.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public float ZoomFactor
        {
            get
            {
                return zoomFactor;
            }
        }

        /// <summary>
        /// The file shown. Setting it reads the whole file into memory and shows a copy of the
        /// image, so the file stays free; a null or empty path, or a file that cannot be read as
        /// an image, gives Image = null. The zoom is reset to 1. The image loaded by a previous
        /// path is disposed when replaced.
        /// </summary>
        [DefaultValue(null)]
        public new string ImageLocation
        {
            get
            {
                return imageLocation;
            }
            set
            {
                imageLocation = value;
                Image previous = loadedImage;
                loadedImage = LoadCopy(value);
                zoomFactor = 1f;
                SizeMode = DefaultSizeMode;
                Image = loadedImage;
                if (previous != null && !ReferenceEquals(previous, Image))
                {
                    previous.Dispose();
                }
                Invalidate();
            }
        }

        /// <summary>Multiplies ZoomFactor by 1.25, up to 8.</summary>
        public void ZoomIn()
        {
            SetZoom(zoomFactor * ZoomStep);
        }

        /// <summary>Divides ZoomFactor by 1.25, down to 0.125.</summary>
        public void ZoomOut()
        {
            SetZoom(zoomFactor / ZoomStep);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Image image = Image;
            if (image == null || Math.Abs(zoomFactor - 1f) < 0.0001f)
            {
                base.OnPaint(pe);
                return;
            }
            using (SolidBrush brush = new SolidBrush(backColorEX))
            {
                pe.Graphics.FillRectangle(brush, ClientRectangle);
            }
            Rectangle fit = VXNControlPainting.FitRectangle(image.Size, ClientRectangle);
            if (fit.IsEmpty)
            {
                return;
            }
            float width = fit.Width * zoomFactor;
            float height = fit.Height * zoomFactor;
            RectangleF target = new RectangleF((ClientSize.Width - width) / 2f, (ClientSize.Height - height) / 2f, width, height);
            pe.Graphics.DrawImage(image, target);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && loadedImage != null)
            {
                // The copy made by ImageLocation belongs to this viewer.
                loadedImage.Dispose();
                loadedImage = null;
            }
        }

        private void SetZoom(float value)
        {
            zoomFactor = Math.Max(MinZoom, Math.Min(MaxZoom, value));
            Invalidate();
        }

        private static Image LoadCopy(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            try
            {
                byte[] bytes = File.ReadAllBytes(path);
                using (MemoryStream stream = new MemoryStream(bytes))
                using (Image decoded = Image.FromStream(stream))
                {
                    return new Bitmap(decoded);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
