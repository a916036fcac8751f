/*
 * A flat WinForms button that draws its own border colour from its interaction state: none, hover,
 * pressed or focused. Mouse overrides store that state in currentPBT and draw at once, while
 * WndProc redraws the border after focus changes and WM_PAINT, and draws it in place of the
 * default non-client painting. Setting Image or ImageIndex and painting all take one static lock
 * shared by every PrmButton. When setting Image or painting throws an InvalidOperationException
 * containing "Object is currently in use elsewhere.", an error report is saved with the button's
 * name, its text and its parent chain.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using AppService.Core;
using Neo;
using InvalidOperationException=System.InvalidOperationException;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmButton : Button, IToolTip, IButtonControl
    {
        /// <summary>
        /// None is the resting state and the default value of currentPBT.
        /// </summary>
        private enum PaintBorderType { None = 0, Focused, Hover, Pressed };
        private const int WM_SETFOCUS = 0x0007;
        private const int WM_KILLFOCUS = 0x0008;
        private const int WM_PAINT = 0x000F;
        private const int WM_NCPAINT = 0x0085;
        /// <summary>
        /// WM_PAINT redraws the border with this state, so an ordinary repaint keeps the hover,
        /// pressed or focus border.
        /// </summary>
        private PaintBorderType currentPBT;
        private PrmToolTip toolTip;
        private IContainer components = null;
        /// <summary>
        /// Stored as the Message of every report that ErrorReport saves.
        /// </summary>
        public const string ErrorReportMessage = "InvalidOperationException: Object is currently in use elsewhere.";

        /// <summary>
        /// The container argument is ignored; the tooltip is owned by the container that
        /// InitializeComponent creates.
        /// </summary>
        public PrmButton(IContainer container)
            : this()
        {

        }

        /// <summary>
        /// When false, PaintBorder draws nothing, and with BorderSize 0 the button shows no border
        /// at all.
        /// </summary>
        private bool _showBorder = true;
        public PrmButton()
        {
            // Must run before the SetToolTip call below, because it creates toolTip.
            InitializeComponent();
            InitStyle();
            this.toolTip.SetToolTip(this, "");

        }
        private void InitStyle()
        {
            this.FlatAppearance.BorderColor = UIStandard.BackgroundColor;
            // The flat-style border is switched off, so the only visible border is the one
            // PaintBorder draws over the control.
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseOverBackColor = UIStandard.MouseOverBackColor;
            // Keeps the current width and fixes the height at 24 pixels.
            this.Size = new System.Drawing.Size(this.Size.Width, 24);
            FlatStyle = FlatStyle.Flat;
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// A disabled button keeps ButtonBorderColor whatever the state, and so does an enabled
        /// non-default button in state None; the chosen colour is drawn over the control's full
        /// width and height through its Handle.
        /// </summary>
        private void PaintBorder(PaintBorderType pb)
        {
            if (_showBorder)
            {
                Color borderColor = UIStandard.ButtonBorderColor;
                this.FlatAppearance.BorderColor = UIStandard.BackgroundColor;
                if (this.Enabled)
                {
                    // A default button has no Pressed case, so Pressed and None both give
                    // ButtonDefaultBorderColor.
                    if (this.IsDefault)
                    {
                        switch (pb)
                        {
                            case PaintBorderType.Focused:
                                borderColor = UIStandard.ButtonDefaultBorderFocusedColor;
                                break;

                            case PaintBorderType.Hover:
                                borderColor = UIStandard.ButtonDefaultBorderHoverColor;
                                break;

                            default:
                                borderColor = UIStandard.ButtonDefaultBorderColor;
                                break;
                        }
                    }
                    else
                    {
                        switch (pb)
                        {
                            case PaintBorderType.Focused:
                                borderColor = UIStandard.ButtonBorderFocusedColor;
                                break;

                            case PaintBorderType.Hover:
                                borderColor = UIStandard.ButtonBorderHoverColor;
                                break;

                            case PaintBorderType.Pressed:
                                borderColor = UIStandard.ButtonBorderPressedColor;
                                break;
                            default:
                                break;
                        }
                    }
                }

                UIStandard.PaintBorder(Handle, borderColor, Width, Height);
            }
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (Enabled)
            {
                this.BackColor = System.Drawing.Color.Empty;// Use default from the OS
            }
            else
            {
                this.BackColor = UIStandard.ButtonDisabledBackgroundColor;
            }
        }
        protected override void OnMouseHover(EventArgs e)
        {
            // If no handle exists yet, the method returns before the base call, so MouseHover
            // handlers are not raised either; PaintBorder would otherwise need Handle.
            if (!Created) return;
            base.OnMouseHover(e);
            currentPBT = PaintBorderType.Hover;
            PaintBorder(PaintBorderType.Hover);
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (!Created) return;
            base.OnMouseUp(mevent);
            currentPBT = PaintBorderType.Focused;
            // Handlers run by base.OnMouseUp, such as Click, can dispose the button, so the handle
            // is not touched after that.
            if (this.IsDisposed) return;
            PaintBorder(PaintBorderType.Focused);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            if (!Created) return;
            base.OnMouseLeave(e);
            currentPBT = PaintBorderType.None;
            PaintBorder(PaintBorderType.None);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (!Created) return;
            base.OnMouseDown(mevent);
            currentPBT = PaintBorderType.Pressed;
            PaintBorder(PaintBorderType.Pressed);
        }

        /// <summary>
        /// Static, so painting one button blocks image changes on every other PrmButton until the
        /// paint is done.
        /// </summary>
        private static object imageAccess = new object();
        
        public new Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {
                try
                {
                    lock (imageAccess)
                    {
                        base.Image = value;
                    }
                }
                catch (System.InvalidOperationException ex)
                {
                    // Any other InvalidOperationException caught here ends without a report and is
                    // not rethrown.
                    InvalidOperationException(ex, this);
                }
            }
        }

        /// <summary>
        /// Only exceptions whose message contains the in-use text are reported; all others are
        /// dropped.
        /// </summary>
        public static void InvalidOperationException(System.InvalidOperationException ex, Button button)
        {
            if (ex.Message.Contains("Object is currently in use elsewhere."))
            {
                string pcn = ParentsNames(button.Parent);
                ErrorReport(ex, button.Text, button.Name, pcn);
            }
        }

        /// <summary>
        /// Builds the chain from the root down, for example "MainForm::MainForm-&gt;pnl::Panel" for
        /// a panel named pnl on a form; a null name shows as "&lt;null&gt;", and a null control
        /// gives "".
        /// </summary>
        public static string ParentsNames(Control control)
        {
            if (control == null) return "";
            string thisOne = (control.Name ?? "<null>") + "::" + control.GetType().Name;
            if (control.Parent == null) return thisOne;
            return ParentsNames(control.Parent) + "->" + thisOne;
        }
        public static void ErrorReport(Exception ex, string buttonText, string buttonName, string parentNameChain)
        {
            // The report is persisted by SaveChanges, and the using block disposes the context
            // even if creating or saving fails.
            using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                cyviRix.Prm.BusinessObject.ErrorReport errorReport = new cyviRix.Prm.BusinessObject.ErrorReportFactory(objectContext).CreateObject();
                errorReport.Text = ex.Message;
                // The button's name, text and parent chain are concatenated into this XML as they
                // are, without escaping.
                errorReport.TextXML = "<Button>\r\n" +
                    "    <Name>" + buttonName + "</Name>\r\n" +
                    "    <Text>" + buttonText + "</Text>\r\n" +
                    "    <ParentNameChain>" + parentNameChain + "</ParentNameChain>\r\n" +
                    "</Button>";
                errorReport.Message = ErrorReportMessage;
                errorReport.Origin = cyviRix.Prm.BusinessObject.ErrorReport.Origins.App;
                errorReport.Notes = "Tracking BUG #100653";
                objectContext.SaveChanges();
            }
        }
        
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // In the designer, painting skips both the lock and the exception handling.
            if (DesignMode)
            {
                base.OnPaint(pevent);
                return;
            }
            try
            {
                lock (imageAccess)
                {
                    // base.OnPaint draws the image, so it takes the same lock as the Image and
                    // ImageIndex setters.
                    base.OnPaint(pevent);
                }
            }
            catch (System.InvalidOperationException ex)
            {
                InvalidOperationException(ex, this);
            }
        }
        public new int ImageIndex
        {
            get
            {
                return base.ImageIndex;
            }
            set
            {
                // Takes the lock like Image, but an exception here is not caught.
                lock(imageAccess)
                {
                    base.ImageIndex = value;
                }
            }
        }

        #region dispose and window handling methods
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches any image list before the base dispose runs.
                this.ImageList = null;
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        protected override void WndProc(ref Message m)
        {
            try
            {
                // WM_NCPAINT never reaches base.WndProc; a border in state None is drawn instead.
                if (m.Msg == WM_NCPAINT)
                {
                    PaintBorder(PaintBorderType.None);
                    return;
                }
                // Every other message is handled by base first, so the border is drawn on top of
                // the default painting.
                base.WndProc(ref m);
                switch (m.Msg)
                {
                    case WM_SETFOCUS:
                        PaintBorder(PaintBorderType.Focused);
                        currentPBT = PaintBorderType.Focused;
                        break;
                    case WM_KILLFOCUS:
                        PaintBorder(PaintBorderType.None);
                        currentPBT = PaintBorderType.None;
                        break;
                    case WM_PAINT:
                        PaintBorder(currentPBT);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported with origin Client and not rethrown, so message handling
                // continues.
                ExceptionUI.ReportException(ex, null, "PRMButton WndProc: " + this.Name, cyviRix.Prm.BusinessObject.ErrorReport.Origins.Client);
            }
        }
        #endregion



        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new cyviRix.Prm.Client.UI.BaseControls.PrmToolTip(this.components);
        }

        #region IToolTip Members
        /// <summary>
        /// Gets or sets the current value of the tool tip text.
        /// </summary>
        [Category(" Dralano")]
        [Description("sets or gets the current value of the tool tip text")]
        [DefaultValue("")]
        public string ToolTipText
        {
            get { return this.toolTip.GetToolTip(this); }
            set { this.toolTip.SetToolTip(this, value); }
        }

        /// <summary>
        /// Gets or sets the flat style appearance of the button control.
        /// </summary>
        [DefaultValue(FlatStyle.System)]
        public new FlatStyle FlatStyle
        {
            get { return base.FlatStyle; }
            set { base.FlatStyle = value; }
        }

        [DefaultValue(false)]
        public new bool IsDefault
        {
            get { return base.IsDefault; }
            set { base.IsDefault = value; }
        }

        [DefaultValue(true)]
        public bool ShowBorder
        {
            get { return _showBorder; }
            // Invalidate leads to WM_PAINT, where PaintBorder applies the new setting.
            set
            {
                _showBorder = value;
                Invalidate();
            }
        }
        #endregion IToolTip Members
    }
}
