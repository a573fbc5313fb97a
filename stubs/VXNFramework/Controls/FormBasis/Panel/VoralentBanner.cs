// Stand-in for VXNFramework's maker link footer: our own plain panel that keeps the link
// addresses and, after ShowIcons, shows one small lettered square per address with the address
// as its tool tip. Clicking an icon does nothing; no browser is opened.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Panel
{
    /// <summary>
    /// A footer panel with a row of link icons. Use from the UI thread.
    /// </summary>
    public class VoralentBanner : System.Windows.Forms.Panel
    {
        private const int IconSize = 20;
        private const int IconGap = 6;

        private readonly ToolTip toolTip = new ToolTip();
        private readonly List<BannerIcon> icons = new List<BannerIcon>();
        private bool iconsShown;
        private Color highlightColor = Color.DodgerBlue;
        private string facebookUri;
        private string fileBugUri;
        private string googlePlusUri;
        private string twitterUri;
        private string voralentUri;

        public VoralentBanner()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        [DefaultValue(null)]
        public string FacebookUri
        {
            get
            {
                return facebookUri;
            }
            set
            {
                facebookUri = value;
                RefreshIcons();
            }
        }

        [DefaultValue(null)]
        public string FileBugUri
        {
            get
            {
                return fileBugUri;
            }
            set
            {
                fileBugUri = value;
                RefreshIcons();
            }
        }

        [DefaultValue(null)]
        public string GooglePlusUri
        {
            get
            {
                return googlePlusUri;
            }
            set
            {
                googlePlusUri = value;
                RefreshIcons();
            }
        }

        [DefaultValue(null)]
        public string TwitterUri
        {
            get
            {
                return twitterUri;
            }
            set
            {
                twitterUri = value;
                RefreshIcons();
            }
        }

        [DefaultValue(null)]
        public string VoralentUri
        {
            get
            {
                return voralentUri;
            }
            set
            {
                voralentUri = value;
                RefreshIcons();
            }
        }

        /// <summary>Colour of the icon outlines and letters, and of an icon's fill under the mouse.</summary>
        public Color HighlightColor
        {
            get
            {
                return highlightColor;
            }
            set
            {
                highlightColor = value;
                foreach (BannerIcon icon in icons)
                {
                    icon.Invalidate();
                }
            }
        }

        /// <summary>
        /// Shows (again) the row of icons, one per address that is set. Before the first call the
        /// banner shows no icons.
        /// </summary>
        public void ShowIcons()
        {
            iconsShown = true;
            ClearIcons();
            AddIcon("V", voralentUri);
            AddIcon("F", facebookUri);
            AddIcon("T", twitterUri);
            AddIcon("G", googlePlusUri);
            AddIcon("B", fileBugUri);
            PlaceIcons();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            PlaceIcons();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private void RefreshIcons()
        {
            if (iconsShown)
            {
                ShowIcons();
            }
        }

        private void AddIcon(string letter, string uri)
        {
            if (string.IsNullOrEmpty(uri))
            {
                return;
            }
            BannerIcon icon = new BannerIcon(this, letter);
            icon.Size = new Size(IconSize, IconSize);
            toolTip.SetToolTip(icon, uri);
            icons.Add(icon);
            Controls.Add(icon);
        }

        private void ClearIcons()
        {
            foreach (BannerIcon icon in icons)
            {
                Controls.Remove(icon);
                icon.Dispose();
            }
            icons.Clear();
        }

        private void PlaceIcons()
        {
            int x = IconGap;
            int y = Math.Max(0, (ClientSize.Height - IconSize) / 2);
            foreach (BannerIcon icon in icons)
            {
                icon.Location = new Point(x, y);
                x += IconSize + IconGap;
            }
        }

        // One lettered square of the row.
        private sealed class BannerIcon : Control
        {
            private readonly VoralentBanner owner;
            private readonly string letter;
            private bool hover;

            public BannerIcon(VoralentBanner owner, string letter)
            {
                this.owner = owner;
                this.letter = letter;
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                    | ControlStyles.ResizeRedraw, true);
            }

            protected override void OnMouseEnter(EventArgs e)
            {
                base.OnMouseEnter(e);
                hover = true;
                Invalidate();
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                base.OnMouseLeave(e);
                hover = false;
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                Color accent = owner.HighlightColor;
                Rectangle box = new Rectangle(0, 0, Width - 1, Height - 1);
                if (hover)
                {
                    using (SolidBrush fill = new SolidBrush(accent))
                    {
                        e.Graphics.FillRectangle(fill, box);
                    }
                }
                using (Pen pen = new Pen(accent))
                {
                    e.Graphics.DrawRectangle(pen, box);
                }
                TextRenderer.DrawText(e.Graphics, letter, Font, ClientRectangle, hover ? Color.White : accent,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
        }
    }
}
