// Stand-in for the Krypton Toolkit's KryptonLabel: a Label that fits its text. StateCommon.ShortText
// gives it its Font and ForeColor; Values.Text is the label's Text.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            StateCommon = new PaletteContent(ApplyShortText);
            Values = new KryptonLabelValues(this);
        }

        public PaletteContent StateCommon { get; }

        public KryptonLabelValues Values { get; }

        private void ApplyShortText()
        {
            PaletteText text = StateCommon.ShortText;
            if (text.Font == null)
            {
                ResetFont();
            }
            else
            {
                Font = text.Font;
            }
            if (text.Color1.IsEmpty)
            {
                ResetForeColor();
            }
            else
            {
                ForeColor = text.Color1;
            }
        }
    }

    /// <summary>The texts of a KryptonLabel.</summary>
    public class KryptonLabelValues
    {
        private readonly Label owner;

        internal KryptonLabelValues(Label owner)
        {
            this.owner = owner;
        }

        /// <summary>Reads and writes the label's own Text.</summary>
        public string Text
        {
            get
            {
                return owner.Text;
            }
            set
            {
                owner.Text = value;
            }
        }

        /// <summary>Stored only; the label shows Text alone.</summary>
        public string ExtraText { get; set; }

        public Color ImageTransparentColor { get; set; }
    }
}
