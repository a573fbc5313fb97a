// Stand-in for VXNFramework's maker link footer: our own plain panel that keeps the link
// addresses and, after ShowIcons, shows one small plain square (with a letter) per address, with
// the address as its tool tip. Clicking an icon does nothing; no browser is opened.
using System;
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

        public string FacebookUri { get; set; }

        public string FileBugUri { get; set; }

        public string GooglePlusUri { get; set; }

        public string TwitterUri { get; set; }

        public string VoralentUri { get; set; }

        /// <summary>Fill colour of the icons.</summary>
        public Color HighlightColor { get; set; } = Color.DodgerBlue;

        /// <summary>
        /// Shows (again) the row of icons, one per address that is set, as the addresses and
        /// HighlightColor are now. Before the first call the banner shows no icons.
        /// </summary>
        public void ShowIcons()
        {
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                Controls[i].Dispose();
            }
            AddIcon("V", VoralentUri);
            AddIcon("F", FacebookUri);
            AddIcon("T", TwitterUri);
            AddIcon("G", GooglePlusUri);
            AddIcon("B", FileBugUri);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private void AddIcon(string letter, string uri)
        {
            if (string.IsNullOrEmpty(uri))
            {
                return;
            }
            Label icon = new Label();
            icon.Text = letter;
            icon.TextAlign = ContentAlignment.MiddleCenter;
            icon.ForeColor = Color.White;
            icon.BackColor = HighlightColor;
            icon.Anchor = AnchorStyles.Left;
            icon.Bounds = new Rectangle(IconGap + Controls.Count * (IconSize + IconGap), Math.Max(0, (ClientSize.Height - IconSize) / 2), IconSize, IconSize);
            toolTip.SetToolTip(icon, uri);
            Controls.Add(icon);
        }
    }
}
