// Stand-in for the Krypton Toolkit's palette building blocks: the background, border, text, image
// and content settings that every palette chain ends in. They store what they are given and, when
// a control owns them, tell that control to show the change.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Background colours.</summary>
    public class PaletteBack
    {
        private readonly Action changed;
        private Color color1 = Color.Empty;

        internal PaletteBack(Action changed = null)
        {
            this.changed = changed;
        }

        public Color Color1
        {
            get
            {
                return color1;
            }
            set
            {
                color1 = value;
                changed?.Invoke();
            }
        }

        /// <summary>
        /// Color2 and ColorStyle are only stored and, unlike Color1, tell no owner. The Krypton
        /// Toolkit blends the two colours by ColorStyle when it draws, while the controls here show
        /// Color1 alone.
        /// </summary>
        public Color Color2 { get; set; }

        public PaletteColorStyle ColorStyle { get; set; }
    }

    /// <summary>Border colours, sides and shape.</summary>
    public class PaletteBorder
    {
        private readonly Action changed;
        private Color color1 = Color.Empty;
        private PaletteDrawBorders drawBorders = PaletteDrawBorders.All;

        internal PaletteBorder(Action changed = null)
        {
            this.changed = changed;
        }

        public Color Color1
        {
            get
            {
                return color1;
            }
            set
            {
                color1 = value;
                changed?.Invoke();
            }
        }

        public PaletteDrawBorders DrawBorders
        {
            get
            {
                return drawBorders;
            }
            set
            {
                drawBorders = value;
                changed?.Invoke();
            }
        }

        public Color Color2 { get; set; }

        public PaletteColorStyle ColorStyle { get; set; }

        /// <summary>
        /// Stored only: no border here is drawn rounded or thicker, unlike the Krypton Toolkit,
        /// which uses both values when it draws the border.
        /// </summary>
        public int Rounding { get; set; }

        public int Width { get; set; }

        public InheritBool Draw { get; set; }
    }

    /// <summary>Font, colours and alignment of one kind of text.</summary>
    public class PaletteText
    {
        private readonly Action changed;
        private Font font;
        private Color color1 = Color.Empty;
        private PaletteRelativeAlign textH = PaletteRelativeAlign.Inherit;
        private PaletteRelativeAlign textV = PaletteRelativeAlign.Inherit;

        internal PaletteText(Action changed = null)
        {
            this.changed = changed;
        }

        public Font Font
        {
            get
            {
                return font;
            }
            set
            {
                font = value;
                changed?.Invoke();
            }
        }

        public Color Color1
        {
            get
            {
                return color1;
            }
            set
            {
                color1 = value;
                changed?.Invoke();
            }
        }

        public PaletteRelativeAlign TextH
        {
            get
            {
                return textH;
            }
            set
            {
                textH = value;
                changed?.Invoke();
            }
        }

        public PaletteRelativeAlign TextV
        {
            get
            {
                return textV;
            }
            set
            {
                textV = value;
                changed?.Invoke();
            }
        }

        public Color Color2 { get; set; }
    }

    /// <summary>How an image beside the text is drawn.</summary>
    public class PaletteImage
    {
        internal PaletteImage()
        {
        }

        public PaletteImageEffect Effect { get; set; }

        public PaletteRelativeAlign ImageH { get; set; } = PaletteRelativeAlign.Inherit;
    }

    /// <summary>What is drawn inside: short and long text, image and padding.</summary>
    public class PaletteContent
    {
        internal PaletteContent(Action shortTextChanged = null)
        {
            ShortText = new PaletteText(shortTextChanged);
            LongText = new PaletteText();
            Image = new PaletteImage();
        }

        public PaletteText ShortText { get; }

        public PaletteText LongText { get; }

        public PaletteImage Image { get; }

        public Padding Padding { get; set; }
    }

    /// <summary>One state of a styled piece: its background, border and content.</summary>
    public class PaletteTriple
    {
        internal PaletteTriple()
        {
            Back = new PaletteBack();
            Border = new PaletteBorder();
            Content = new PaletteContent();
        }

        public PaletteBack Back { get; }

        public PaletteBorder Border { get; }

        public PaletteContent Content { get; }
    }
}
