/*
 * Provides an image viewer toolbar with an interactive mode drop-down (pan, zoom to, magnify
 * glass), a zoom track bar, an All pages toggle, and flip and rotate buttons. User actions become
 * InteractiveModeChanged, FlipImage and RotateImage events, and flip and rotate events carry
 * whether every page is affected. The zoom track bar stays in step with the viewer through a
 * shared ViewerZoomTrackBarProperties object. The toolbar writes to that object when the user
 * scrolls and copies its range and value back when it raises ViewerMadeChanges. SupportedOptions
 * hides the whole strip or individual items by flag.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using Leadtools.WinForms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar
{
  public class PrmImageOptionToolStrip : PrmToolStrip
  {
    /// <summary>
    /// Starts as Pan, and the DefaultValue on InteractiveMode matches it; Initialize pushes it
    /// through the setter to check the matching menu item.
    /// </summary>
    private RasterViewerInteractiveMode _interactiveMode = RasterViewerInteractiveMode.Pan;
    private AttachmentViewerSupportedOptions _supportedOptions;
    /// <summary>
    /// Viewers reach this object through ZoomTrackBarProperties; it is the only link between the
    /// track bar and the zoom state.
    /// </summary>
    private ViewerZoomTrackBarProperties _zoomTrackBarProperties;
    public event EventHandler<EventInteractiveModeArgs> InteractiveModeChanged;
    public event EventHandler<EventFlipArgs> FlipImage;
    public event EventHandler<EventRotateArgs> RotateImage;

    #region Constructors
    public PrmImageOptionToolStrip()
    {
      // InitializeComponent must run first, because Initialize reads images 0 to 3 from the image
      // list it loads.
      this.InitializeComponent();

      this.Initialize();
    }


    public PrmImageOptionToolStrip(string menuLabel, System.Windows.Forms.ToolStripMenuItem parentMenuItem)
      : base(menuLabel, parentMenuItem)
    {
      this.InitializeComponent();

      this.Initialize();
    }
    #endregion

    private System.Windows.Forms.ImageList imageList;
    private System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrmImageOptionToolStrip));
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.SuspendLayout();
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.White;
      this.imageList.Images.SetKeyName(0, "FlipHorizontal.bmp");
      this.imageList.Images.SetKeyName(1, "FlipVetical.bmp");
      this.imageList.Images.SetKeyName(2, "RotateLeft.bmp");
      this.imageList.Images.SetKeyName(3, "RotateRight.bmp");
      // 
      // PrmImageOptionToolStrip
      // 
      this.Size = new System.Drawing.Size(300, 25);
      this.ResumeLayout(false);

    }

    private PrmToolStripTrackBar trackBar;
    private PrmToolStripDropDownButton buttonScrollMode;
    private PrmToolStripButton buttonAll;
    private PrmToolStripButton buttonFlipHorizontal;
    private PrmToolStripButton buttonFlipVertical;
    private PrmToolStripButton buttonRotateRight;
    private PrmToolStripButton buttonRotateLeft;
    private PrmToolStripMenuItem menuPan;
    private PrmToolStripMenuItem menuZoomTo;
    private PrmToolStripMenuItem menuMagnifyGlass;

    #region Methods and Event Handlers

    /// <summary>
    /// Creates every item and wires its handler. It ends by assigning InteractiveMode its current
    /// value, which only sets the checkmarks and raises no event because the value is unchanged.
    /// </summary>
    private void Initialize()
    {
      this.SuspendLayout();

      this._zoomTrackBarProperties = new ViewerZoomTrackBarProperties();
      this._zoomTrackBarProperties.ViewerMadeChanges += new EventHandler(_zoomTrackBarProperties_ViewerMadeChanges);

      this.trackBar = new PrmToolStripTrackBar();
      this.trackBar.Name = "trackBar";
      this.trackBar.Size = new System.Drawing.Size(250, 23);
      this.trackBar.TrackBar.Scroll += new EventHandler(TrackBar_Scroll);

      this.buttonScrollMode = new PrmToolStripDropDownButton("ddButtonScrollMode");
      this.buttonScrollMode.Name = "buttonScrollMode";
      this.buttonScrollMode.Text = "Interactive Mode";
      this.buttonScrollMode.ToolTipText = "modes; Pan, Zoom To, Magnify Glass";

      this.buttonAll = new PrmToolStripButton();
      this.buttonAll.Name = "buttonAll";
      this.buttonAll.Text = "All";
      // All starts checked, so multipage flips and rotations apply to every page unless the user
      // turns it off.
      this.buttonAll.Checked = true;

      this.buttonAll.ToolTipText = "When this button is pressed all pages will be flipped or rotated.";
      // The click handler toggles Checked itself; nothing else changes this state.
      this.buttonAll.Click += new EventHandler(buttonAll_Click);

      this.buttonFlipHorizontal = new PrmToolStripButton();
      this.buttonFlipHorizontal.Image = this.imageList.Images[0];
      this.buttonFlipHorizontal.Name = "buttonFlipHorizontal";
      this.buttonFlipHorizontal.Text = "";
      this.buttonFlipHorizontal.ToolTipText = "flip image horizontally";
      this.buttonFlipHorizontal.Click += new EventHandler(buttonFlipHorizontal_Click);

      this.buttonFlipVertical = new PrmToolStripButton();
      this.buttonFlipVertical.Image = this.imageList.Images[1];
      this.buttonFlipVertical.Name = "buttonFlipVertical";
      this.buttonFlipVertical.Text = "";
      this.buttonFlipVertical.ToolTipText = "flip image vertically";
      this.buttonFlipVertical.Click += new EventHandler(buttonFlipVertical_Click);

      this.buttonRotateRight = new PrmToolStripButton();
      // Image indices follow the key order set in InitializeComponent: 2 is rotate left and 3 is
      // rotate right.
      this.buttonRotateRight.Image = this.imageList.Images[3];
      this.buttonRotateRight.Name = "buttonRotateRight";
      this.buttonRotateRight.Text = "";
      this.buttonRotateRight.ToolTipText = "rotate image 90 degrees to the right";
      this.buttonRotateRight.Click += new EventHandler(buttonRotateRight_Click);

      this.buttonRotateLeft = new PrmToolStripButton();
      this.buttonRotateLeft.Image = this.imageList.Images[2];
      this.buttonRotateLeft.Name = "buttonRotateLeft";
      this.buttonRotateLeft.Text = "";
      this.buttonRotateLeft.ToolTipText = "rotate image 90 degrees to the left";
      this.buttonRotateLeft.Click += new EventHandler(buttonRotateLeft_Click);


      this.menuPan = new PrmToolStripMenuItem("Pan", new EventHandler(menuPan_Click));
      this.menuZoomTo = new PrmToolStripMenuItem("Zoom To", new EventHandler(menuZoomTo_Click));
      this.menuMagnifyGlass = new PrmToolStripMenuItem("Magnify Glass", new EventHandler(menuMagnifyGlass_Click));

      // The three menu items act as a single-choice group; the InteractiveMode setter keeps
      // exactly one checked for known modes.
      this.buttonScrollMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuPan, this.menuZoomTo, this.menuMagnifyGlass });

      this.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
      {
        this.buttonScrollMode,
        this.trackBar,
        this.buttonAll,
        this.buttonFlipHorizontal,
        this.buttonFlipVertical,
        this.buttonRotateLeft,
        this.buttonRotateRight
      });

      // set the correct checked item
      this.InteractiveMode = this._interactiveMode;

      this.ResumeLayout(false);
    }

    /// <summary>
    /// Reports true only when the All button is visible and checked. A single-page attachment
    /// (HasMultiPages false) therefore reports false even though the button stays checked.
    /// </summary>
    private bool AllPages()
    {
      // is this attachment a Multipage Image.
      if (this.buttonAll.Visible == true)
      {
        // is the All Pages button pressed
        if (this.buttonAll.Checked == true)
          return true;
        return false;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Runs after the field is updated, so the event argument carries the new mode.
    /// </summary>
    protected void OnRasterViewerInteractiveModeChanged()
    {
      if (InteractiveModeChanged != null)
      {
        this.InteractiveModeChanged(this, new EventInteractiveModeArgs(this.InteractiveMode));
      }
    }

    protected void OnFlipImage(EventFlipArgs eventFlipArgs)
    {
      if (FlipImage != null)
      {
        FlipImage(this, eventFlipArgs);
      }
    }

    protected void OnRotateImage(EventRotateArgs eventRotateArgs)
    {
      if (RotateImage != null)
      {
        RotateImage(this, eventRotateArgs);
      }
    }
    #endregion

    #region Events

    private void TrackBar_Scroll(object sender, EventArgs e)
    {
      // Scrolling while in ZoomTo first drops back to Pan, so InteractiveModeChanged fires before
      // the viewer hears about the new zoom value.
      if (this.InteractiveMode == RasterViewerInteractiveMode.ZoomTo)
      {
        this.InteractiveMode = RasterViewerInteractiveMode.Pan;
      }
      // The value is stored on the shared object before OnToolbarMadeChanges is raised, so
      // listeners read the new position.
      this._zoomTrackBarProperties.Value = this.trackBar.TrackBar.Value;
      this._zoomTrackBarProperties.OnToolbarMadeChanges();
    }

    private void _zoomTrackBarProperties_ViewerMadeChanges(object sender, EventArgs e)
    {
      // Copies the viewer's range, position and tooltip into the track bar; the range is set
      // before the value.
      this.trackBar.TrackBar.Maximum = this._zoomTrackBarProperties.Maximum;
      this.trackBar.TrackBar.Minimum = this._zoomTrackBarProperties.Minimum;
      this.trackBar.TrackBar.Value = this._zoomTrackBarProperties.Value;
      this.trackBar.TrackBar.ToolTipText = this._zoomTrackBarProperties.ToolTipText;
    }

    private void menuPan_Click(object sender, EventArgs e)
    {
      this.InteractiveMode = RasterViewerInteractiveMode.Pan;
    }

    private void menuZoomTo_Click(object sender, EventArgs e)
    {
      this.InteractiveMode = RasterViewerInteractiveMode.ZoomTo;
    }

    private void menuMagnifyGlass_Click(object sender, EventArgs e)
    {
      this.InteractiveMode = RasterViewerInteractiveMode.MagnifyGlass;
    }

    private void buttonAll_Click(object sender, EventArgs e)
    {
      this.buttonAll.Checked = !this.buttonAll.Checked;
    }

    private void buttonFlipHorizontal_Click(object sender, EventArgs e)
    {
      // true marks a horizontal flip; the vertical button passes false.
      this.OnFlipImage(new EventFlipArgs(true, this.AllPages()));
    }

    private void buttonFlipVertical_Click(object sender, EventArgs e)
    {
      this.OnFlipImage(new EventFlipArgs(false, this.AllPages()));
    }

    private void buttonRotateLeft_Click(object sender, EventArgs e)
    {
      // true marks a right rotation of 90 degrees per the tooltips; the left button passes false.
      this.OnRotateImage(new EventRotateArgs(false, this.AllPages()));
    }

    private void buttonRotateRight_Click(object sender, EventArgs e)
    {
      this.OnRotateImage(new EventRotateArgs(true, this.AllPages()));
    }

    #endregion

    #region Properties
    public ViewerZoomTrackBarProperties ZoomTrackBarProperties
    {
      get { return this._zoomTrackBarProperties; }
    }

    /// <summary>
    /// Pan is the serialized default; it matches the initial field value.
    /// </summary>
    [DefaultValue(RasterViewerInteractiveMode.Pan)]
    public RasterViewerInteractiveMode InteractiveMode
    {
      get
      {
        return this._interactiveMode;
      }
      // Clears all three checkmarks and then checks the one for value; each menu reference is
      // null-checked before use.
      set
      {
        // Uncheck all drop-down menu items
        if (this.menuPan != null)
        {
          this.menuPan.Checked = false;
        }
        if (this.menuMagnifyGlass != null)
        {
          this.menuMagnifyGlass.Checked = false;
        }
        if (this.menuZoomTo != null)
        {
          this.menuZoomTo.Checked = false;
        }

        // Check the Correct drop-down menu item.
        switch (value)
        {
          case RasterViewerInteractiveMode.ZoomTo:
            if (this.menuZoomTo != null)
            {
              this.menuZoomTo.Checked = true;
            }
            break;
          case RasterViewerInteractiveMode.MagnifyGlass:
            if (this.menuMagnifyGlass != null)
            {
              this.menuMagnifyGlass.Checked = true;
            }
            break;
          // Pan and any other mode check the Pan item, but the field still stores the value
          // actually given.
          default:
            if (this.menuPan != null)
            {
              this.menuPan.Checked = true;
            }
            break;
        }
        // The event fires only on a real change. For example, going from Pan to ZoomTo raises it
        // once with ZoomTo, and setting ZoomTo again raises nothing.
        if (value != this._interactiveMode)
        {
          this._interactiveMode = value;
          this.OnRasterViewerInteractiveModeChanged();
        }
      }
    }

    /// <summary>
    /// Treats the options as bit flags. An item is shown only when all bits of its flag are
    /// present, and the All button is left to HasMultiPages.
    /// </summary>
    public AttachmentViewerSupportedOptions SupportedOptions
    {
      get { return this._supportedOptions; }
      set
      {
        this._supportedOptions = value;
        // These are exact equality tests, so Download combined with other flags falls through to
        // the per-item checks.
        if (this._supportedOptions == AttachmentViewerSupportedOptions.None ||
          this._supportedOptions == AttachmentViewerSupportedOptions.Download)
        {
          this.Visible = false;
        }
        else
        {
          this.Visible = true;
          // Example: ZoomMode | Rotating shows the track bar and both rotate buttons, and hides
          // both flip buttons and the mode drop-down.
          this.trackBar.Visible = ((this._supportedOptions & AttachmentViewerSupportedOptions.ZoomMode)
                                    == AttachmentViewerSupportedOptions.ZoomMode);

          this.buttonFlipHorizontal.Visible = ((this._supportedOptions & AttachmentViewerSupportedOptions.Flipping)
            == AttachmentViewerSupportedOptions.Flipping);
          this.buttonFlipVertical.Visible = ((this._supportedOptions & AttachmentViewerSupportedOptions.Flipping)
            == AttachmentViewerSupportedOptions.Flipping);
          this.buttonScrollMode.Visible = ((this._supportedOptions & AttachmentViewerSupportedOptions.InteractiveMode)
            == AttachmentViewerSupportedOptions.InteractiveMode);
          this.buttonRotateLeft.Visible = ((this._supportedOptions & AttachmentViewerSupportedOptions.Rotating)
            == AttachmentViewerSupportedOptions.Rotating);
          this.buttonRotateRight.Visible = ((this._supportedOptions & AttachmentViewerSupportedOptions.Rotating)
            == AttachmentViewerSupportedOptions.Rotating);
        }
      }
    }

    /// <summary>
    /// This is also the switch AllPages reads, so hiding the All button turns off all-pages flips
    /// and rotations.
    /// </summary>
    public bool HasMultiPages
    {
      get { return this.buttonAll.Visible; }
      set { this.buttonAll.Visible = value; }
    }
    #endregion
  }
  #region Event Argument Helper Classes

  /// <summary>
  /// Carries the mode the toolbar has just switched to.
  /// </summary>
  public class EventInteractiveModeArgs : EventArgs
  {
    public RasterViewerInteractiveMode InteractiveMode;
    public EventInteractiveModeArgs(RasterViewerInteractiveMode InteractiveMode)
    {
      this.InteractiveMode = InteractiveMode;
    }
  }

  /// <summary>
  /// Horizontal is false for a vertical flip; AllPages comes from the All button state at click
  /// time.
  /// </summary>
  public class EventFlipArgs : EventArgs
  {
    public bool Horizontal;
    public bool AllPages;
    public EventFlipArgs(bool horizontal, bool allPages)
    {
      this.Horizontal = horizontal;
      this.AllPages = allPages;
    }
  }

  /// <summary>
  /// Right is false for a left rotation; AllPages is read the same way as for flips.
  /// </summary>
  public class EventRotateArgs : EventArgs
  {
    public bool Right;
    public bool AllPages;
    public EventRotateArgs(bool right, bool allPages)
    {
      this.Right = right;
      this.AllPages = allPages;
    }
  }
  #endregion
}
