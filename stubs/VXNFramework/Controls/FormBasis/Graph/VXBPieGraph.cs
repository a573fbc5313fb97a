// Stand-in for VXNFramework's pie graph: our own plain double-buffered control that draws a
// filled pie of CurrentValue against Maximum inside an outer ring, eases the value with a
// WinForms timer, fades out, and shows a rotating arc while loading. Settings for the variants
// the program does not use (the ring with a hole, the outlined back, the percentage text) are
// only stored.
using System;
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
        private bool isLoadingAnimation;
        private Color alertColor = Color.OrangeRed;
        private int currentValue;
        private int easingAmount = 8;
        private int easingSpeed = 15;
        private int maximum = 100;
        private Color pieForeColor = Color.DodgerBlue;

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

        /// <summary>Only stored: nothing is drawn while InitialVisibled hides the graph.</summary>
        public bool AlreadyShowBackground { get; set; }

        /// <summary>Only stored: no percentage text is drawn.</summary>
        public Font CounterFont { get; set; }

        /// <summary>Only stored: no percentage text is drawn.</summary>
        public Color CounterFontColor { get; set; } = Color.Gray;

        /// <summary>The value drawn; the sector is clamped to 0..Maximum.</summary>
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

        /// <summary>Only stored: the pie has no hole.</summary>
        public Point InnerDiameterOffset { get; set; }

        /// <summary>True while the loading arc turns; setting it starts or stops it.</summary>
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

        /// <summary>Only stored: the graph is always a full pie inside an outer ring.</summary>
        public bool NewDesign { get; set; } = true;

        /// <summary>Pen width of the outer ring.</summary>
        public int NewDesignRingWidth { get; set; } = 2;

        /// <summary>Colour of the back circle and of the outer ring.</summary>
        public Color PieBackColor { get; set; } = Color.DimGray;

        /// <summary>Colour of the sector.</summary>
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

        /// <summary>Only stored: the back circle is always filled.</summary>
        public bool RichShowBackMode { get; set; } = true;

        /// <summary>Only stored: the outer ring is always drawn in PieBackColor.</summary>
        public bool SyncInOutColor { get; set; }

        /// <summary>Only stored: no percentage text is drawn.</summary>
        public Point TextOffset { get; set; }

        /// <summary>Only stored: no percentage text is drawn.</summary>
        public bool VisibleCounter { get; set; }

        /// <summary>While false nothing is drawn until the first AnimatePie or LoadingAnimationStart.</summary>
        public bool InitialVisibled { get; set; } = true;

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
            int side = Math.Min(ClientSize.Width, ClientSize.Height) - 2;
            if (!(InitialVisibled || started) || side <= 2)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int ringWidth = NewDesignRingWidth;
            Rectangle outer = new Rectangle((ClientSize.Width - side) / 2, (ClientSize.Height - side) / 2, side, side);
            Rectangle pie = outer;
            pie.Inflate(-ringWidth - 1, -ringWidth - 1);
            if (pie.Width <= 0 || pie.Height <= 0)
            {
                return;
            }
            using (SolidBrush brush = new SolidBrush(VXNControlPainting.Fade(PieBackColor, opacity)))
            {
                g.FillEllipse(brush, pie);
            }
            DrawSector(g, pie);
            using (Pen pen = new Pen(VXNControlPainting.Fade(PieBackColor, opacity), ringWidth))
            {
                float half = ringWidth / 2f;
                g.DrawEllipse(pen, outer.X + half, outer.Y + half, outer.Width - ringWidth, outer.Height - ringWidth);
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

        private void DrawSector(Graphics g, Rectangle pie)
        {
            if (maximum <= 0 || currentValue <= 0)
            {
                return;
            }
            float sweep = (float)(360.0 * Math.Min(currentValue, maximum) / maximum);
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
