/*
 * Hosts an image attachment in a raster viewer, with zoom, fit-to-window view modes, rotation,
 * flipping and page selection for multi-page images. LoadAttachment decodes the attachment bytes,
 * evens out unequal resolutions and shows the image. SaveAttachment writes the current image back
 * to the attachment as TIFF. CreateToolStrips must run before LoadAttachment so a page-selector
 * strip can be added to the parent form. The ZoomTrackBarProperties setter links an external zoom
 * track bar. The isInZoomMode flag decides whether resizes and page changes re-apply the current
 * view mode or keep the user's zoom.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using Leadtools;
using Leadtools.Codecs;
using Leadtools.WinForms;
using Leadtools.ImageProcessing;
using Leadtools.Drawing;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar;
using cyviRix.ApplicationServer.Images;
using cyviRix.Prm.Client.UtilityLibrary;


namespace cyviRix.Prm.Client.UI.Attachments
{
    [DesignTimeVisible(false)]
    public class ControlAttachment_Image : UserControl, IAttachmentViewer
    {
        /// <summary>
        /// Scale factors are mapped to integer track bar values by multiplying by
        /// zoomConvertFactor, so 1000 means 100% and this range becomes 150..8000.
        /// </summary>
        private const double maxZoom = 8;          // the maximum is 800%
        private const double minZoom = .15;        // the minimum is 15%
        private const double zoomConvertFactor = 1000;

        /// <summary>
        /// Set only when a loaded image has more than one page and a parent form is available; read
        /// through HasMultiPages.
        /// </summary>
        private bool _hasMultiPages;
        private bool _readOnly;
        private bool _modified;
        /// <summary>
        /// Remembered by SetViewMode even when no image is loaded, so the next resize or page
        /// change fits the image in this mode.
        /// </summary>
        private AttachmentBase.ViewModes currentViewMode = AttachmentBase.ViewModes.FitWidth;
        /// <summary>
        /// True after any scale change, and false again once SetViewMode has applied a fit. While
        /// true, resizing and page changes leave the scale alone.
        /// </summary>
        private bool isInZoomMode = false;
        /// <summary>
        /// Margins in pixels taken from Uty.GetSystemMetrics plus 3. FitWidth subtracts
        /// vScrollBarWidth, FitHeight subtracts hScrollBarHeight.
        /// </summary>
        private int vScrollBarWidth;
        private int hScrollBarHeight;

        #region Controls

        /// <summary>
        /// Created by LoadAttachment for multi-page images. It is removed from the parent form on
        /// the next load and disposed in Dispose.
        /// </summary>
        protected PrmMultipageImageToolStrip multipageImageToolStrip;

        protected IPrmForm parentForm;
        protected ToolStripMenuItem menuViewToolStrip;
        protected ViewerZoomTrackBarProperties _zoomTrackBarProperties;

        private IContainer components;
        private RasterImageViewer rasterImageViewer;

        #endregion

        /// <summary>
        /// The AssemblyResolve handler and the library unlock run before any image is loaded. The
        /// handler is removed again in Dispose.
        /// </summary>
        public ControlAttachment_Image()
        {
            InitializeComponent();
            AppDomain.CurrentDomain.AssemblyResolve += PrmImageUtilities.CurrentDomain_AssemblyResolve;
            PrmImageUtilities.UnlockLeadTool();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            vScrollBarWidth = Uty.GetSystemMetrics(2) + 3;
            hScrollBarHeight = Uty.GetSystemMetrics(3) + 3;
        }

        /// <summary>
        /// Widens the track bar range so the current scale always fits, then clamps Value into it.
        /// Example: a scale of 10 gives 10000, so Maximum becomes 10000 and Value becomes 10000.
        /// </summary>
        private void SetTrackBarValue()
        {
            if (_zoomTrackBarProperties != null)
            {
                _zoomTrackBarProperties.Maximum = Math.Max((int)(maxZoom * zoomConvertFactor), (int)(rasterImageViewer.ScaleFactor * zoomConvertFactor));
                _zoomTrackBarProperties.Minimum = Math.Min((int)(minZoom * zoomConvertFactor), (int)(rasterImageViewer.ScaleFactor * zoomConvertFactor));
                _zoomTrackBarProperties.Value = Math.Max(_zoomTrackBarProperties.Minimum,
                                                            Math.Min(_zoomTrackBarProperties.Maximum, (int)(rasterImageViewer.ScaleFactor * zoomConvertFactor)));
            }
            SetTrackBarToolTip();
        }

        /// <summary>
        /// Scale times 1000 divided by 10 gives a percentage. A scale of 1.5 shows "1500" / 10 =
        /// "150.00%". OnViewerMadeChanges then lets the track bar refresh.
        /// </summary>
        private void SetTrackBarToolTip()
        {
            if (_zoomTrackBarProperties != null)
            {
                _zoomTrackBarProperties.ToolTipText = ((rasterImageViewer.ScaleFactor * zoomConvertFactor) / 10).ToString("#.00") + "%";
                _zoomTrackBarProperties.OnViewerMadeChanges();
            }
        }

        /// <summary>
        /// Resizing the image to maintain aspect ratio: return the original one if the resolutions are the same
        /// </summary>
        /// <param name="srcImage"></param>
        /// <returns></returns>
        private RasterImage ResizeImage(RasterImage srcImage)
        {
            // The current page is saved and restored, because walking the pages moves the image's
            // active page.
            int currentPage = srcImage.Page;
            for (int page = 1; page <= srcImage.PageCount; page++)
            {
            srcImage.Page = page;
            // Pages with equal resolutions, or with a zero or negative one, are left as they are.
            if (srcImage.XResolution != srcImage.YResolution && srcImage.XResolution > 0 && srcImage.YResolution > 0)
            {
                int newHeight = srcImage.Height;
                int newWidth = srcImage.Width;
                if (srcImage.XResolution > srcImage.YResolution)
                {
                    // Example: XResolution 200 and YResolution 100 give multiple 2. The height is
                    // doubled and YResolution is set to 200, so the page shows with square pixels.
                    int multiple = srcImage.XResolution / srcImage.YResolution;
                    newHeight = newHeight * multiple;
                    srcImage.YResolution = srcImage.XResolution;
                }
                else if (srcImage.YResolution > srcImage.XResolution)
                {
                    int multiple = srcImage.YResolution / srcImage.XResolution;
                    newWidth = newWidth * multiple;
                    srcImage.XResolution = srcImage.YResolution;
                }

                SizeCommand sizeCommand = new SizeCommand(newWidth, newHeight, RasterSizeFlags.None);
                sizeCommand.Run(srcImage);
            }
            }
            srcImage.Page = currentPage;
            return srcImage;
        }

        /// <summary>
        /// Raised only by the Modified setter, and only when the value actually changes.
        /// </summary>
        protected void OnModifiedChanged()
        {
            if (ModifiedChanged != null)
                ModifiedChanged(this, EventArgs.Empty);
        }

        #region Events

        #region Zoom - Start

        /// <summary>
        /// In grip-scroll mode, a left press over a loaded image shows the closed-hand cursor while
        /// dragging. MouseUp restores the open hand.
        /// </summary>
        private void rasterImageViewer_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && rasterImageViewer.InteractiveMode == RasterViewerInteractiveMode.ScrollingGrip && rasterImageViewer.Image != null)
                rasterImageViewer.Cursor = PrmApplication.ApplicationContext.CustomCursors.ClosedHand;
        }

        private void rasterImageViewer_MouseUp(object sender, MouseEventArgs e)
        {
            if (rasterImageViewer.InteractiveMode == RasterViewerInteractiveMode.ScrollingGrip && rasterImageViewer.Image != null)
            {
                rasterImageViewer.Cursor = PrmApplication.ApplicationContext.CustomCursors.LargeGrapHand;
            }
            else
            {
                rasterImageViewer.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fires for both user zoom and programmatic scale changes, including the one made in
        /// SetViewMode. That is why SetViewMode resets isInZoomMode after setting the scale.
        /// </summary>
        private void rasterImageViewer_ScaleFactorChanged(object sender, EventArgs e)
        {
            isInZoomMode = true;
            SetTrackBarValue();
        }

        /// <summary>
        /// Track bar value 2500 becomes a scale of 2.5. Setting the scale raises
        /// ScaleFactorChanged, which marks the view as zoomed.
        /// </summary>
        private void _zoomTrackBarProperties_ToolbarMadeChanges(object sender, EventArgs e)
        {
            if (_zoomTrackBarProperties != null)
            {
                rasterImageViewer.ScaleFactor = _zoomTrackBarProperties.Value / zoomConvertFactor;
                SetTrackBarToolTip();
            }
        }

        #endregion

        /// <summary>
        /// The cursor logic matches SetInteractiveMode. The grab cursor is shown only when an image
        /// is loaded.
        /// </summary>
        private void imageOptionToolStrip_InteractiveModeChanged(object sender, EventInteractiveModeArgs e)
        {
            rasterImageViewer.InteractiveMode = e.InteractiveMode;

            if (rasterImageViewer.InteractiveMode == RasterViewerInteractiveMode.ScrollingGrip && rasterImageViewer.Image != null)
            {
                rasterImageViewer.Cursor = PrmApplication.ApplicationContext.CustomCursors.LargeGrapHand;
            }
            else
            {
                rasterImageViewer.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Page numbers come from the page selector and start at 1. A busy cursor is shown while
        /// the page switches, and the view mode is re-fitted unless the user has zoomed.
        /// </summary>
        private void multipageImageToolStrip_PageChanged(object sender, PrmMultipageImageToolStrip.PageChangedEventArgs e)
        {
            using (new PrmCursor(this))
            {
                rasterImageViewer.Image.Page = e.Page;

                if (!isInZoomMode)
                {
                    SetViewMode(currentViewMode);
                }
            }
        }

        /// <summary>
        /// Keeps fit modes in step with the viewer size. A manual zoom survives resizing until
        /// SetViewMode runs again.
        /// </summary>
        private void rasterImageViewer_Resize(object sender, EventArgs e)
        {
            if (!isInZoomMode)
            {
                SetViewMode(currentViewMode);
            }
        }

        #endregion

        #region IObjectViewer

        public event EventHandler ModifiedChanged;

        /// <summary>
        /// Any page selector from a previous load is removed first, so only one is ever attached.
        /// </summary>
        public void LoadAttachment(Attachment attachment, byte[] attachmentContent)
        {
            _hasMultiPages = false;
            if (multipageImageToolStrip != null)
                parentForm.RemoveToolStrip(multipageImageToolStrip, true);

            using (MemoryStream inStream = new MemoryStream(attachmentContent))
            {
                using (RasterCodecs codecs = new RasterCodecs())
                {
                    // The viewer does not dispose images itself (AutoDisposeImages is false). The
                    // old image is therefore disposed here, after the new one has replaced it.
                    RasterImage oldImage = rasterImageViewer.Image;
                    rasterImageViewer.Image = ResizeImage(codecs.Load(inStream));
                    if (oldImage != null)
                        oldImage.Dispose();
                    // The paint properties are read, changed and assigned back so the viewer
                    // applies copy painting with resampling.
                    RasterPaintProperties prop = rasterImageViewer.PaintProperties;
                    prop.RasterOperation = RasterPaintProperties.SourceCopy;
                    prop.PaintDisplayMode = RasterPaintDisplayModeFlags.Resample;
                    rasterImageViewer.PaintProperties = prop;
                    rasterImageViewer.EnableScrollingInterface = true;
                }
            }
            // Single-page images, or a missing parent form from CreateToolStrips, stop here with
            // no page selector.
            if (!(rasterImageViewer.Image.PageCount > 1 && parentForm != null))
                return;
            _hasMultiPages = true;
            multipageImageToolStrip = new PrmMultipageImageToolStrip("Page Selector", menuViewToolStrip, "of pages");
            multipageImageToolStrip.Name = "multipageImageToolStrip";
            multipageImageToolStrip.PageChanged += new EventHandler<PrmMultipageImageToolStrip.PageChangedEventArgs>(multipageImageToolStrip_PageChanged);
            parentForm.AddToolStrip(multipageImageToolStrip);
            // LastPage sets the selector's upper bound to the image's page count.
            multipageImageToolStrip.LastPage = rasterImageViewer.Image.PageCount;
            parentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(multipageImageToolStrip);
        }

        /// <summary>
        /// Returns false with no change when no image is loaded. Otherwise the attachment content
        /// is replaced with the encoded bytes.
        /// </summary>
        public bool SaveAttachment(Attachment attachment)
        {

            using (RasterCodecs codecs = new RasterCodecs())
            {
                using (MemoryStream outStream = new MemoryStream())
                {
                    if (rasterImageViewer.Image == null)
                    {
                        return false;
                    }
                    // 1-bit images are encoded as CCITT Group 4 TIFF. All other depths use LZW
                    // TIFF at their own bits per pixel. Pages 1 through -1 (the last page) are
                    // written.
                    if (rasterImageViewer.Image.BitsPerPixel == 1)
                    {
                        codecs.Save(rasterImageViewer.Image, outStream, RasterImageFormat.CcittGroup4, rasterImageViewer.Image.BitsPerPixel, 1, -1, 1, CodecsSavePageMode.Insert);
                    }
                    else
                    {
                        codecs.Save(rasterImageViewer.Image, outStream, RasterImageFormat.TifLzw, rasterImageViewer.Image.BitsPerPixel, 1, -1, 1, CodecsSavePageMode.Insert);
                    }

                    // The stream is rewound before copying its whole length into the attachment
                    // buffer.
                    outStream.Position = 0;
                    byte[] attachmentContent = new byte[outStream.Length];
                    outStream.Read(attachmentContent, 0, (int)outStream.Length);
                    attachment.RawAttachment.AttachmentContent = attachmentContent;
                }
            }
            return true;
        }

        public string HasRequiredData()
        {
            return null;
        }

        /// <summary>
        /// With allPages, every page is flipped and the active page is restored. Either way the
        /// control is marked modified, which raises ModifiedChanged.
        /// </summary>
        public void FlipImage(bool horizontal, bool allPages)
        {
            using (new PrmCursor(this))
            {
                using (new PrmSuspendLayout(this))
                {
                    if (rasterImageViewer.Image != null)
                    {
                        FlipCommand command = new FlipCommand(horizontal);
                        if (allPages)
                        {
                            int currentPage = rasterImageViewer.Image.Page;
                            for (int page = 1; page <= rasterImageViewer.Image.PageCount; page++)
                            {
                                rasterImageViewer.Image.Page = page;
                                command.Run(rasterImageViewer.Image);
                            }
                            rasterImageViewer.Image.Page = currentPage;
                        }
                        else
                        {
                            command.Run(rasterImageViewer.Image);
                        }
                        Modified = true;
                    }
                }
            }
        }

        public void RotateImage(bool right, bool allPages)
        {
            using (new PrmCursor(this))
            {
                using (new PrmSuspendLayout(this))
                {
                    if (rasterImageViewer.Image != null)
                    {
                        RotateCommand rotateCommand = new RotateCommand();
                        if (right)
                        {
                            // Angles are in hundredths of a degree, so 9000 is 90° clockwise and
                            // -9000 is 90° counter-clockwise. The Resize flag grows the page to
                            // hold the rotated result.
                            rotateCommand.Angle = 90 * 100;
                        }
                        else
                        {
                            rotateCommand.Angle = -90 * 100;
                        }
                        rotateCommand.Flags = RotateCommandFlags.Resize;
                        if (allPages)
                        {
                            int currentPage = rasterImageViewer.Image.Page;
                            for (int page = 1; page <= rasterImageViewer.Image.PageCount; page++)
                            {
                                rasterImageViewer.Image.Page = page;
                                rotateCommand.Run(rasterImageViewer.Image);
                            }
                            rasterImageViewer.Image.Page = currentPage;
                        }
                        else
                        {
                            rotateCommand.Run(rasterImageViewer.Image);
                        }

                        //Not In Zoom anymore, because we change the view mode to Page, so not need to add scroll bar any further
                        isInZoomMode = false;
                        // Rotation swaps width and height, so the view mode is re-fitted even if
                        // the user had zoomed.
                        SetViewMode(currentViewMode);

                        Modified = true;
                    }
                }
            }
        }

        #region Properties

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        /// <summary>
        /// Always true, whatever ReadOnly is set to.
        /// </summary>
        public bool MessageReadOnly
        {
            get { return true; }
        }

        [DefaultValue(false)]
        public bool Modified
        {
            get { return _modified; }
            set
            {
                if (_modified != value)
                {
                    _modified = value;
                    OnModifiedChanged();
                }
            }
        }

        public bool HasMultiPages
        {
            get { return _hasMultiPages; }
        }

        public AttachmentViewerSupportedOptions SupportedOptions
        {
            get
            {
                return
                    AttachmentViewerSupportedOptions.ViewMode |
                    AttachmentViewerSupportedOptions.ZoomMode |
                    AttachmentViewerSupportedOptions.Rotating |
                    AttachmentViewerSupportedOptions.Flipping |
                    AttachmentViewerSupportedOptions.MultipleImage;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Only stores the form and menu. LoadAttachment later uses them to build and attach the
        /// page selector.
        /// </summary>
        public void CreateToolStrips(IPrmForm parentForm, ToolStripMenuItem menuViewToolStrip)
        {
            this.parentForm = parentForm;
            this.menuViewToolStrip = menuViewToolStrip;
        }

        /// <summary>
        /// Sets the zoom factor for the given view mode.
        /// </summary>
        /// <param name="viewMode"></param>
        public void SetViewMode(AttachmentBase.ViewModes viewMode)
        {
            // The mode is stored before the null check, so a mode chosen before loading applies
            // once an image arrives.
            currentViewMode = viewMode;

            // Do not want this trigger changedChanges on image
            if (rasterImageViewer.Image == null)
            {
                return;
            }

            double zoomFactor = 1;
            switch (viewMode)
            {
                // Fit takes the smaller of the two ratios after a 4-pixel margin. Example: a
                // 724x454 viewer and a 1000x2000 image give min(450/2000, 720/1000) = 0.225.
                case AttachmentBase.ViewModes.Fit:
                    zoomFactor = Math.Min(
                    (double)(rasterImageViewer.Height - 4) / rasterImageViewer.Image.Height,
                    (double)(rasterImageViewer.Width - 4) / rasterImageViewer.Image.Width);
                    break;
                case AttachmentBase.ViewModes.FitHeight:
                    zoomFactor = ((double)(rasterImageViewer.Height - hScrollBarHeight) / rasterImageViewer.Image.Height);
                    break;
                case AttachmentBase.ViewModes.FitWidth:
                    zoomFactor = ((double)(rasterImageViewer.Width - vScrollBarWidth) / rasterImageViewer.Image.Width);
                    break;
                // Any other mode shows the image at its actual size (factor 1).
                default:
                    break;
            }

            // A viewer smaller than its margins would give a zero or negative ratio, so actual
            // size is used instead.
            if (zoomFactor <= 0)
            {
                zoomFactor = 1;
            }

            // Setting the scale can raise ScaleFactorChanged, which sets isInZoomMode to true. The
            // reset on the next line must come after it, or the fit modes would stop following
            // resizes.
            rasterImageViewer.ScaleFactor = zoomFactor; //% of original size
            isInZoomMode = false;
        }



        /// <summary>
        /// This is the public counterpart of the tool-strip handler. It applies the mode and picks
        /// the grab or default cursor.
        /// </summary>
        public void SetInteractiveMode(RasterViewerInteractiveMode interactiveMode)
        {
            rasterImageViewer.InteractiveMode = interactiveMode;
            if (rasterImageViewer.InteractiveMode == RasterViewerInteractiveMode.ScrollingGrip && rasterImageViewer.Image != null)
            {
                rasterImageViewer.Cursor = PrmApplication.ApplicationContext.CustomCursors.LargeGrapHand;
            }
            else
            {
                rasterImageViewer.Cursor = Cursors.Default;
            }
        }


        #endregion

        #region IToolbarOption

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ViewerZoomTrackBarProperties ZoomTrackBarProperties
        {
            get { return _zoomTrackBarProperties; }
            // The handler is detached from the old track bar before switching, so the old one no
            // longer drives this viewer. The new bar starts at 100% with the 150..8000 range.
            set
            {
                if (_zoomTrackBarProperties != null)
                {
                    _zoomTrackBarProperties.ToolbarMadeChanges -= _zoomTrackBarProperties_ToolbarMadeChanges;
                }
                _zoomTrackBarProperties = value;
                if (_zoomTrackBarProperties != null)
                {
                    _zoomTrackBarProperties.Maximum = (int)(maxZoom * zoomConvertFactor);
                    _zoomTrackBarProperties.Value = (int)zoomConvertFactor;
                    _zoomTrackBarProperties.Minimum = (int)(minZoom * zoomConvertFactor);
                    _zoomTrackBarProperties.ToolbarMadeChanges += _zoomTrackBarProperties_ToolbarMadeChanges;
                    SetTrackBarToolTip();
                }
            }
        }

        #endregion

        #endregion
        
        #region Dispose

        /// <summary>
        /// The static AssemblyResolve subscription is removed whether or not disposing is true. The
        /// page selector is detached from its parent before disposal. The image is cleared from the
        /// viewer before it is disposed, because the viewer does not dispose it itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            AppDomain.CurrentDomain.AssemblyResolve -= PrmImageUtilities.CurrentDomain_AssemblyResolve;
            if (multipageImageToolStrip != null)
            {
                if (multipageImageToolStrip.Parent != null)
                {
                    multipageImageToolStrip.Parent.Controls.Remove(multipageImageToolStrip);
                }
                multipageImageToolStrip.Dispose();
            }
            if (_zoomTrackBarProperties != null)
            {
                _zoomTrackBarProperties.ToolbarMadeChanges -= _zoomTrackBarProperties_ToolbarMadeChanges;
            }
            if (disposing && rasterImageViewer != null && rasterImageViewer.Image != null)
            {
                RasterImage image = rasterImageViewer.Image;
                rasterImageViewer.Image = null;
                image.Dispose();
            }
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Automatic scale and scroll resets are turned off, so the fit and zoom logic here alone
        /// controls the scale. The scale, mouse and resize events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            RasterMagnifyGlass rasterMagnifyGlass = new RasterMagnifyGlass();
            this.rasterImageViewer = new RasterImageViewer();
            this.SuspendLayout();
            // 
            // rasterImageViewer
            // 
            this.rasterImageViewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rasterImageViewer.AnimateFloater = false;
            this.rasterImageViewer.AnimateRegion = false;
            this.rasterImageViewer.AutoDisposeImages = false;
            this.rasterImageViewer.AutoResetScaleFactor = false;
            this.rasterImageViewer.AutoResetScrollPosition = false;
            this.rasterImageViewer.AutoScroll = true;
            this.rasterImageViewer.BackgroundImageLayout = ImageLayout.None;
            this.rasterImageViewer.BindingData = null;
            this.rasterImageViewer.BindingLoadBitsPerPixel = 24;
            this.rasterImageViewer.BindingRasterCodecs = null;
            this.rasterImageViewer.BindingSaveBitsPerPixel = 24;
            this.rasterImageViewer.BindingSaveImageFormat = RasterImageFormat.Tif;
            this.rasterImageViewer.BorderStyle = BorderStyle.FixedSingle;
            this.rasterImageViewer.DoubleBuffer = true;
            this.rasterImageViewer.EnableScrollingInterface = false;
            this.rasterImageViewer.EnableTimer = false;
            this.rasterImageViewer.FloaterImage = null;
            this.rasterImageViewer.FloaterPosition = new Point(0, 0);
            this.rasterImageViewer.FloaterVisible = true;
            this.rasterImageViewer.FrameColor = Color.Black;
            this.rasterImageViewer.FrameShadowColor = Color.FromArgb(128, 0, 0, 0);
            this.rasterImageViewer.FrameShadowSize = new SizeF(0F, 0F);
            this.rasterImageViewer.FramesIsPartOfImage = true;
            this.rasterImageViewer.FrameSize = new SizeF(0F, 0F);
            this.rasterImageViewer.HorizontalAlignMode = RasterPaintAlignMode.Near;
            this.rasterImageViewer.Image = null;
            this.rasterImageViewer.InteractiveMode = RasterViewerInteractiveMode.None;
            this.rasterImageViewer.InteractiveRegionCombineMode = RasterRegionCombineMode.Set;
            this.rasterImageViewer.InteractiveRegionType = RasterViewerInteractiveRegionType.Rectangle;
            this.rasterImageViewer.Location = new Point(0, 0);
            rasterMagnifyGlass.Border3DStyle = Border3DStyle.Raised;
            rasterMagnifyGlass.BorderColor = Color.Black;
            rasterMagnifyGlass.BorderWidth = 1;
            rasterMagnifyGlass.Crosshair = RasterMagnifyGlassCrosshair.Fine;
            rasterMagnifyGlass.CrosshairColor = Color.Black;
            rasterMagnifyGlass.CrosshairWidth = 1;
            rasterMagnifyGlass.RoundRectangleEllipseSize = new Size(20, 20);
            rasterMagnifyGlass.ScaleFactor = 2F;
            rasterMagnifyGlass.Shape = RasterMagnifyGlassShape.Ellipse;
            rasterMagnifyGlass.Size = new Size(150, 150);
            this.rasterImageViewer.MagnifyGlass = rasterMagnifyGlass;
            this.rasterImageViewer.Margin = new Padding(48, 22, 48, 22);
            this.rasterImageViewer.Name = "rasterImageViewer";
            this.rasterImageViewer.ScaleFactor = 1D;
            this.rasterImageViewer.ScrollPosition = new Point(0, 0);
            this.rasterImageViewer.Size = new Size(722, 454);
            this.rasterImageViewer.SizeMode = RasterPaintSizeMode.Normal;
            this.rasterImageViewer.SmallScrollChangeRatio = 20;
            this.rasterImageViewer.SourceRectangle = new Rectangle(0, 0, 0, 0);
            this.rasterImageViewer.TabIndex = 0;
            this.rasterImageViewer.UseDpi = false;
            this.rasterImageViewer.VerticalAlignMode = RasterPaintAlignMode.Near;
            this.rasterImageViewer.ScaleFactorChanged += new EventHandler(this.rasterImageViewer_ScaleFactorChanged);
            this.rasterImageViewer.MouseUp += new MouseEventHandler(this.rasterImageViewer_MouseUp);
            this.rasterImageViewer.MouseDown += new MouseEventHandler(this.rasterImageViewer_MouseDown);
            this.rasterImageViewer.Resize += new EventHandler(this.rasterImageViewer_Resize);
            // 
            // ControlAttachment_Image
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.rasterImageViewer);
            this.Margin = new Padding(48, 22, 48, 22);
            this.Name = "ControlAttachment_Image";
            this.Size = new Size(724, 455);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
