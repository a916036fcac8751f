/*
 * Shows a fixed pool of 100 ControlScanDocImg thumbnail tiles on a panel, either as a grid that
 * wraps by ItemsPerRow (when TheControlIndex is 0) or as one long row, and scrolls that panel with
 * its own scroll bars. The constructor builds the tiles through InitUI and then subscribes to each
 * tile's TheImgEventHappened. The Load handler resets every tile and lays them out. When a tile
 * raises its event, TheImgEventHappened finds its slot and stores the owning TheControlIndex and a
 * 1-based position in the drop or move fields. PassEventToParent then sets EventType and raises
 * TheImgsEventHappened, so subscribers read those properties inside their handler.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Leadtools;
using Leadtools.Codecs;
using Leadtools.WinForms;
using TXTextControl;



using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class ControlScanDocImgs : PrmUserControl
    {
        public System.Windows.Forms.HScrollBar hScrollBar1;
        public System.Windows.Forms.VScrollBar vScrollBar1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelImages;
        private System.ComponentModel.IContainer components;

        #region private variables
        /// <summary>
        /// Number of tile columns in grid mode. ScreenLayout divides by it, so it must stay at
        /// least 1; OnSizeChanged recomputes it from the width.
        /// </summary>
        private int mItemsPerRow = 4;
        /// <summary>
        /// Gap in pixels added to each tile's width and height when computing positions and the
        /// panel size; OnHScrollChanged uses a literal 4 for the same step.
        /// </summary>
        private int mBetweenImages = 4;
        /// <summary>
        /// Chooses the layout: 0 gives the wrapping grid with a width-driven ItemsPerRow, and any
        /// other value puts all tiles in a single row. It is copied into the drop and move index
        /// fields, so a parent holding several of these controls can tell which one raised the
        /// event.
        /// </summary>
        private int mTheControlIndex;
        /// <summary>
        /// Name of the last event forwarded by PassEventToParent; subscribers of
        /// TheImgsEventHappened read it through EventType.
        /// </summary>
        private string mEventType;
        /// <summary>
        /// The array starts with null entries and InitUI fills every slot, so all other code
        /// assumes each element exists. Its length drives the layout, the scroll ranges and the
        /// event lookup.
        /// </summary>
        public ControlScanDocImg[] arrayScanDocImg = new ControlScanDocImg[100];
        /// <summary>
        /// Drop target recorded for DragDrop and Drop events: this control's TheControlIndex and
        /// the 1-based tile position.
        /// </summary>
        private int mTheDropActionIndex;
        private int mTheDropActionSeq;
        /// <summary>
        /// Move source recorded for MouseDown events, together with the Guid taken from the pressed
        /// tile.
        /// </summary>
        private int mSetMoveActionIndex;
        private int mSetMoveActionSeq;
        private Guid mSetMoveActionGuid;
        /// <summary>
        /// Recorded for CheckIsDrag and GetImage events, again as control index and 1-based tile
        /// position.
        /// </summary>
        private int mGetMoveActionIndex;
        private int mGetMoveActionSeq;
        /// <summary>
        /// Raised once per forwarded tile event, with this control as sender and empty args; the
        /// details are read from EventType and the action properties.
        /// </summary>
        public event EventHandler TheImgsEventHappened;
        #endregion

        public ControlScanDocImgs()
        {
            InitializeComponent();

            this.Load += new EventHandler(OnLoad);

            // Runs after InitializeComponent because the array holds nulls until InitUI creates
            // the tiles; subscribing earlier would fail on the first element.
            for (int i = 0; i <= arrayScanDocImg.Length - 1; i++)
            {
                arrayScanDocImg[i].TheImgEventHappened += new EventHandler(TheImgEventHappened);
            }

            InitialComponents();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            
            base.Dispose(disposing);
        }


        #region properties
        public int ItemsPerRow
        {
            get { return mItemsPerRow; }
            set { mItemsPerRow = value; }
        }

        public int TheControlIndex
        {
            get { return mTheControlIndex; }
            set { mTheControlIndex = value; }
        }

        public string EventType
        {
            get { return mEventType; }
            set { mEventType = value; }
        }

        public int TheDropActionIndex
        {
            get { return mTheDropActionIndex; }
            set { mTheDropActionIndex = value; }
        }

        public int TheDropActionSeq
        {
            get { return mTheDropActionSeq; }
            set { mTheDropActionSeq = value; }
        }

        public int SetMoveActionIndex
        {
            get { return mSetMoveActionIndex; }
            set { mSetMoveActionIndex = value; }
        }

        public int SetMoveActionSeq
        {
            get { return mSetMoveActionSeq; }
            set { mSetMoveActionSeq = value; }
        }

        public Guid SetMoveActionGuid
        {
            get { return mSetMoveActionGuid; }
            set { mSetMoveActionGuid = value; }
        }
        
        public int GetMoveActionIndex
        {
            get { return mGetMoveActionIndex; }
            set { mGetMoveActionIndex = value; }
        }

        public int GetMoveActionSeq
        {
            get { return mGetMoveActionSeq; }
            set { mGetMoveActionSeq = value; }
        }

        #endregion
        #region private functions

        private void InitializeComponent()
        {
            this.InitUI();
        }

        private void InitUI()
        {
            this.components = new System.ComponentModel.Container();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.panelImages = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            // All 100 tiles are created before any of them is added to the panel or configured
            // below.
            for (int i = 0; i <= arrayScanDocImg.Length - 1 ; i++) 
            {
                this.arrayScanDocImg[i] = new ControlScanDocImg();
            }
            // Layout is suspended while the child controls are added and sized, and resumed at the
            // end without forcing a layout pass.
            this.panelImages.SuspendLayout();
            this.SuspendLayout();
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.LargeChange = 1;
            this.hScrollBar1.Location = new System.Drawing.Point(0, 128);
            // Range 0–100 with LargeChange 1; each step moves the panel by one tile width in
            // OnHScrollChanged.
            this.hScrollBar1.Maximum = 100;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(444, 18);
            this.hScrollBar1.TabIndex = 5;
            this.hScrollBar1.ValueChanged += new System.EventHandler(this.OnHScrollChanged);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new System.Drawing.Point(382, 0);
            // ScreenLayout replaces this Maximum when the grid needs more than one row.
            this.vScrollBar1.Maximum = 100;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(18, 514);
            this.vScrollBar1.TabIndex = 5;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.OnVScrollChanged);
            // 
            // panelImages
            // 
            for (int i = 0; i <= arrayScanDocImg.Length - 1; i++)
            {
                this.panelImages.Controls.Add(this.arrayScanDocImg[i]);
            }
            this.panelImages.BackColor = System.Drawing.Color.FromArgb(195, 218, 250);
            this.panelImages.Location = new System.Drawing.Point(0, 0);
            this.panelImages.Name = "panelImages";
            this.panelImages.Size = new System.Drawing.Size(384, 126);
            this.panelImages.TabIndex = 367;

            for (int i = 0; i <= arrayScanDocImg.Length - 1; i++)
            {
                this.arrayScanDocImg[i].AllowDrop = true;
                this.arrayScanDocImg[i].BackColor = System.Drawing.SystemColors.Control;
                this.arrayScanDocImg[i].Location = new System.Drawing.Point(0, 0);
                // Each tile gets a distinct name containing its index; TheImgEventHappened relies
                // on these names being unique to find which tile raised an event.
                this.arrayScanDocImg[i].Name = "arrayScanDocImg[" + i + "]";
                // Every tile shares this 92x126 size, and the layout code reads tile 0's size as
                // the size of all tiles.
                this.arrayScanDocImg[i].Size = new System.Drawing.Size(92, 126);
                this.arrayScanDocImg[i].TabIndex = 4;
                this.arrayScanDocImg[i].TheFileName = "";
            }
            
            // Controls
            // 
            this.AllowDrop = true;
            this.Controls.Add(this.panelImages);
            this.Controls.Add(this.hScrollBar1);
            this.Controls.Add(this.vScrollBar1);
            this.Name = "ControlScanDocImgs";
            this.Size = new System.Drawing.Size(402, 146);
            this.panelImages.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Only grid mode reacts to width; the single-row layout keeps all tiles in one row
            // regardless of size.
            if (mTheControlIndex == 0)
            {
                // Columns that fit beside the vertical bar: with width 402, an 18-pixel bar and
                // 92+4 per tile, (402-18)/96 = 4.
                int newItemsPerRow = (this.Width - vScrollBar1.Width) / (((ControlScanDocImg)arrayScanDocImg[0]).Width + mBetweenImages);
                if (newItemsPerRow < 1)
                {
                    newItemsPerRow = 1;
                }

                // Relayout happens only when the column count changes, since ScreenLayout
                // repositions every tile.
                if (newItemsPerRow != this.ItemsPerRow)
                {
                    this.ItemsPerRow = newItemsPerRow;
                    ScreenLayout(mTheControlIndex, this.ItemsPerRow);
                }
            }

            // The vertical bar always tracks the control's height, and OnVScrollChanged uses that
            // height to work out how far the panel can move.
            vScrollBar1.Height = this.Height;            
        }

        private void OnLoad(object sender, EventArgs e)
        {
            this.InitialMe();
        }

        private void InitialMe()
        {
            // Each tile is reset to an empty, hidden state: no file, thumbnail, attachment content
            // or image, with the check box, sequence label, picture and file name hidden.
            for (int i = 0; i <= arrayScanDocImg.Length - 1; i++)
            {
                arrayScanDocImg[i].checkSelect.Visible = false;
                arrayScanDocImg[i].checkSelect.Checked = false;
                arrayScanDocImg[i].TheFileName = "";
                arrayScanDocImg[i].labelFileName.Text = "";
                arrayScanDocImg[i].TheThumbnail = null;
                arrayScanDocImg[i].TheAttachmentContent = null;
                arrayScanDocImg[i].TheAttachmentContentType = string.Empty;
                arrayScanDocImg[i].TheAttachmentContentSize = 0;
                arrayScanDocImg[i].pb.Image = null;
                arrayScanDocImg[i].labelSeq.Visible = false;
                arrayScanDocImg[i].pb.Visible = false;
                arrayScanDocImg[i].labelFileName.Visible = false;

 
                // Grid mode keeps the current ItemsPerRow, while other modes pass the full tile
                // count so ScreenLayout puts everything in one row. The sequence label sits at 22
                // pixels for modes 0 and 1, and at 2 for any other mode.
                if (mTheControlIndex == 0) 
                {
                    arrayScanDocImg[i].labelSeq.Left = 22;
                    ScreenLayout(mTheControlIndex, ItemsPerRow);
                }
                else
                {
                    if (mTheControlIndex == 1)
                    {
                        arrayScanDocImg[i].labelSeq.Left = 22;
                    }
                    else 
                    { 
                        arrayScanDocImg[i].labelSeq.Left = 2;
                    }
                    ScreenLayout(mTheControlIndex, arrayScanDocImg.Length);
                }
            }
        }

        /// <summary>
        /// Positions every tile and sizes the panel for the given mode and column count. It then
        /// shows the vertical bar for multi-row layouts or the horizontal bar for a single row.
        /// ItemsPerRow must be positive.
        /// </summary>
        public void ScreenLayout(int TheControlIndex, int ItemsPerRow) 
        {
            int totalImages = arrayScanDocImg.Length;
            // Ceiling division: 100 tiles at 4 per row gives (100+3)/4 = 25 rows, while passing
            // 100 gives 1 row.
            int rows = (totalImages + ItemsPerRow - 1) / ItemsPerRow; 
            
            panelImages.Top = 0;
            panelImages.Left = 0;
            // The panel grows to hold every tile, e.g. 4 columns by 25 rows of 96x130 pixels gives
            // 384x3250. The scroll handlers move this panel rather than scrolling inside it.
            panelImages.Width = ItemsPerRow * (((ControlScanDocImg)arrayScanDocImg[0]).Width + mBetweenImages);
            panelImages.Height = rows * (((ControlScanDocImg)arrayScanDocImg[0]).Height + mBetweenImages);

            for (int i = 0; i <= totalImages - 1; i++)
            {
                int j = i + 1;
                // Sequence labels are 1-based, matching the seq values reported to the parent.
                arrayScanDocImg[i].labelSeq.Text = j.ToString();

                if (TheControlIndex == 0)
                {
                    // colIndex holds the row number and rowIndex the column. Tile 5 with 4 per row
                    // lands in row 1, column 1, at Top 130 and Left 96.
                    int colIndex = (i) / ItemsPerRow ; 
                    int rowIndex = i - colIndex * ItemsPerRow ;

                    arrayScanDocImg[i].Top = colIndex * (((ControlScanDocImg)arrayScanDocImg[0]).Height + mBetweenImages);
                    arrayScanDocImg[i].Left = rowIndex * (((ControlScanDocImg)arrayScanDocImg[0]).Width + mBetweenImages);                
                }
                else
                {                   
                    // In a single row, tile i sits at i * 96 pixels, so tile 99 starts at 9504.
                    arrayScanDocImg[i].Top = 0;
                    arrayScanDocImg[i].Left = i * (((ControlScanDocImg)arrayScanDocImg[0]).Width + mBetweenImages);
                }
            }

            // Only grid mode with ItemsPerRow below the tile count produces more than one row.
            if (rows > 1)
            {
                hScrollBar1.Visible = false;
                vScrollBar1.Minimum = 0;
                // Ten steps per row beyond three: 100/4 = 25 gives (25-3)*10 = 220. Small grids
                // clamp to 0, which OnVScrollChanged treats as no movement.
                vScrollBar1.Maximum = Math.Max(0, (totalImages / ItemsPerRow - 3) * 10);
                // Places the bar at the right edge of the last column, overlapping it by 2 pixels.
                vScrollBar1.Left = ItemsPerRow * (((ControlScanDocImg)arrayScanDocImg[0]).Width + mBetweenImages) - 2;
                vScrollBar1.Visible = true;
                // Raised in z-order so it is drawn above the tall panel.
                vScrollBar1.BringToFront();
            }
            else
            {
                vScrollBar1.Visible = false;
                hScrollBar1.Minimum = 0;
                hScrollBar1.Visible = true;
                hScrollBar1.BringToFront();
            }
        }

        private void InitialComponents() 
        {
        }

        private void OnHScrollChanged(object sender, EventArgs e)
        {
            // Moves the panel left by one tile width (92 + 4) per step, so value 3 gives Left
            // -288.
            panelImages.Left = hScrollBar1.Value * (-1) * (((ControlScanDocImg)arrayScanDocImg[0]).Width + 4);
        }

        private void OnVScrollChanged(object sender, EventArgs e)
        {
            // Maps the scroll value linearly onto the panel overhang. With height 3250, bar height
            // 146 and maximum 220, value 220 gives Top -3104 (bottoms aligned) and value 110 gives
            // -1552. The arithmetic is integer, so the result is truncated before the float
            // conversion.
            float newTop = vScrollBar1.Maximum == 0 ? 0 : (panelImages.Height - vScrollBar1.Height) * (-1) * vScrollBar1.Value / vScrollBar1.Maximum;
            panelImages.Top = (int)newTop;
            
        }

        private void TheImgEventHappened(object sender, EventArgs e) 
        {
            // Finds the sender's slot by its unique Name. If none matches, the event type stays
            // empty and the default case throws.
            ControlScanDocImg controlScanDocImg = (ControlScanDocImg)sender;
            string controlName = controlScanDocImg.Name;
            int TheControlSeq = 0;
            string TheEventType = string.Empty;
            for (int i = 0; i <= arrayScanDocImg.Length - 1; i++)
            {
                if (this.arrayScanDocImg[i].Name ==  controlName)
                {
                   TheControlSeq = i;
                   TheEventType = this.arrayScanDocImg[i].EventType;
                   break;
                }
            }
            // Each case stores TheControlIndex and the 1-based position (slot 4 reports 5) before
            // forwarding, so the parent sees current values while its handler runs.
            switch (TheEventType)
            {
                case "DragDrop":
                    this.mTheDropActionIndex = this.mTheControlIndex;
                    this.mTheDropActionSeq = TheControlSeq + 1;
                    PassEventToParent("DragDrop");
                    break;
                case "Drop":
                    this.mTheDropActionIndex = this.mTheControlIndex;
                    this.mTheDropActionSeq = TheControlSeq + 1;
                    PassEventToParent("Drop");
                    break;
                case "MouseDown":
                    this.mSetMoveActionIndex = this.mTheControlIndex;
                    this.mSetMoveActionSeq = TheControlSeq + 1;
                    // The pressed tile's SetMoveActionGuid is copied so it can be read through
                    // this control's SetMoveActionGuid.
                    this.mSetMoveActionGuid = this.arrayScanDocImg[TheControlSeq].SetMoveActionGuid;
                    PassEventToParent("MouseDown");
                    break;
                case "CheckIsDrag":
                    this.mGetMoveActionIndex = this.mTheControlIndex;
                    this.mGetMoveActionSeq = TheControlSeq + 1;
                    PassEventToParent("CheckIsDrag");
                    break;
                case "GetImage":
                    this.mGetMoveActionIndex = this.mTheControlIndex;
                    this.mGetMoveActionSeq = TheControlSeq + 1;
                    PassEventToParent("GetImage");
                    break;
                default:
                    // Any event name other than the five listed throws, and the exception
                    // propagates back through the tile's event invocation.
                    throw new Exception("Unrecognized argument: " + TheEventType);
            }    
        }

        private void PassEventToParent(string EventType)
        {
            // EventType is set even when nobody is subscribed, so it always reflects the last
            // forwarded event.
            this.mEventType = EventType;
            if (TheImgsEventHappened == null)
            {
                return;
            }
            // Handlers run one at a time in invocation-list order; an exception in one stops the
            // rest.
            Delegate[] VarDelegates = TheImgsEventHappened.GetInvocationList();
            foreach (EventHandler del in VarDelegates)
            {
                del.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion
    
    }
}
