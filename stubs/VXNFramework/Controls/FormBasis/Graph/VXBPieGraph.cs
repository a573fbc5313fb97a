// Stand-in for VXNFramework's pie graph: our own plain double-buffered control that draws a
// pie (or ring) of CurrentValue against Maximum, eases the value with a WinForms timer, fades
// out, and shows a rotating arc while loading.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Graph
{
    /// <summary>
    /// A pie graph. Use from the UI thread; the done callbacks run there, from a timer tick, after
    /// the method that took them has returned.
    /// </summary>
    public class VXBPieGraph : Control
    {
        private const float FadeStepAmount = 0.1f;
        private const int LoadingInterval = 30;
        private const int LoadingStepDegrees = 12;
        private const float LoadingSweepDegrees = 90f;

        private readonly System.Windows.Forms.Timer easingTimer;
        private readonly System.Windows.Forms.Timer fadeTimer;
        private readonly System.Windows.Forms.Timer loadingTimer;
        private Action easingDone;
        private Action fadeDone;
        private int targetValue;
        private float opacity = 1f;
        private int loadingAngle;
        private bool started;

        private Color alertColor = Color.OrangeRed;
        private bool alreadyShowBackground;
        private Font counterFont;
        private Color counterFontColor = Color.Gray;
        private int currentValue;
        private int easingAmount = 8;
        private int easingSpeed = 15;
        private Point innerDiameterOffset = Point.Empty;
        private bool isLoadingAnimation;
        private int maximum = 100;
        private bool newDesign;
        private int newDesignRingWidth = 2;
        private Color pieBackColor = Color.DimGray;
        private Color pieForeColor = Color.DodgerBlue;
        private bool richShowBackMode = true;
        private bool syncInOutColor;
        private Point textOffset = Point.Empty;
        private bool visibleCounter = true;
        private bool initialVisibled = true;

        public VXBPieGraph()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;
            easingTimer = new System.Windows.Forms.Timer();
            easingTimer.Tick += OnEasingTick;
            fadeTimer = new System.Windows.Forms.Timer();
            fadeTimer.Tick += OnFadeTick;
            loadingTimer = new System.Windows.Forms.Timer();
            loadingTimer.Interval = LoadingInterval;
            loadingTimer.Tick += OnLoadingTick;
        }

        /// <summary>Colour of the rotating loading arc.</summary>
        public Color AlertColor
        {
            get
            {
                return alertColor;
            }
            set
            {
                alertColor = value;
                Invalidate();
            }
        }

        /// <summary>When true the back circle is drawn even while InitialVisibled hides the graph.</summary>
        [DefaultValue(false)]
        public bool AlreadyShowBackground
        {
            get
            {
                return alreadyShowBackground;
            }
            set
            {
                alreadyShowBackground = value;
                Invalidate();
            }
        }

        /// <summary>Font of the percentage text; the control's Font when null.</summary>
        public Font CounterFont
        {
            get
            {
                return counterFont ?? Font;
            }
            set
            {
                counterFont = value;
                Invalidate();
            }
        }

        public Color CounterFontColor
        {
            get
            {
                return counterFontColor;
            }
            set
            {
                counterFontColor = value;
                Invalidate();
            }
        }

        /// <summary>The value drawn; the sector is clamped to 0..Maximum.</summary>
        [DefaultValue(0)]
        public int CurrentValue
        {
            get
            {
                return currentValue;
            }
            set
            {
                currentValue = value;
                Invalidate();
            }
        }

        /// <summary>Easing divisor: each step moves by (target - current) / EasingAmount, at least 1.</summary>
        [DefaultValue(8)]
        public int EasingAmount
        {
            get
            {
                return easingAmount;
            }
            set
            {
                easingAmount = Math.Max(1, value);
            }
        }

        /// <summary>Milliseconds between two easing steps.</summary>
        [DefaultValue(15)]
        public int EasingSpeed
        {
            get
            {
                return easingSpeed;
            }
            set
            {
                easingSpeed = Math.Max(1, value);
            }
        }

        /// <summary>Shift in pixels of the hole of the ring (when NewDesign is false).</summary>
        public Point InnerDiameterOffset
        {
            get
            {
                return innerDiameterOffset;
            }
            set
            {
                innerDiameterOffset = value;
                Invalidate();
            }
        }

        /// <summary>True while the loading arc turns; setting it starts or stops it.</summary>
        [DefaultValue(false)]
        public bool IsLoadingAnimation
        {
            get
            {
                return isLoadingAnimation;
            }
            set
            {
                if (value)
                {
                    LoadingAnimationStart();
                }
                else
                {
                    LoadingAnimationAbort();
                }
            }
        }

        /// <summary>The value of a full circle; at 0 or below no sector is drawn.</summary>
        [DefaultValue(100)]
        public int Maximum
        {
            get
            {
                return maximum;
            }
            set
            {
                maximum = value;
                Invalidate();
            }
        }

        /// <summary>True draws a full pie inside an outer ring; false draws a ring with a hole.</summary>
        [DefaultValue(false)]
        public bool NewDesign
        {
            get
            {
                return newDesign;
            }
            set
            {
                newDesign = value;
                Invalidate();
            }
        }

        /// <summary>Pen width of the outer ring of the new design.</summary>
        [DefaultValue(2)]
        public int NewDesignRingWidth
        {
            get
            {
                return newDesignRingWidth;
            }
            set
            {
                newDesignRingWidth = Math.Max(0, value);
                Invalidate();
            }
        }

        public Color PieBackColor
        {
            get
            {
                return pieBackColor;
            }
            set
            {
                pieBackColor = value;
                Invalidate();
            }
        }

        public Color PieForeColor
        {
            get
            {
                return pieForeColor;
            }
            set
            {
                pieForeColor = value;
                Invalidate();
            }
        }

        /// <summary>True fills the back circle; false only outlines it.</summary>
        [DefaultValue(true)]
        public bool RichShowBackMode
        {
            get
            {
                return richShowBackMode;
            }
            set
            {
                richShowBackMode = value;
                Invalidate();
            }
        }

        /// <summary>True draws the outer ring in PieForeColor; false in PieBackColor.</summary>
        [DefaultValue(false)]
        public bool SyncInOutColor
        {
            get
            {
                return syncInOutColor;
            }
            set
            {
                syncInOutColor = value;
                Invalidate();
            }
        }

        /// <summary>Shift in pixels of the percentage text from the centre.</summary>
        public Point TextOffset
        {
            get
            {
                return textOffset;
            }
            set
            {
                textOffset = value;
                Invalidate();
            }
        }

        [DefaultValue(true)]
        public bool VisibleCounter
        {
            get
            {
                return visibleCounter;
            }
            set
            {
                visibleCounter = value;
                Invalidate();
            }
        }

        /// <summary>While false nothing is drawn until the first AnimatePie or LoadingAnimationStart.</summary>
        [DefaultValue(true)]
        public bool InitialVisibled
        {
            get
            {
                return initialVisibled;
            }
            set
            {
                initialVisibled = value;
                Invalidate();
            }
        }

        /// <summary>Stops every animation (their callbacks are dropped) and sets CurrentValue to 0.</summary>
        public void Reset()
        {
            easingTimer.Stop();
            easingDone = null;
            fadeTimer.Stop();
            fadeDone = null;
            opacity = 1f;
            StopLoading();
            currentValue = 0;
            Invalidate();
        }

        /// <summary>
        /// Eases CurrentValue to <paramref name="value"/>, then calls <paramref name="done"/> (may be
        /// null). A running fade or easing is replaced and its callback dropped.
        /// </summary>
        public void AnimatePie(int value, Action done)
        {
            started = true;
            fadeTimer.Stop();
            fadeDone = null;
            opacity = 1f;
            easingTimer.Stop();
            targetValue = value;
            easingDone = done;
            easingTimer.Interval = easingSpeed;
            easingTimer.Start();
            Invalidate();
        }

        /// <summary>
        /// Fades the drawing out, one step every <paramref name="speed"/> ms, then restores full
        /// opacity, sets CurrentValue to 0 and calls <paramref name="done"/> (may be null). A
        /// running easing is stopped and its callback dropped.
        /// </summary>
        public void Fadeout(int speed, Action done)
        {
            easingTimer.Stop();
            easingDone = null;
            fadeTimer.Stop();
            fadeDone = done;
            fadeTimer.Interval = Math.Max(1, speed);
            fadeTimer.Start();
        }

        /// <summary>Shows a rotating arc in AlertColor until LoadingAnimationAbort.</summary>
        public void LoadingAnimationStart()
        {
            started = true;
            isLoadingAnimation = true;
            loadingTimer.Start();
            Invalidate();
        }

        /// <summary>Stops the rotating arc.</summary>
        public void LoadingAnimationAbort()
        {
            StopLoading();
            Invalidate();
        }

        protected override Size DefaultSize
        {
            get
            {
                return new Size(64, 64);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bool drawAll = initialVisibled || started;
            if (!drawAll && !alreadyShowBackground)
            {
                return;
            }
            int side = Math.Min(ClientSize.Width, ClientSize.Height) - 2;
            if (side <= 2)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle outer = new Rectangle((ClientSize.Width - side) / 2, (ClientSize.Height - side) / 2, side, side);
            Rectangle pie = outer;
            if (newDesign && newDesignRingWidth > 0)
            {
                int inset = newDesignRingWidth + 1;
                pie.Inflate(-inset, -inset);
            }
            if (pie.Width <= 0 || pie.Height <= 0)
            {
                return;
            }

            GraphicsState saved = g.Save();
            if (!newDesign)
            {
                // Cut the hole of the ring out of everything drawn for the pie.
                Rectangle hole = pie;
                hole.Inflate(-pie.Width / 4, -pie.Height / 4);
                hole.Offset(innerDiameterOffset);
                using (GraphicsPath holePath = new GraphicsPath())
                {
                    holePath.AddEllipse(hole);
                    g.SetClip(holePath, CombineMode.Exclude);
                }
            }
            DrawBack(g, pie);
            if (drawAll)
            {
                DrawSector(g, pie);
            }
            g.Restore(saved);
            if (!drawAll)
            {
                return;
            }

            if (newDesign && newDesignRingWidth > 0)
            {
                Color ring = syncInOutColor ? pieForeColor : pieBackColor;
                using (Pen pen = new Pen(VXNControlPainting.Fade(ring, opacity), newDesignRingWidth))
                {
                    float half = newDesignRingWidth / 2f;
                    g.DrawEllipse(pen, outer.X + half, outer.Y + half, outer.Width - newDesignRingWidth, outer.Height - newDesignRingWidth);
                }
            }
            if (isLoadingAnimation)
            {
                float width = Math.Max(2f, side / 10f);
                using (Pen pen = new Pen(VXNControlPainting.Fade(alertColor, opacity), width))
                {
                    RectangleF arc = new RectangleF(outer.X + width / 2f, outer.Y + width / 2f, outer.Width - width, outer.Height - width);
                    g.DrawArc(pen, arc, loadingAngle, LoadingSweepDegrees);
                }
            }
            if (visibleCounter)
            {
                DrawCounter(g, outer);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                easingTimer.Dispose();
                fadeTimer.Dispose();
                loadingTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DrawBack(Graphics g, Rectangle pie)
        {
            Color back = VXNControlPainting.Fade(pieBackColor, opacity);
            if (richShowBackMode)
            {
                using (SolidBrush brush = new SolidBrush(back))
                {
                    g.FillEllipse(brush, pie);
                }
            }
            else
            {
                using (Pen pen = new Pen(back))
                {
                    g.DrawEllipse(pen, pie);
                }
            }
        }

        private void DrawSector(Graphics g, Rectangle pie)
        {
            float sweep = SweepAngle();
            if (sweep <= 0f)
            {
                return;
            }
            using (SolidBrush brush = new SolidBrush(VXNControlPainting.Fade(pieForeColor, opacity)))
            {
                if (sweep >= 360f)
                {
                    g.FillEllipse(brush, pie);
                }
                else
                {
                    g.FillPie(brush, pie, -90f, sweep);
                }
            }
        }

        private void DrawCounter(Graphics g, Rectangle outer)
        {
            int percent = 0;
            if (maximum > 0)
            {
                percent = (int)Math.Round(100.0 * ClampedValue() / maximum);
            }
            string text = percent + "%";
            Rectangle area = outer;
            area.Offset(textOffset);
            TextRenderer.DrawText(g, text, CounterFont, area, VXNControlPainting.Fade(counterFontColor, opacity),
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine);
        }

        private float SweepAngle()
        {
            if (maximum <= 0)
            {
                return 0f;
            }
            return (float)(360.0 * ClampedValue() / maximum);
        }

        private int ClampedValue()
        {
            if (currentValue < 0)
            {
                return 0;
            }
            return currentValue > maximum ? maximum : currentValue;
        }

        private void StopLoading()
        {
            loadingTimer.Stop();
            isLoadingAnimation = false;
        }

        private void OnEasingTick(object sender, EventArgs e)
        {
            int distance = targetValue - currentValue;
            if (distance != 0)
            {
                int step = distance / easingAmount;
                if (step == 0)
                {
                    step = Math.Sign(distance);
                }
                currentValue += step;
                Invalidate();
            }
            if (currentValue != targetValue)
            {
                return;
            }
            easingTimer.Stop();
            Action done = easingDone;
            easingDone = null;
            if (done != null)
            {
                done();
            }
        }

        private void OnFadeTick(object sender, EventArgs e)
        {
            opacity -= FadeStepAmount;
            if (opacity > 0.001f)
            {
                Invalidate();
                return;
            }
            fadeTimer.Stop();
            opacity = 1f;
            currentValue = 0;
            Invalidate();
            Action done = fadeDone;
            fadeDone = null;
            if (done != null)
            {
                done();
            }
        }

        private void OnLoadingTick(object sender, EventArgs e)
        {
            loadingAngle = (loadingAngle + LoadingStepDegrees) % 360;
            Invalidate();
        }
    }
}
