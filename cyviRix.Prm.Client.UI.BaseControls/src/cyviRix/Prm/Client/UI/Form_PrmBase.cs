/*
 * Two WinForms user controls. ControlGraphicNoteInk lays pen ink over an optional background
 * image. An ink picture sits inside a panel, and two hand-managed scroll bars move it by shifting
 * its position. ResizeImage is the central layout routine: it sizes the ink picture for the
 * current view mode, sets the ink zoom through ResizeInk, recomputes the scroll ranges and
 * restores the earlier relative scroll position. Resizing, setting ViewMode and setting a non-null
 * image all run it. ControlSpinningProgress hosts a circular progress indicator that is tinted
 * from a product color string, starts on load, and either fills the control or is centered in it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.Client.UI
{
    namespace BaseControls
    {
        using cyviRix.Prm.Client.Data;

        /// <summary>
        /// Hosts an ink picture in a panel with separate scroll bars, and keeps ink strokes scaled
        /// to match the displayed image.
        /// </summary>
        [System.ComponentModel.DesignTimeVisibleAttribute(false)]
        public class ControlGraphicNoteInk : System.Windows.Forms.UserControl
        {
            /// <summary>
            /// Scale applied to the ink view transform. ResizeImage recomputes it on every layout,
            /// and ResizeInk reads it.
            /// </summary>
            private float zoomFactor = 1f;
            /// <summary>
            /// Re-entry guard for ResizeImage. It is true only while a layout pass runs.
            /// </summary>
            private bool resizing;
            private cyviRix.Prm.BusinessObject.AttachmentBase.ViewModes attachmentViewMode = cyviRix.Prm.BusinessObject.AttachmentBase.ViewModes.Actual;
            public ControlGraphicNoteInk()
            {
                try
                {
                    InitializeComponent();
                }
                catch (System.Exception ex)
                {
                    // The dialog's button choice is not read. The exception is rethrown after the
                    // dialog closes, so construction fails either way.
                    MessageBox.Show(this, "This application requires the installation of the TabletPCRuntime package.\nPress OK to continue.  Error: " + ex.Message, "Installation Error", MessageBoxButtons.OKCancel);
                    throw;
                }
                try
                {
                    // If this subscription fails, the error is swallowed. The control still works,
                    // but flipping the pen no longer switches it to erasing.
                    inkPicture.NewInAirPackets += new Microsoft.Ink.InkCollectorNewInAirPacketsEventHandler(this.inkPicture_NewInAirPackets);
                }
                catch (System.Exception)
                {
                }
                // Ink collection starts off, so callers must enable it. Point erase removes only
                // the parts of strokes under the eraser, not whole strokes.
                inkPicture.InkEnabled = false;
                inkPicture.CollectionMode = Microsoft.Ink.CollectionMode.InkOnly;
                inkPicture.EraserMode = Microsoft.Ink.InkOverlayEraserMode.PointErase;
            }
            /// <summary>
            /// Raised after each non-empty stroke and after each deletion, through
            /// OnStrokesChanged.
            /// </summary>
            public event System.EventHandler StrokesChanged;

            /// <summary>
            /// Detaches every handler wired in the constructor and InitializeComponent before
            /// dropping the reference. The null check makes a second disposing call skip the
            /// unhooking.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    if (inkPicture != null)
                    {
                        inkPicture.Stroke -= new Microsoft.Ink.InkCollectorStrokeEventHandler(this.inkPicture_Stroke);
                        inkPicture.NewInAirPackets -= new Microsoft.Ink.InkCollectorNewInAirPacketsEventHandler(this.inkPicture_NewInAirPackets);
                        inkPicture.StrokesDeleted -= new Microsoft.Ink.InkOverlayStrokesDeletedEventHandler(this.inkPicture_StrokesDeleted);

                        inkPicture.Click -= new System.EventHandler(this.inkPicture_Click);
                        inkPicture = null;
                    }
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }

            private System.Windows.Forms.HScrollBar hScrollBar;
            private System.Windows.Forms.VScrollBar vScrollBar;
            private System.Windows.Forms.Panel panelInk;
            private PrmInkPicture inkPicture;
            private System.ComponentModel.Container components = null;

            /// <summary>
            /// Editing mode in effect before the pen's eraser end switched the picture to Delete.
            /// It is paired with penInverted.
            /// </summary>
            protected Microsoft.Ink.InkOverlayEditingMode priorMode;
            /// <summary>
            /// True only while this control itself forced Delete mode, so only that switch is
            /// undone when the pen turns back.
            /// </summary>
            protected bool penInverted = false;

            private void InitializeComponent()
            {
                this.hScrollBar = new System.Windows.Forms.HScrollBar();
                this.vScrollBar = new System.Windows.Forms.VScrollBar();
                this.panelInk = new System.Windows.Forms.Panel();
                this.inkPicture = new cyviRix.Prm.Client.UI.BaseControls.PrmInkPicture();
                this.panelInk.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.inkPicture)).BeginInit();
                this.SuspendLayout();
                // 
                // hScrollBar
                // 
                this.hScrollBar.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.hScrollBar.Location = new System.Drawing.Point(0, 219);
                this.hScrollBar.Name = "hScrollBar";
                this.hScrollBar.Size = new System.Drawing.Size(497, 18);
                this.hScrollBar.TabIndex = 11;
                this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
                // 
                // vScrollBar
                // 
                this.vScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
                this.vScrollBar.Location = new System.Drawing.Point(497, 0);
                this.vScrollBar.Name = "vScrollBar";
                this.vScrollBar.Size = new System.Drawing.Size(18, 237);
                this.vScrollBar.TabIndex = 12;
                this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_Scroll);
                // 
                // panelInk
                // 
                this.panelInk.Controls.Add(this.inkPicture);
                this.panelInk.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panelInk.Location = new System.Drawing.Point(0, 0);
                this.panelInk.Name = "panelInk";
                this.panelInk.Size = new System.Drawing.Size(497, 219);
                this.panelInk.TabIndex = 13;
                // 
                // inkPicture
                // 
                this.inkPicture.EraserWidth = ((short)(600));
                this.inkPicture.Location = new System.Drawing.Point(0, 0);
                this.inkPicture.MarginX = ((int)(-2147483648));
                this.inkPicture.MarginY = ((int)(-2147483648));
                this.inkPicture.Name = "inkPicture";
                this.inkPicture.Size = new System.Drawing.Size(95, 120);
                this.inkPicture.TabIndex = 1;
                this.inkPicture.Stroke += new Microsoft.Ink.InkCollectorStrokeEventHandler(this.inkPicture_Stroke);
                this.inkPicture.StrokesDeleted += new Microsoft.Ink.InkOverlayStrokesDeletedEventHandler(this.inkPicture_StrokesDeleted);
                this.inkPicture.Click += new System.EventHandler(this.inkPicture_Click);
                this.inkPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                // 
                // ControlGraphicNoteInk
                // 
                this.Controls.Add(this.panelInk);
                this.Controls.Add(this.hScrollBar);
                this.Controls.Add(this.vScrollBar);
                this.MinimumSize = new System.Drawing.Size(75, 75);
                this.Name = "ControlGraphicNoteInk";
                this.Size = new System.Drawing.Size(515, 237);
                this.panelInk.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.inkPicture)).EndInit();
                this.ResumeLayout(false);
            }
            protected override void OnResize(System.EventArgs e)
            {
                base.OnResize(e);
                ResizeImage();
                vScrollBar_Scroll(vScrollBar, new ScrollEventArgs(ScrollEventType.Last, vScrollBar.Maximum));
            }

            protected override void OnLoad(System.EventArgs e)
            {
                base.OnLoad(e);
                if (!DesignMode)
                {
                    // Bar thickness comes from Uty.GetSystemMetrics at run time instead of the
                    // designer's 18 pixels. Each bar is then pinned 2 pixels in from the bottom or
                    // right edge.
                    hScrollBar.Height = cyviRix.Prm.Client.UtilityLibrary.Uty.GetSystemMetrics(3);
                    vScrollBar.Width = cyviRix.Prm.Client.UtilityLibrary.Uty.GetSystemMetrics(2);
                    hScrollBar.Top = this.Height - hScrollBar.Height - 2;
                    vScrollBar.Left = this.Width - vScrollBar.Width - 2;
                    panelInk.Location = new Point(0, 0);
                }
            }

            protected override void OnCursorChanged(System.EventArgs e)
            {
                base.OnCursorChanged(e);
                // Keeps the ink surface's cursor in step, because the ink picture covers most of
                // this control.
                inkPicture.Cursor = this.Cursor;
            }

            protected void OnStrokesChanged()
            {
                if (StrokesChanged != null)
                    StrokesChanged(this, System.EventArgs.Empty);
            }

            private void inkPicture_Stroke(object sender, Microsoft.Ink.InkCollectorStrokeEventArgs e)
            {
                Point[] points = e.Stroke.GetPoints();
                // A stroke with no points raises no StrokesChanged.
                if (points.Length == 0)
                    return;
                inkPicture.Renderer.InkSpaceToPixel(inkPicture.Handle, ref points[points.Length - 1]);
                OnStrokesChanged();
            }

            private void inkPicture_StrokesDeleted(object sender, System.EventArgs e)
            {
                OnStrokesChanged();
            }

            private void inkPicture_NewInAirPackets(object sender, Microsoft.Ink.InkCollectorNewInAirPacketsEventArgs e)
            {
                // Packets arrive repeatedly while the pen hovers. The mode is saved only when it
                // is not already Delete, so later packets cannot overwrite priorMode with Delete.
                if (e.Cursor.Inverted)
                {
                    if (inkPicture.EditingMode != Microsoft.Ink.InkOverlayEditingMode.Delete)
                    {
                        priorMode = inkPicture.EditingMode;
                        penInverted = true;
                    }
                    inkPicture.EditingMode = Microsoft.Ink.InkOverlayEditingMode.Delete;
                }
                else
                {
                    // The pen is no longer flipped - restore prior editing mode, if necessary.
                    if (inkPicture.EditingMode == Microsoft.Ink.InkOverlayEditingMode.Delete && penInverted)
                    {
                        inkPicture.EditingMode = priorMode;
                        penInverted = false;
                    }
                }
            }

            private void inkPicture_Click(object sender, System.EventArgs e)
            {
                // Forwards clicks on the ink area so subscribers to this control's Click see them.
                this.OnClick(e);
            }

            private void vScrollBar_Scroll(object sender, ScrollEventArgs e)
            {
                // Scrolling slides the ink picture up inside the panel. For example, a value of
                // 150 sets Top to -150. Events whose OldValue is negative change nothing.
                if (e.OldValue >= 0)
                    inkPicture.Top = (e.NewValue) * -1;
            }

            private void hScrollBar_Scroll(object sender, ScrollEventArgs e)
            {
                // Same as the vertical case: a value of 80 puts the ink picture's Left at -80.
                if (e.OldValue >= 0)
                    inkPicture.Left = (e.NewValue) * -1;
            }

            /// <summary>
            /// Pushes zoomFactor into the ink renderer's view transform so strokes scale with the
            /// stretched image. A zero or negative factor leaves the current transform in place.
            /// </summary>
            private void ResizeInk()
            {
                if (!DesignMode)
                {
                    if (zoomFactor > 0f)
                    {
                        using (System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix())
                        {
                            matrix.Scale(zoomFactor, zoomFactor);
                            matrix.Translate(0f, 0f);

                            inkPicture.Renderer.SetViewTransform(matrix);
                        }
                    }
                }
            }

            public void ResizeImage()
            {
                if (DesignMode) return;

                // Changing sizes and scroll values below can raise events that lead back here, so
                // a nested call returns at once.
                if (resizing) return;
                resizing = true;

                float vpos = 0, hpos = 0;
                if (vScrollBar.Maximum > 0)
                    vpos = (float)vScrollBar.Value / (float)vScrollBar.Maximum;
                if (hScrollBar.Maximum > 0)
                    hpos = (float)hScrollBar.Value / (float)hScrollBar.Maximum;

                this.SuspendLayout();
                zoomFactor = 1f;

                // With no image, the scroll area comes from the strokes' bounding box, converted
                // from ink space to pixels. Both bars stay visible, and the ink picture is never
                // smaller than the panel.
                if (inkPicture.Image == null)
                {
                    vScrollBar.Visible = true;
                    hScrollBar.Visible = true;
                    Rectangle bounds = inkPicture.Ink.Strokes.GetBoundingBox();
                    Point pt = new Point(bounds.Left + bounds.Width, bounds.Top + bounds.Height);
                    inkPicture.Renderer.InkSpaceToPixel(inkPicture.Handle, ref pt);
                    vScrollBar.Maximum = Math.Max(0, pt.Y);

                    hScrollBar.Maximum = Math.Max(0, pt.X);
                    inkPicture.Height = Math.Max(pt.Y, this.panelInk.Height);
                    inkPicture.Width = Math.Max(pt.X, this.panelInk.Width);
                }
                else
                {
                    int pwidth = this.ClientSize.Width;
                    int pheight = this.ClientSize.Height;

                    float widthRatio = 1f, heightRatio = 1f;

                    ResizeInk();
                    switch (attachmentViewMode)
                    {
                        case cyviRix.Prm.BusinessObject.AttachmentBase.ViewModes.Actual:
                            // Actual size is the image plus a 2-pixel border. A bar is shown only
                            // on an axis where that size overflows the client area.
                            inkPicture.Size = new Size(inkPicture.Image.Width + 2, inkPicture.Image.Height + 2);
                            inkPicture.SizeMode = PictureBoxSizeMode.Normal;
                            this.hScrollBar.Visible = (inkPicture.Image.Width + 2) > this.ClientSize.Width;
                            this.vScrollBar.Visible = (inkPicture.Image.Height + 2) > this.ClientSize.Height;
                            break;
                        case cyviRix.Prm.BusinessObject.AttachmentBase.ViewModes.Fit:
                            this.vScrollBar.Visible = false;
                            this.hScrollBar.Visible = false;

                            // Fit tries height first. For example, with a 500x200 client and a
                            // 1000x800 image, the height ratio is 0.25 and the width is 250, which
                            // fits, so the result is 249x199. With a 2000x400 image, the width of
                            // 1000 overflows, so the width ratio 0.25 is used instead, giving
                            // 499x99.
                            widthRatio = (float)this.ClientSize.Width / (float)inkPicture.Image.Width;
                            heightRatio = (float)this.ClientSize.Height / (float)inkPicture.Image.Height;
                            pwidth = (int)(inkPicture.Image.Width * heightRatio);

                            zoomFactor = heightRatio;

                            if (pwidth > this.ClientSize.Width)
                            {
                                pheight = (int)(inkPicture.Image.Height * widthRatio);
                                pwidth = this.ClientSize.Width;
                                zoomFactor = widthRatio;
                            }
                            inkPicture.Size = new Size(pwidth - 1, pheight - 1);
                            inkPicture.SizeMode = PictureBoxSizeMode.StretchImage;
                            break;
                        case cyviRix.Prm.BusinessObject.AttachmentBase.ViewModes.FitWidth:
                            this.vScrollBar.Visible = false;
                            this.hScrollBar.Visible = false;

                            // FitWidth scales to the client width. If the height then overflows,
                            // it scales again to the width minus the vertical bar and shows that
                            // bar. For example, with a 500x300 client, a 1000x1000 image and an
                            // 18-pixel bar, 500 is too tall, so the ratio becomes 0.482 and the
                            // size 481x481.
                            widthRatio = (float)this.ClientSize.Width / (float)inkPicture.Image.Width;
                            pwidth = (int)(inkPicture.Image.Width * widthRatio);
                            pheight = (int)(inkPicture.Image.Height * widthRatio);
                            if (pheight > this.ClientSize.Height)
                            {
                                widthRatio = (float)(this.ClientSize.Width - vScrollBar.Width) / (float)inkPicture.Image.Width;
                                pwidth = (int)(inkPicture.Image.Width * widthRatio);
                                pheight = (int)(inkPicture.Image.Height * widthRatio);
                                this.vScrollBar.Visible = true;
                            }
                            zoomFactor = widthRatio;
                            inkPicture.Size = new Size(pwidth - 1, pheight - 1);
                            inkPicture.SizeMode = PictureBoxSizeMode.StretchImage;
                            break;
                        case cyviRix.Prm.BusinessObject.AttachmentBase.ViewModes.FitHeight:
                            this.vScrollBar.Visible = false;
                            this.hScrollBar.Visible = false;

                            // FitHeight mirrors FitWidth. When the width overflows, the horizontal
                            // bar's height is taken off and that bar is shown. This mode widens
                            // the result by 2 pixels instead of shrinking it by 1.
                            heightRatio = (float)this.ClientSize.Height / (float)inkPicture.Image.Height;
                            pwidth = (int)(inkPicture.Image.Width * heightRatio);
                            pheight = (int)(inkPicture.Image.Height * heightRatio);
                            if (pwidth > this.ClientSize.Width)
                            {
                                heightRatio = (float)(this.ClientSize.Height - hScrollBar.Height) / (float)inkPicture.Image.Height;
                                pwidth = (int)(inkPicture.Image.Width * heightRatio);
                                pheight = (int)(inkPicture.Image.Height * heightRatio);
                                this.hScrollBar.Visible = true;
                            }
                            zoomFactor = heightRatio;
                            inkPicture.Size = new Size(pwidth + 2, pheight);
                            inkPicture.SizeMode = PictureBoxSizeMode.StretchImage;
                            break;
                    }
                }
                // Divides the zoom by the application's DPI relative to 96. For example, at 144
                // DPI a zoom of 0.5 becomes about 0.333.
                zoomFactor = 96f / PrmApplication.XDPI * zoomFactor;

                // The panel leaves room for each visible bar plus a 2-pixel margin. Each visible
                // bar is stretched to meet the other bar or the edge.
                if (vScrollBar.Visible && hScrollBar.Visible)
                {
                    panelInk.Size = new Size(this.ClientSize.Width - vScrollBar.Width - 2, this.ClientSize.Height - hScrollBar.Height - 2);
                    vScrollBar.Height = this.ClientSize.Height - hScrollBar.Height - 1;
                    hScrollBar.Width = this.ClientSize.Width - vScrollBar.Width - 1;
                }
                else if (vScrollBar.Visible)
                {
                    panelInk.Size = new Size(this.ClientSize.Width - vScrollBar.Width - 2, this.ClientSize.Height);
                    vScrollBar.Height = this.ClientSize.Height - 1;
                    inkPicture.Left = 0;
                }
                else if (hScrollBar.Visible)
                {
                    panelInk.Size = new Size(this.ClientSize.Width, this.ClientSize.Height - hScrollBar.Height - 2);
                    hScrollBar.Width = this.ClientSize.Width - 1;
                    inkPicture.Top = 0;
                }
                else
                {
                    panelInk.Size = new Size(this.ClientSize.Width, this.ClientSize.Height);
                }

                // The scroll range is how far the ink picture overflows the panel. The opposite
                // bar's thickness is added when both bars show. LargeChange is one twentieth of
                // the range, so a range of 400 pages by 20. A range of 0 keeps the old
                // LargeChange.
                if (!hScrollBar.Visible)
                {
                    inkPicture.Left = 0;
                    hScrollBar.Value = 0;
                }
                else
                {
                    if (vScrollBar.Visible)
                    {
                        hScrollBar.Maximum = Math.Max(0, inkPicture.Width - panelInk.Width + vScrollBar.Width);
                    }
                    else
                    {
                        hScrollBar.Maximum = Math.Max(0, inkPicture.Width - panelInk.Width);
                    }
                    if (hScrollBar.Maximum > 0)
                        hScrollBar.LargeChange = hScrollBar.Maximum / 20;

                    hScrollBar.Minimum = 0;
                }

                if (!vScrollBar.Visible)
                {
                    inkPicture.Top = 0;
                    vScrollBar.Value = 0;
                }
                else
                {
                    if (hScrollBar.Visible)
                    {
                        vScrollBar.Maximum = Math.Max(0, inkPicture.Height - panelInk.Height + hScrollBar.Height);
                    }
                    else
                    {
                        vScrollBar.Maximum = Math.Max(0, inkPicture.Height - panelInk.Height);
                    }

                    if (vScrollBar.Maximum > 0)
                        vScrollBar.LargeChange = vScrollBar.Maximum / 20;

                    vScrollBar.Minimum = 0;
                }

                if (vScrollBar.Visible)
                {
                    vScrollBar.Value = (int)(vScrollBar.Maximum * vpos);
                    inkPicture.Top = vScrollBar.Value * -1;
                }

                if (hScrollBar.Visible)
                {
                    hScrollBar.Value = (int)(hScrollBar.Maximum * hpos);
                    inkPicture.Left = hScrollBar.Value * -1;
                }

                // Second transform update, now using the final DPI-adjusted zoom.
                ResizeInk();

                this.ResumeLayout();
                // Invalidate followed by Update repaints at once rather than waiting for the
                // message queue.
                this.Invalidate();
                this.Update();

                resizing = false;
            }

            public PrmInkPicture InkPicture { get { return inkPicture; } }

            [System.ComponentModel.DefaultValue(System.Windows.Forms.PictureBoxSizeMode.CenterImage)]
            public PictureBoxSizeMode SizeMode
            {
                get { return inkPicture.SizeMode; }
                set
                {
                    inkPicture.SizeMode = value;
                    // Turns on the control's own AutoScroll only for the AutoSize and Normal
                    // modes, where the picture is not stretched to fit.
                    this.AutoScroll = (System.Windows.Forms.PictureBoxSizeMode.AutoSize == inkPicture.SizeMode
                        | System.Windows.Forms.PictureBoxSizeMode.Normal == inkPicture.SizeMode);
                }
            }

            public void ClearControl()
            {
                // Clears the strokes and disposes the current image. A caller must not keep using
                // an image it earlier passed to the image property. The zero size hides the
                // picture until the next layout.
                if (null != InkPicture.Ink) InkPicture.Ink.DeleteStrokes();
                if (this.inkPicture.Image != null)
                {
                    this.inkPicture.Image.Dispose();
                }
                this.inkPicture.Image = null;
                this.inkPicture.Height = 0;
                this.inkPicture.Width = 0;

            }

            [DefaultValue(null), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public System.Drawing.Image image
            {
                get
                {
                    return inkPicture.Image;
                }
                // Layout runs only for a non-null image. Setting null leaves the previous sizes
                // and scroll state as they were.
                set
                {
                    inkPicture.Image = value;
                    if (value != null) ResizeImage();
                }
            }

            [DefaultValue(null), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public byte[] ImageContext
            {
                get
                {
                    return InkPicture.ImageContext;
                }
                set
                {
                    InkPicture.ImageContext = value;
                    // Hides the whole control when the context is null and shows it otherwise.
                    this.Visible = (value != null);
                }
            }

            [DefaultValue(null), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public byte[] InkImage
            {
                // Serializes the ink in GIF persistence format. It returns null when there are no
                // strokes, not an empty array.
                get
                {
                    if (InkPicture.Ink.Strokes.Count > 0)
                    {
                        return InkPicture.Ink.Save(Microsoft.Ink.PersistenceFormat.Gif);
                    }
                    else return null;
                }
                set
                {
                    // Ink collection is turned off while the Ink object is replaced, then restored
                    // to its earlier state. A null value installs an empty Ink, which clears all
                    // strokes.
                    bool inkEnable = inkPicture.InkEnabled;
                    inkPicture.InkEnabled = false;
                    Microsoft.Ink.Ink tmp = new Microsoft.Ink.Ink();
                    if (null != value)
                    {
                        tmp.Load(value);
                    }
                    inkPicture.Ink = tmp;
                    inkPicture.InkEnabled = inkEnable;
                }
            }

            [System.ComponentModel.Description("Gets or sets the view mode of the image as \"Actual Size\", \"Fit Width\", \"Fit Height\" or \"Fit Both\"."), DefaultValue(cyviRix.Prm.BusinessObject.AttachmentBase.ViewModes.Actual)]
            public cyviRix.Prm.BusinessObject.AttachmentBase.ViewModes ViewMode
            {
                get { return attachmentViewMode; }
                // Each assignment re-runs the full layout, even when the mode is unchanged.
                set
                {
                    attachmentViewMode = value;
                    ResizeImage();
                }
            }

            /// <summary>
            /// Returns a new bitmap holding the image with the strokes drawn on it, scaled by 96
            /// over the application DPI. The caller owns the result.
            /// </summary>
            public System.Drawing.Image ThumbnailImage
            {
                get
                {
                    if (image == null) return null;
                    try
                    {
                        System.Drawing.Image tmpImage = new System.Drawing.Bitmap(image);
                        float zoomfactor = 1f;

                        zoomfactor = 96f / PrmApplication.XDPI * zoomfactor;

                        Microsoft.Ink.Renderer renderer = new Microsoft.Ink.Renderer();

                        using (System.Drawing.Graphics graphic = System.Drawing.Graphics.FromImage(tmpImage))
                        {
                            renderer.Scale(zoomfactor, zoomfactor);
                            renderer.Draw(graphic, inkPicture.Ink.Strokes);

                            return tmpImage;
                        }
                    }
                    catch (System.OutOfMemoryException)
                    {
                        // On an out-of-memory error, the image shown in this control is halved
                        // through the image setter, which also re-runs layout, and the thumbnail
                        // is tried again. Each failure halves the image once more.
                        image = ScaleImage(image, image.Width / 2, image.Height / 2);
                        return ThumbnailImage;
                    }
                }
            }

            /// <summary>
            /// Fits the image inside the given bounds and keeps its aspect ratio by using the
            /// smaller ratio. For example, 800x600 into 400x300 gives a ratio of 0.5 and a result
            /// of 400x300.
            /// </summary>
            private static System.Drawing.Image ScaleImage(System.Drawing.Image image, int maxWidth, int maxHeight)
            {
                var ratioX = (double)maxWidth / image.Width;
                var ratioY = (double)maxHeight / image.Height;
                var ratio = Math.Min(ratioX, ratioY);

                var newWidth = (int)(image.Width * ratio);
                var newHeight = (int)(image.Height * ratio);

                var newImage = new System.Drawing.Bitmap(newWidth, newHeight);

                using (var graphics = System.Drawing.Graphics.FromImage(newImage))
                    graphics.DrawImage(image, 0, 0, newWidth, newHeight);

                return newImage;
            }
        }

        /// <summary>
        /// Wraps a circular progress indicator tinted from a product setting. The indicator either
        /// fills the control or sits centered at a settable size.
        /// </summary>
        public class ControlSpinningProgress : PrmUserControl
        {
            private System.ComponentModel.IContainer components;
            private MatrixCircularProgressControl spinningProgress;

            public ControlSpinningProgress()
            {
                InitializeComponent();
                int primRed, primGreen, primBlue;
                // The "SecondaryColor" string must have at least three comma-separated parts. A
                // part that does not parse falls back to that channel of Color.Blue, so "10,x,200"
                // becomes (10, 0, 200). Parsed values must lie between 0 and 255 for FromArgb.
                var colorStr = ResourceLoader.GetProductString("SecondaryColor").Split(',');
                if (!int.TryParse(colorStr[0], out primRed))
                    primRed = System.Drawing.Color.Blue.R;
                if (!int.TryParse(colorStr[1], out primGreen))
                    primGreen = System.Drawing.Color.Blue.G;
                if (!int.TryParse(colorStr[2], out primBlue))
                    primBlue = System.Drawing.Color.Blue.B;
                spinningProgress.TickColor = System.Drawing.Color.FromArgb(255, primRed, primGreen, primBlue);
            }

            protected void SizeSpinningProgress()
            {
                if (AllowSpinningSizeChange)
                {
                    // Centers the indicator, clamped at 0 so an oversized indicator sits at the
                    // top left. For example, in a 200x100 control a 50x50 indicator goes to (75,
                    // 25).
                    int x = Math.Max(0, Width / 2 - spinningProgress.Width / 2);
                    int y = Math.Max(0, Height / 2 - spinningProgress.Height / 2);
                    spinningProgress.Location = new System.Drawing.Point(x, y);
                }
            }

            protected override void OnLoad(System.EventArgs e)
            {
                if (!DesignMode)
                {
                    // The animation starts only at run time, so the designer shows a still
                    // indicator.
                    spinningProgress.Start();
                }
                base.OnLoad(e);
            }

            protected override void OnResize(System.EventArgs e)
            {
                base.OnResize(e);
                SizeSpinningProgress();
            }

            [Description("When \"true\" the spinning progress control will be centerd in this control."), DefaultValue(false)]
            public bool AllowSpinningSizeChange
            {
                // The state is read from the Dock style rather than stored. The designer sets
                // Fill, so this starts as false.
                get { return spinningProgress.Dock != DockStyle.Fill; }
                set
                {
                    if (value) spinningProgress.Dock = DockStyle.None;
                    else spinningProgress.Dock = DockStyle.Fill;
                }
            }

            public Size SpinningSize
            {
                get { return spinningProgress.Size; }
                set
                {
                    // Size changes are ignored while the indicator fills the control. Set
                    // AllowSpinningSizeChange to true first, then the size, which is then
                    // re-centered.
                    if (AllowSpinningSizeChange)
                    {
                        spinningProgress.Size = value;
                        SizeSpinningProgress();
                    }
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            private void InitializeComponent()
            {
                this.spinningProgress = new cyviRix.Prm.Client.UI.BaseControls.MatrixCircularProgressControl();
                this.SuspendLayout();
                // 
                // spinningProgress
                // 
                this.spinningProgress.BackColor = System.Drawing.Color.Transparent;
                this.spinningProgress.Dock = System.Windows.Forms.DockStyle.Fill;
                this.spinningProgress.Interval = 20;
                this.spinningProgress.IntervalRatio = 4;
                this.spinningProgress.Location = new System.Drawing.Point(0, 0);
                this.spinningProgress.Margin = new System.Windows.Forms.Padding(4);
                this.spinningProgress.MinimumSize = new System.Drawing.Size(28, 28);
                this.spinningProgress.Name = "spinningProgress";
                this.spinningProgress.Rotation = cyviRix.Prm.Client.UI.BaseControls.MatrixCircularProgressControl.Direction.CLOCKWISE;
                this.spinningProgress.Size = new System.Drawing.Size(480, 368);
                this.spinningProgress.StartAngle = 270F;
                this.spinningProgress.TabIndex = 0;
                this.spinningProgress.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
                // 
                // ControlSpinningProgress
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                this.Controls.Add(this.spinningProgress);
                this.Name = "ControlSpinningProgress";
                this.Size = new System.Drawing.Size(480, 368);
                this.ResumeLayout(false);
            }
        }
    }
}
