// Stand-in for VXNFramework's check box: our own plain user control that draws a small box
// (ticked when checked) with its Text beside it, toggles on click or space while enabled, and
// raises CheckStatusChanged whenever Checked changes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Checkbox
{
    /// <summary>
    /// A flat check box. Use from the UI thread; CheckStatusChanged is raised synchronously.
    /// </summary>
    public class VXNCheckBox : UserControl
    {
        private const int TextGap = 6;

        private bool isChecked;
        private bool hover;
        private Color disabledColor = Color.Gray;
        private Color highlightColor = Color.DodgerBlue;

        public VXNCheckBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            // Every click toggles; fast clicks must not turn into a double click.
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        /// <summary>Raised when Checked changes value, by code or by the user.</summary>
        public event EventHandler CheckStatusChanged;

        [DefaultValue(false)]
        public bool Checked
        {
            get
            {
                return isChecked;
            }
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                Invalidate();
                OnCheckStatusChanged(EventArgs.Empty);
            }
        }

        /// <summary>Colour of the box and text while disabled.</summary>
        public Color DisabledColor
        {
            get
            {
                return disabledColor;
            }
            set
            {
                disabledColor = value;
                Invalidate();
            }
        }

        /// <summary>Fill of the checked box, and its outline under the mouse.</summary>
        public Color HighlightColor
        {
            get
            {
                return highlightColor;
            }
            set
            {
                highlightColor = value;
                Invalidate();
            }
        }

        /// <summary>The label drawn beside the box.</summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        protected override Size DefaultSize
        {
            get
            {
                return new Size(160, 20);
            }
        }

        protected virtual void OnCheckStatusChanged(EventArgs e)
        {
            EventHandler handler = CheckStatusChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (Enabled)
            {
                Checked = !Checked;
            }
            base.OnClick(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space && Enabled)
            {
                Checked = !Checked;
            }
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

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int boxSize = Math.Max(8, Math.Min(Font.Height - 2, ClientSize.Height - 2));
            Rectangle box = new Rectangle(1, (ClientSize.Height - boxSize) / 2, boxSize, boxSize);
            Color textColor = Enabled ? ForeColor : disabledColor;
            Color frameColor = !Enabled ? disabledColor : (hover || Focused ? highlightColor : ForeColor);

            if (isChecked)
            {
                using (SolidBrush fill = new SolidBrush(Enabled ? highlightColor : disabledColor))
                {
                    g.FillRectangle(fill, box);
                }
                SmoothingMode oldMode = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (Pen tick = new Pen(Enabled ? Color.White : BackColor, Math.Max(1.5f, boxSize / 7f)))
                {
                    PointF[] points =
                    {
                        new PointF(box.Left + boxSize * 0.22f, box.Top + boxSize * 0.52f),
                        new PointF(box.Left + boxSize * 0.42f, box.Top + boxSize * 0.72f),
                        new PointF(box.Left + boxSize * 0.78f, box.Top + boxSize * 0.28f)
                    };
                    g.DrawLines(tick, points);
                }
                g.SmoothingMode = oldMode;
            }
            using (Pen frame = new Pen(isChecked && Enabled ? highlightColor : frameColor))
            {
                g.DrawRectangle(frame, box);
            }

            Rectangle textArea = new Rectangle(box.Right + TextGap, 0, Math.Max(0, ClientSize.Width - box.Right - TextGap), ClientSize.Height);
            TextRenderer.DrawText(g, Text, Font, textArea, textColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}
