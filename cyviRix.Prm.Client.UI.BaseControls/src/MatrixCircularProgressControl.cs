/*
 * Draws a busy indicator of twelve spokes around the control's centre, each fainter than the one
 * before, and spins it by turning the whole drawing one spoke angle at a time.
 * CalculateSpokesPoints derives spoke end points, pen width, radii and fade step from the current
 * size. It runs after construction, on client size changes and when Rotation is set. Start and
 * Stop switch a System.Timers.Timer whose Elapsed handler runs on a pool thread, advances
 * m_StartAngle and requests a repaint. OnPaint rotates the graphics by that angle and draws the
 * cached spokes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// This progress circular is kinda special with its blur animation.
    /// 
    /// </summary>
    public class MatrixCircularProgressControl : UserControl
    {
        #region Constants
        /// <summary>
        /// Timer period in milliseconds; also the fallback when Interval is given zero or less.
        /// </summary>
        private const int DEFAULT_INTERVAL = 60;
        private readonly Color DEFAULT_TICK_COLOR = Color.FromArgb(58, 58, 58);
        private const int DEFAULT_TICK_WIDTH = 2;
        private const int MINIMUM_INNER_RADIUS = 4;
        private const int MINIMUM_OUTER_RADIUS = 8;
        /// <summary>
        /// Set as MinimumSize, so the control cannot shrink below 28 x 28.
        /// </summary>
        private Size MINIMUM_CONTROL_SIZE = new Size(28, 28);
        private const int MINIMUM_PEN_WIDTH = 2;
        /// <summary>
        /// Radii are fractions of the smaller side; a 185 px side gives inner 32 and outer 57.
        /// </summary>
        private const float INNER_RADIUS_FACTOR = 0.175f;
        private const float OUTER_RADIUS_FACTOR = 0.3125f;
        #endregion

        #region Enumerations
        public enum Direction
        {
            CLOCKWISE,
            ANTICLOCKWISE
        };
        #endregion

        #region Structs
        /// <summary>
        /// Line from the inner to the outer radius, in coordinates relative to the centre.
        /// </summary>
        struct Spoke
        {
            public PointF StartPoint;
            public PointF EndPoint;

            public Spoke(PointF pt1, PointF pt2)
            {
                StartPoint = pt1;
                EndPoint = pt2;
            }
        };
        #endregion

        #region Variable Declarations
        private int m_Interval;
        private int m_SpokesCount = 12;
        private Pen m_Pen;
        private PointF m_CentrePt;
        private int m_InnerRadius;
        private int m_OuterRadius;
        /// <summary>
        /// Alpha drop between neighbouring spokes: (255 - 15) / 12 = 20.
        /// </summary>
        private int m_AlphaChange;
        private int m_AlphaLowerLimit = 15;
        private float m_AngleIncrement;
        private Direction m_Rotation;
        private float m_StartAngle = 270;
        private System.Timers.Timer m_Timer;
        private List<Spoke> m_Spokes;
        /// <summary>
        /// Keeps CalculateSpokesPoints idle until InitializeComponent has set the size, because the
        /// Rotation setter in the constructor runs before that.
        /// </summary>
        private bool m_Intialized;
        #endregion

        #region Properties
        public int Interval
        {
            get { return m_Interval; }
            // The timer copies this only in Start, so a change while it is running takes effect on
            // the next Start.
            set
            {
                if (value > 0)
                {
                    m_Interval = value;
                }
                else
                {
                    m_Interval = DEFAULT_INTERVAL;
                }
            }
        }
        /// <summary>
        /// Timer ticks per rotation step: 0 or 1 steps on every tick, and 3 steps on every third
        /// tick while still repainting on each tick.
        /// </summary>
        public int IntervalRatio { get; set; }
        public Color TickColor { get; set; }
        public Direction Rotation
        {
            get { return m_Rotation; }
            set
            {
                m_Rotation = value;
                CalculateSpokesPoints();
            }
        }

        public float StartAngle
        {
            get { return m_StartAngle; }
            set
            {
                // Jumps the spin to the given angle, and the timer continues from there.
                m_StartAngle = value;
            }
        }
        #endregion

        #region Constructor & Helpers
        public MatrixCircularProgressControl()
        {
            BackColor = System.Drawing.Color.Transparent;
            TickColor = DEFAULT_TICK_COLOR;
            MinimumSize = MINIMUM_CONTROL_SIZE;
            Interval = DEFAULT_INTERVAL;
            StartAngle = 270;
            m_SpokesCount = 12;
            m_AlphaLowerLimit = 15;
            m_Pen = new Pen(TickColor, DEFAULT_TICK_WIDTH);
            m_Pen.EndCap = LineCap.Round;
            m_Pen.StartCap = LineCap.Round;
            Rotation = Direction.CLOCKWISE;
            InitializeComponent();
            m_Intialized = true;
            
            // First real layout, using the 200 x 185 size set by InitializeComponent.
            CalculateSpokesPoints();

            m_Timer = new System.Timers.Timer(Interval);
            m_Timer.Enabled = false;
            m_Timer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimerElapsed);

        }
        private void CalculateSpokesPoints()
        {
            if(!m_Intialized)
            {
                return;
            }
            m_Spokes = new List<Spoke>();
            int i;
            float angle = 0;
            m_AngleIncrement = 360.0f / m_SpokesCount;
            m_AlphaChange = (255 - m_AlphaLowerLimit) / m_SpokesCount;
            // The smaller side keeps the circle inside the control; integer division puts the
            // centre of 200 x 185 at (100, 92).
            int minSize = Width < Height ? Width : Height;
            m_CentrePt = new PointF(Width / 2, Height / 2);
            // Integer division: 185 / 15 gives 12 px, and small controls get at least 2 px.
            m_Pen.Width = minSize / 15;
            if (m_Pen.Width < MINIMUM_PEN_WIDTH)
                m_Pen.Width = MINIMUM_PEN_WIDTH;
            m_InnerRadius = (int)(minSize * INNER_RADIUS_FACTOR);
            if (m_InnerRadius < MINIMUM_INNER_RADIUS)
                m_InnerRadius = MINIMUM_INNER_RADIUS;
            m_OuterRadius = (int)(minSize * OUTER_RADIUS_FACTOR);
            if (m_OuterRadius < MINIMUM_OUTER_RADIUS)
                m_OuterRadius = MINIMUM_OUTER_RADIUS;
            for (i = 0; i < m_SpokesCount; i++)
            {
                PointF pt1 = new PointF(m_InnerRadius * (float)Math.Cos(ConvertDegreesToRadians(angle)), m_InnerRadius * (float)Math.Sin(ConvertDegreesToRadians(angle)));
                PointF pt2 = new PointF(m_OuterRadius * (float)Math.Cos(ConvertDegreesToRadians(angle)), m_OuterRadius * (float)Math.Sin(ConvertDegreesToRadians(angle)));
                Spoke spoke = new Spoke(pt1, pt2);
                m_Spokes.Add(spoke);
                // Clockwise lays spokes at 0, -30, -60 degrees and so on while the timer increases
                // the angle, so the fading tail trails the brightest spoke; anticlockwise mirrors
                // both.
                if (Rotation == Direction.CLOCKWISE)
                    angle -= m_AngleIncrement;
                else if (Rotation == Direction.ANTICLOCKWISE)
                    angle += m_AngleIncrement;
            }
        }
        #endregion

        #region Event Handlers
        protected override void OnClientSizeChanged(EventArgs e)
        {
            CalculateSpokesPoints();
        }

        /// <summary>
        /// Advances only while IntervalRatio is non-zero, because of the short-circuit in the test
        /// below.
        /// </summary>
        private Int32 intervalCount = 0;

        private void OnTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Created is false before the handle exists and after it is destroyed, and BeginInvoke
            // needs a handle.
            if (!Created)
                return;
            if (IntervalRatio == 0 || intervalCount++ % IntervalRatio == 0)
            {
                if (Rotation == Direction.CLOCKWISE)
                {
                    m_StartAngle += m_AngleIncrement;
                    // 30-degree steps land exactly on 360, so the angle wraps after each full
                    // turn.
                    if (m_StartAngle >= 360)
                        m_StartAngle = 0;
                }
                else if (Rotation == Direction.ANTICLOCKWISE)
                {
                    m_StartAngle -= m_AngleIncrement;
                    if (m_StartAngle <= -360)
                        m_StartAngle = 0;
                }
            }
            if (Created)
            {
                // This runs on a timer thread, so Update is posted to the UI thread with
                // BeginInvoke to force the invalidated paint without blocking here.
                Invalidate();
                BeginInvoke(new MethodInvoker(Update));
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!Created)
                return;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            // Prepending makes the rotation apply first, so spokes turn about the origin and are
            // then moved to the centre.
            e.Graphics.TranslateTransform(m_CentrePt.X, m_CentrePt.Y, MatrixOrder.Prepend);
            e.Graphics.RotateTransform(m_StartAngle, MatrixOrder.Prepend);
            // Spoke 0 is opaque and each next spoke fades by 20: 255, 235, down to 35. The reset
            // below applies only if the fade would pass below 15.
            int alpha = 255;
            for (int i = 0; i < m_SpokesCount; i++)
            {
                // TickColor is read on every paint, so a change shows on the next frame.
                m_Pen.Color = Color.FromArgb(alpha, TickColor);
                e.Graphics.DrawLine(m_Pen, m_Spokes[i].StartPoint, m_Spokes[i].EndPoint);
                alpha -= m_AlphaChange;
                if (alpha < m_AlphaLowerLimit)
                    alpha = 255 - m_AlphaChange;
            }
            // Undoes both transforms so later drawing on this Graphics uses untransformed
            // coordinates.
            e.Graphics.RotateTransform(-m_StartAngle, MatrixOrder.Append);
            e.Graphics.TranslateTransform(-m_CentrePt.X, -m_CentrePt.Y, MatrixOrder.Append);
        }
        private double ConvertDegreesToRadians(float degrees)
        {
            return (System.Math.PI / 180) * degrees;
        }
        #endregion

        #region Public methods
        public void Start()
        {
            if (m_Timer != null)
            {
                // The timer picks up the current Interval only here.
                m_Timer.Interval = Interval;
                m_Timer.Enabled = true;
            }
        }
        public void Stop()
        {
            if (m_Timer != null)
            {
                m_Timer.Enabled = false;
            }
        }
        #endregion
        #region Dispose Method
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)

                {
                    components.Dispose();
                }
            // The timer is stopped and unhooked before the pen it paints with is disposed; Start
            // and Stop skip their work once it is null.
            if (m_Timer != null)
            {
                m_Timer.Stop();
                m_Timer.Elapsed -= new System.Timers.ElapsedEventHandler(OnTimerElapsed);
                m_Timer.Dispose();
                m_Timer = null;
            }
            if (m_Pen != null)
            {
                m_Pen.Dispose();
                m_Pen = null;
            }
            if (m_Spokes != null)
            {
                m_Spokes.Clear();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Designer Methods
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MatrixCircularProgressControl
            // 
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MatrixCircularProgressControl";
            this.Size = new System.Drawing.Size(200, 185);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
