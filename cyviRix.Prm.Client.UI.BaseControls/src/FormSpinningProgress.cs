/*
 * Shows a borderless, semi-transparent overlay with a spinning indicator over a parent form or
 * control while a method runs on a worker thread. The constructor subscribes to the parent's
 * location and size events so the overlay stays over the parent's content area. OnLoad disables
 * the parent and starts the spinner. Start finds a public method by name through reflection, runs
 * it on a new STA thread and shows the overlay. When that method returns or throws, Done moves to
 * the UI thread, closes the overlay, re-enables the parent and disposes it, and Dispose removes
 * the event subscriptions.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class FormSpinningProgress : Form
    {
        /// <summary>
        /// Only one of parentForm and parentControl is ever set; a PrmForm parent takes the first,
        /// and the overlay then covers its ToolStripContainer content panel.
        /// </summary>
        protected PrmForm parentForm;
        protected Control parentControl;
        protected Delegate del;
        /// <summary>
        /// parms, methodInfo and target are written by Start on the UI thread and read by Action on
        /// the worker thread.
        /// </summary>
        protected object[] parms;
        protected MethodInfo methodInfo;
        protected object target;
        private System.ComponentModel.IContainer components;
        private MatrixCircularProgressControl spinningProgress;
        private System.Windows.Forms.TextBox textBoxProgress;

        /// <summary>
        /// When show is true the overlay is shown at once with parent as owner; otherwise it waits
        /// for Start or an explicit Show.
        /// </summary>
        public FormSpinningProgress(IWin32Window parent, bool show)
        {
            InitializeComponent();

            if (parent is PrmForm)
            {
                parentForm = (PrmForm) parent;
                parentForm.LocationChanged +=parentForm_LocationChanged;
                parentForm.ToolStripContainer.ContentPanel.SizeChanged += ContentPanel_SizeChanged;
            }
            else if (parent != null)
            {
                parentControl = parent as Control;
                parentControl.LocationChanged +=parentForm_LocationChanged;
                parentControl.SizeChanged += ContentPanel_SizeChanged;
            }

            int r, g, b;
            // SecondaryColor is read as "r,g,b", and any part that does not parse falls back to
            // that channel of Color.Blue (0,0,255); for example "x,128,0" gives (0,128,0). A
            // parsed value outside 0-255 makes Color.FromArgb throw.
            string[] secondColor = ResourceLoader.GetProductString("SecondaryColor").Split(',');
            if (!int.TryParse(secondColor[0], out r))
                r = Color.Blue.R;
            if (!int.TryParse(secondColor[1], out g))
                g = Color.Blue.G;
            if (!int.TryParse(secondColor[2], out b))
                b = Color.Blue.B;
            spinningProgress.TickColor = Color.FromArgb(255, r, g, b);

            // Location is set before Size because the size is measured from the current Location.
            if (parentForm != null || parentControl != null)
            {
                parentForm_LocationChanged(null, EventArgs.Empty);
                ContentPanel_SizeChanged(null, EventArgs.Empty);
            }

            if (show)
                Show(parent);
        }

        [DefaultValue("Please wait...")]
        public string ProgressText { get { return textBoxProgress.Text; } set { textBoxProgress.Text = value; } }

        /// <summary>
        /// Disabling the parent's content and side/top strip panels, or the whole parent control,
        /// blocks input underneath while the work runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (parentForm != null)
            {
                parentForm.ToolStripContainer.ContentPanel.Enabled = false;
                parentForm.ToolStripContainer.TopToolStripPanel.Enabled = false;
                parentForm.ToolStripContainer.LeftToolStripPanel.Enabled = false;
                parentForm.ToolStripContainer.RightToolStripPanel.Enabled = false;
                parentForm_LocationChanged(null, EventArgs.Empty);
                ContentPanel_SizeChanged(null, EventArgs.Empty);
            }
            else if (parentControl != null)
            {
                parentControl.Enabled = false;
                parentForm_LocationChanged(null, EventArgs.Empty);
                ContentPanel_SizeChanged(null, EventArgs.Empty);
            }
            base.OnLoad(e);
            this.BringToFront();
            spinningProgress.Start();
        }

        /// <summary>
        /// Moves the overlay's top-left corner to the screen position of the content panel's
        /// corner, or to the parent control's origin.
        /// </summary>
        private void parentForm_LocationChanged(object sender, EventArgs e)
        {
            Point parentPoint;

            if (parentForm != null)
            {
                Point panelPoint = new Point(parentForm.ToolStripContainer.ContentPanel.Left, parentForm.ToolStripContainer.ContentPanel.Top);
                parentPoint = parentForm.PointToScreen(panelPoint);
            }
            else
            {
                Point panelPoint = new Point(0, 0);
                parentPoint = parentControl.PointToScreen(panelPoint);
            }

            Location = parentPoint;
        }

        /// <summary>
        /// The size runs from the current Location to a far corner: the top-right of the status
        /// strip, the form's right edge, or the control's bottom-right. For example, Location
        /// (100,200) and corner (740,620) give 640x420, so the spinner side is (640+420)/2*0.25 =
        /// 132, Top (420-132)/2 = 144 and Left (640-132)/2 = 254.
        /// </summary>
        private void ContentPanel_SizeChanged(object sender, EventArgs e)
        {
            Point parentPoint;

            if (parentForm != null && !parentForm.StatusStrip.IsDisposed)
            {
                parentPoint = new Point(parentForm.StatusStrip.Width, 0);
                parentPoint = parentForm.StatusStrip.PointToScreen(parentPoint);
            }
            else if (parentForm != null)
            {
                parentPoint = new Point(parentForm.Left + parentForm.Width, parentForm.Top);
                parentPoint = parentForm.PointToScreen(parentPoint);
            }
            else
            {
                parentPoint = new Point(parentControl.Width, parentControl.Height);
                parentPoint = parentControl.PointToScreen(parentPoint);
            }

            Size = new Size(parentPoint.X - Location.X, parentPoint.Y - Location.Y);

            double scale = 0.25;
            // The sum is halved with integer division before the 0.25 scale is applied, and the
            // cast then truncates the result.
            int sideLenth = (int)(((Size.Width + Size.Height)/2)*scale);
            spinningProgress.Size = new Size(sideLenth, sideLenth);
            spinningProgress.Top = (Size.Height - spinningProgress.Height) / 2;
            spinningProgress.Left = (Size.Width - spinningProgress.Width) / 2;
        }

        /// <summary>
        /// GetMethod matches only public methods by name, and it throws AmbiguousMatchException
        /// when the name is overloaded; a missing name raises ApplicationException before any state
        /// changes.
        /// </summary>
        public void Start(object target, string method, params object[] parms)
        {
            methodInfo = target.GetType().GetMethod(method);

            if (methodInfo == null)
                throw new ApplicationException("The Method " + method + " could not be found from type " + target.GetType().Name);

            this.target = target;
            this.parms = parms;

            // The handle is created on this thread so Done can marshal back to it.
            if (!IsHandleCreated)
                CreateHandle();

            // The apartment state has to be set before the thread starts, so the worker thread is
            // an STA thread from its first instruction.
            Thread t = new Thread(new System.Threading.ThreadStart(Action));
            t.SetApartmentState(ApartmentState.STA);
            t.Start();

            // The owner is the parent form, then the parent control, then the target if it is a
            // window; with none of these the overlay stays hidden while the work runs.
            if (!Visible)
            {
                if (parentForm != null)
                    Show(parentForm);
                else if (parentControl != null)
                    Show(parentControl);
                else if (target is IWin32Window)
                    Show(target as IWin32Window);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Exceptions from the invoked method come wrapped by
        /// MethodInfo.Invoke, are passed to ExceptionUI, and Done still runs so the overlay goes
        /// away on failure too.
        /// </summary>
        protected void Action()
        {
            try
            {
                methodInfo.Invoke(target, parms);
            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }

            if (!this.IsDisposed) Done();
        }

        /// <summary>
        /// Called off the UI thread, Done posts itself back with BeginInvoke and returns at once.
        /// On the UI thread it closes the overlay, restores the parent, re-syncs geometry and
        /// disposes, and the finally block disposes even if restoring throws.
        /// </summary>
        public void Done()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    Done();
                });
                return;
            }
            // The posted call can run after the form is already disposed.
            if (this.IsDisposed) return;
            try
            {
                if (Visible)
                    Close();
                if (parentForm != null)
                {
                    parentForm.ToolStripContainer.ContentPanel.Enabled = true;
                    parentForm.ToolStripContainer.TopToolStripPanel.Enabled = true;
                    parentForm.ToolStripContainer.LeftToolStripPanel.Enabled = true;
                    parentForm.ToolStripContainer.RightToolStripPanel.Enabled = true;
                    parentForm_LocationChanged(null, EventArgs.Empty);
                    ContentPanel_SizeChanged(null, EventArgs.Empty);
                }
                else if (parentControl != null)
                {
                    parentControl.Enabled = true;
                    parentForm_LocationChanged(null, EventArgs.Empty);
                    ContentPanel_SizeChanged(null, EventArgs.Empty);
                }
                base.Dispose();
            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }
            finally
            {
                if (!this.IsDisposed)
                    base.Dispose();
            }
        }

        /// <summary>
        /// Detaches the parent handlers so the parent stops calling into a disposed overlay, and
        /// re-enables the parent even if Done never ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (parentForm != null)
                {
                    parentForm.LocationChanged -= parentForm_LocationChanged;
                    parentForm.ToolStripContainer.ContentPanel.SizeChanged -= ContentPanel_SizeChanged;
                    parentForm.ToolStripContainer.ContentPanel.Enabled = true;
                    parentForm.ToolStripContainer.TopToolStripPanel.Enabled = true;
                    parentForm.ToolStripContainer.LeftToolStripPanel.Enabled = true;
                    parentForm.ToolStripContainer.RightToolStripPanel.Enabled = true;
                }
                else if (parentControl != null)
                {
                    parentControl.LocationChanged -= parentForm_LocationChanged;
                    parentControl.SizeChanged -= ContentPanel_SizeChanged;
                    parentControl.Enabled = true;
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spinner animation is stopped before the base close logic runs.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            spinningProgress.Stop();
            base.OnClosing(e);
        }

        /// <summary>
        /// The designer layout sets 60% opacity, no border or control box, a wait cursor and no
        /// taskbar entry. The tick color set here is replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.spinningProgress = new cyviRix.Prm.Client.UI.BaseControls.MatrixCircularProgressControl();
            this.textBoxProgress = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // spinningProgress
            // 
            this.spinningProgress.BackColor = System.Drawing.Color.Transparent;
            this.spinningProgress.Interval = 20;
            this.spinningProgress.IntervalRatio = 4;
            this.spinningProgress.Location = new System.Drawing.Point(0, 0);
            this.spinningProgress.MinimumSize = new System.Drawing.Size(28, 28);
            this.spinningProgress.Name = "spinningProgress";
            this.spinningProgress.Rotation = cyviRix.Prm.Client.UI.BaseControls.MatrixCircularProgressControl.Direction.CLOCKWISE;
            this.spinningProgress.Size = new System.Drawing.Size(284, 231);
            this.spinningProgress.StartAngle = 270F;
            this.spinningProgress.TabIndex = 0;
            this.spinningProgress.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            // 
            // textBoxProgress
            // 
            this.textBoxProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxProgress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxProgress.Location = new System.Drawing.Point(2, 237);
            this.textBoxProgress.Name = "textBoxProgress";
            this.textBoxProgress.ReadOnly = true;
            this.textBoxProgress.Size = new System.Drawing.Size(284, 13);
            this.textBoxProgress.TabIndex = 1;
            this.textBoxProgress.Text = "Please wait ...";
            this.textBoxProgress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FormSpinningProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxProgress);
            this.Controls.Add(this.spinningProgress);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSpinningProgress";
            this.Opacity = 0.6;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FormSpinningProgress";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
