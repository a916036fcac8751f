/*
 * Shows a record-lookup form that hosts a ControlFind, built either from an object context and a
 * find-table name or from an existing FindDBAccess. A caller can give an anchor point and size
 * through SetLocation before showing the form. OnLoad then docks the control, sets the caption and
 * minimum size, and picks between a borderless drop-down placed under the anchor and a normal
 * sizable dialog. After base.OnLoad it reads the control's context, initialises the display and
 * can start a search at once. Saved layout configuration is only loaded and saved for the sizable
 * dialog style.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Neo.Core;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Uty = cyviRix.Prm.Client.UtilityLibrary.Uty;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Implements IFormServerStatus by exposing the data-store and round-trip status labels created
    /// in InitializeComponent.
    /// </summary>
    public class FormFind : PrmForm, IFormServerStatus
    {
        protected ControlFind controlFind;
        protected object controlFindArgs;
        protected ListFindTableBase.Prepopulates prepopulate = ListFindTableBase.Prepopulates.None;
        protected bool alwaysUseDialog = false;
        /// <summary>
        /// Size of the element the find was opened from; its height pushes the drop-down below that
        /// element.
        /// </summary>
        protected Size startingSize;
        /// <summary>
        /// Screen point of that element; (0,0) means no anchor was given, and the form is then
        /// centred on its parent.
        /// </summary>
        protected Point startingLocation;
        protected bool searchOnLoad = false;
        protected string initialName;

        private System.ComponentModel.IContainer components = null;
        protected PrmToolStripStatusLabel statusLabelDataStore;
        protected PrmToolStripStatusLabel statusLabelRoundTrips;

        public FormFind() 
        {   
            // Without an application context the round-trip label keeps its designer visibility;
            // with one, it is hidden unless the "RTStatus" hidden feature is enabled.
            InitializeComponent();
            if (PrmApplication.ApplicationContext != null)
            {
                if (!PrmApplication.ApplicationContext.CheckHiddenFeatures("RTStatus"))
                {
                    statusLabelRoundTrips.Visible = false;
                }
            }
        }

        /// <summary>
        /// This is how the client looks up records using the code in the BO.
        /// </summary>
        public FormFind(ObjectContext objectContext, string findTableName, bool alwaysUseDialog) : this()
        {
            this.alwaysUseDialog = alwaysUseDialog;
            // Runs after this(), so the status labels already exist when the control is created.
            controlFind = new ControlFind(objectContext, findTableName);
        }

        /// <summary>
        /// This is how the client looks up records using the code in the BO.
        /// FormFind will use SizableFindDialog and searchOnLoad = false, when using this constructor
        /// </summary>
        public FormFind(ObjectContext objectContext, string findTableName) : this(objectContext, findTableName, false)
        {
        }

        /// <summary>
        /// This is how the client looks up records using the code in the BO.
        /// </summary>
        public FormFind(ObjectContext objectContext, string findTableName, bool alwaysUseDialog, bool searchOnLoad) : this(objectContext, findTableName, alwaysUseDialog)
        {
            // The chained constructor has already created controlFind, so only the flag is added
            // here.
            this.searchOnLoad = searchOnLoad;
        }

        /// <summary>
        /// This is a mapper from other implementations to this.
        /// </summary>
        public FormFind(FindDBAccess findDBAccess, bool alwaysUseDropDown) : this()
        {
            controlFind = new ControlFind(findDBAccess);
        }

        /// <summary>
        /// controlFind must already exist, because positioning reads its width and height; call
        /// this before the form is shown, since StartPosition only matters at first show.
        /// </summary>
        public void SetLocation(Point location, Size size)
        {
            startingLocation = location;
            startingSize = size;
            SetDailogLocation();
        }

        private void SetDailogLocation()
        {
            //If LocationX and Y are set in the Exe.config then it will not be 0,0 and then the following will not get called...
            // which means that the find dialog will not open where the developers expect the find to be.
            if ((startingLocation.X == 0) && (startingLocation.Y == 0))
            {
                this.StartPosition = FormStartPosition.CenterParent;
                return;
            }
            // this has to be done so that the find dialog doesn't cover the area clicked to start the find.
            Point startPoint = startingLocation;
            // Example: anchor at (100, 200) with size 150x20 gives a start point of (100, 220),
            // just under the element.
            startPoint.Y += startingSize.Height;

            // Use the startPoint to find out what screen the find dialog will be on. Use the working area of that screen to position the dialog
            Screen screen = Uty.GetScreen(startPoint);

            // Example: X 400, find width 400, anchor width 150 and right edge 600 give 950 > 600,
            // so X becomes 400 - 400 + 150 = 150.
            if (startPoint.X + controlFind.Width + startingSize.Width > screen.WorkingArea.Right)
                startPoint.X = startPoint.X - controlFind.Width + startingSize.Width;
            // Example: Y 460, find height 300, anchor height 20 and area height 768 give 780 >
            // 768, so Y becomes 460 - 300 - 40 - 2 = 118, placing the form above the element.
            if (startPoint.Y + controlFind.Height + startingSize.Height > screen.WorkingArea.Height)
                startPoint.Y = startPoint.Y - controlFind.Height - startingSize.Height * 2 - 2;

			// Widens the form to at least the anchor width, but uses the current Left to stop 8
			// pixels short of the screen's right edge.
			if (Width < startingSize.Width)
				Width = (Left + startingSize.Width) > screen.WorkingArea.Right - 8 ? screen.WorkingArea.Right - Left - 8 : startingSize.Width;
            // Stretches the form down to 8 pixels above the bottom of the working area, measured
            // from the chosen Y.
            Height = screen.WorkingArea.Height - startPoint.Y - 8;
			if (startPoint.X < 0 || startPoint.Y < 0)	// this shouldn't ever happen.
			{
				this.StartPosition = FormStartPosition.CenterParent;
				return;
			}
			// Manual is required; otherwise Windows ignores the Location set on the next line.
			this.StartPosition = FormStartPosition.Manual;
            Location = startPoint;
        }

        [Browsable(false)]
        public ToolStripLabel StatusLabelRoundTrips
        {
            get { return statusLabelRoundTrips; }
        }

        [Browsable(false)]
        public ToolStripLabel StatusLabelDataStore
        {
            get { return statusLabelDataStore; }
        }

        public override void LoadConfiguration(string name)
        {
            // Only the sizable dialog keeps saved layout; the borderless drop-down set up in
            // OnLoad skips the base call, so its computed position stays in force.
            if (this.FormBorderStyle == FormBorderStyle.Sizable)
            {
                base.LoadConfiguration(name);
            }
        }

        public override void SaveConfiguration(string name)
        {
            if (this.FormBorderStyle == FormBorderStyle.Sizable)
            {
                base.SaveConfiguration(name);
            }
        }
        
        /// <summary>
        /// The order matters: layout and border style are settled before base.OnLoad, and the
        /// context flag, InitDisplay and the optional search come after it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // if initialName is set, put it into the name control - this will keep the control from erasing the name the user entered
            if (!string.IsNullOrEmpty(initialName))
                controlFind.NameText = initialName;

            if (!DesignMode)
            {
                controlFind.Dock = DockStyle.Fill;
                toolStripContainer.ContentPanel.Controls.Add(controlFind);

                AcceptButton = controlFind.ButtonSearch;
                CancelButton = controlFind.ButtonCancel;
                // Example: "Customers" becomes "Find Customers", "Find Customers" is left as is,
                // and "Find Table X" gets the prefix again, becoming "Find Find Table X".
                this.Text = (controlFind.FindDBAccess.XmlFindAttributes.FindDialogCaption.StartsWith("Find ") && !controlFind.FindDBAccess.XmlFindAttributes.FindDialogCaption.StartsWith("Find Table") ? "" : "Find ") + controlFind.FindDBAccess.XmlFindAttributes.FindDialogCaption;
                // 24 pixels of width and the status strip's height are added so the docked control
                // is never squeezed below its own minimum.
                this.MinimumSize = new Size(controlFind.MinimumSize.Width + 24, controlFind.MinimumSize.Height + StatusStrip.Height);
                // The borderless drop-down is used unless the caller forced a dialog or the find
                // definition asks for a sizable one.
                if (!alwaysUseDialog && !controlFind.FindDBAccess.XmlFindAttributes.SizableFindDialog)
                {
                    controlFind.BorderStyle = BorderStyle.FixedSingle;
                    FormBorderStyle = FormBorderStyle.None;
                    SetDailogLocation();
                }
                else
                {
                    // A dialog also needs room for its title bar, so the caption height and
                    // another status-strip height are added.
                    MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height + SystemInformation.CaptionHeight + StatusStrip.Height);
                }
            }

            base.OnLoad(e);

            // Doing the controls here because the ControlContext is not yet null if done in the constructor
            if (ControlContext.Contains("AllowEmptyMultiSelect") && (bool) ControlContext["AllowEmptyMultiSelect"] == true)
                controlFind.allowAnEmptyMultiSelect = true;
            
            // Runs after the multi-select flag is set, so the display starts with the final
            // settings.
            controlFind.InitDisplay();

            // Clicks the search button in code, so the search runs the same way as a user click.
            if (searchOnLoad)
                controlFind.ButtonSearch.PerformClick();
        }

        /// <summary>
        /// Tries the control's own help topic first, then HelpName, and finally falls back to the
        /// window caption.
        /// </summary>
        protected override string GetHelpTopic()
        {
            IControlHelp controlHelp = this.ControlFind as IControlHelp;
            if (controlHelp != null)
            {
                string helpTopic = controlHelp.HelpTopic;
                if (!string.IsNullOrEmpty(helpTopic))
                    return helpTopic;
            }
            if (!string.IsNullOrEmpty(HelpName))
            {
                return HelpName;
            }
            return this.Text;
        }

        [Browsable(false)]
        public ControlContext ControlContext
        {
            get
            {
                return controlFind.ControlContext;
            }
        }

        [Browsable(false)]
        public ControlFind ControlFind
        {
            get
            {
                return controlFind;
            }
        }

        [Browsable(false)]
        public ListFindTableBase.Prepopulates Prepopulate
        {
            get
            {
                return prepopulate;
            }
            set
            {
                prepopulate = value;
            }
        }

        [Browsable(false)]
        public string InitialName
        {
            get
            {
                return initialName;
            }
            set
            {
                initialName = value;
            }
        }

        [Browsable(false)]
        public string HelpName { get; set; }

        /// <summary>
        /// Empty when there is no control or no data access; otherwise it is the find table's name.
        /// </summary>
        public override string StatsName
        {
            get
            {
                if (controlFind == null || controlFind.FindDBAccess == null)
                    return string.Empty;
                return controlFind.FindDBAccess.XmlFindAttributes.FindTableName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the two status labels and the form's base size; AutoScaleMode.Dpi with a 120-dpi
        /// base scales these sizes to the running display, and ControlBox false removes the
        /// title-bar buttons.
        /// </summary>
        private void InitializeComponent()
        {
            statusLabelDataStore = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripStatusLabel();
            statusLabelRoundTrips = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripStatusLabel();
            toolStripContainer.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(11, 11, 11, 11);
            toolStripContainer.ContentPanel.Size = new System.Drawing.Size(664, 428);
            // 
            // toolStripContainer
            // 
            toolStripContainer.Margin = new System.Windows.Forms.Padding(11, 11, 11, 11);
            toolStripContainer.Size = new System.Drawing.Size(664, 428);
            // 
            // statusLabelDataStore
            // 
            statusLabelDataStore.AutoSize = false;
            statusLabelDataStore.BorderSides = ToolStripStatusLabelBorderSides.Right;
            statusLabelDataStore.DisplayStyle = ToolStripItemDisplayStyle.Image;
            statusLabelDataStore.ImageTransparentColor = System.Drawing.Color.Transparent;
            statusLabelDataStore.Max = 100;
            statusLabelDataStore.Name = "statusLabelDataStore";
            statusLabelDataStore.Pos = -1;
            statusLabelDataStore.Size = new System.Drawing.Size(20, 41);
            statusLabelDataStore.ToolTipText = "Waiting on data from the Database";
            // 
            // statusLabelRoundTrips
            // 
            statusLabelRoundTrips.BorderSides = ToolStripStatusLabelBorderSides.Right;
            statusLabelRoundTrips.Max = 100;
            statusLabelRoundTrips.Name = "statusLabelRoundTrips";
            statusLabelRoundTrips.Pos = -1;
            statusLabelRoundTrips.Size = new System.Drawing.Size(50, 41);
            statusLabelRoundTrips.Text = "RT";
            statusLabelRoundTrips.ToolTipText = "The number of round trips to the database (application server) that has been made";
            // 
            // FormFind
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(664, 428);
            ControlBox = false;
            Margin = new System.Windows.Forms.Padding(11, 11, 11, 11);
            Name = "FormFind";
            Text = "FormFind";
            toolStripContainer.ResumeLayout(false);
            toolStripContainer.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
