/*
 * Shows web content in a desktop panel by hosting a CefSharp-based ControlMobileBrowser in the
 * lower panel of a horizontal split container. The constructors build that layout and create a
 * default object context, which the control owns. OnLoad restores the saved splitter layout, runs
 * the InitializeData hook for subclasses, and then has the browser load its data. Dispose saves
 * the layout, disposes the owned context, and tears down the browser.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Neo.Core;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;

namespace cyviRix.Prm.Client.UI.Desktop
{
    public class ControlDesktopPrmWeb : ControlDesktop
    {
        protected ControlMobileBrowser controlWebBrowser;
        protected BaseControls.Standard.PrmSplitContainer splitContainer;
        private IContainer _components;
        /// <summary>
        /// Set to true next to each context creation in the constructors, so Dispose frees only a
        /// context this control made.
        /// </summary>
        private bool _disposeObjectContext = false;
        private ObjectContext _objectContext = null;

        /// <summary>
        /// Both overrides return constants, so printing and sorting stay off unless a subclass
        /// overrides them again.
        /// </summary>
        public override bool AllowPrint
        {
            get { return false; }
        }
        public override bool AllowSort
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike the public constructor, this one sets no data, refresh interval or browser
        /// minimum size.
        /// </summary>
        protected ControlDesktopPrmWeb()
        {
            InitializeComponent();
            // In the designer no object context is created, so _objectContext stays null.
            if (!Utility.IsDesignMode)
            {
                // The scope is named after the runtime type, so a subclass passes its own full
                // name, and the scope ends as soon as the context is created.
                using (var threadFormName = new global::Prm.Client.UtilityLibrary.PrmThreadFormName(this.GetType().FullName))
                {
                    _objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                    _disposeObjectContext = true;
                }
            }
        }

        public ControlDesktopPrmWeb(Form parentForm, string data, int refreshInterval)
            : base(data, refreshInterval)
        {
            InitializeComponent();
            // Keeps the embedded browser at least the 700 x 300 size the designer gives it.
            this.controlWebBrowser.ControlPrmBrowser.MinimumSize = new Size(700, 300);

            using (new global::Prm.Client.UtilityLibrary.PrmThreadFormName(this.GetType().FullName))
            {
                _objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                _disposeObjectContext = true;
            }
            // This runs after the context is created, so _objectContext is already set when the
            // Data setter runs.
            this.refreshInterval = refreshInterval;
            this.Data = data;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Saves the splitter position under this.Name, the same key OnLoad reads it back
                // from, so renaming the control between load and dispose loses the saved layout.
                splitContainer.SaveConfiguration(this.Name);
                // Disposes the context only when this control created it, as the flag records.
                if (_disposeObjectContext && _objectContext != null)
                {
                    _objectContext.Dispose();
                    _objectContext = null;
                }
                Uty.UnsubscribeStaticWindowsEvents(this);
                if (this.controlWebBrowser != null)
                {
                    // Detaches the browser from its parent panel before disposing it.
                    this.controlWebBrowser.Parent.Controls.Remove(this.controlWebBrowser);
                    this.controlWebBrowser.Dispose();
                    // Nulling the field means a second Dispose call skips the browser teardown.
                    this.controlWebBrowser = null;
                }
                if (_components != null)
                {
                    _components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlWebBrowser = new ControlMobileBrowser(EmbeddedBrowserEngine.CefSharp);
            this.splitContainer = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();

            // 
            // WebBrowser
            // 
            this.controlWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.controlWebBrowser.Name = "WebBrowser";
            this.controlWebBrowser.Size = new System.Drawing.Size(700, 300);
            this.controlWebBrowser.TabIndex = 3;
            this.controlWebBrowser.Visible = false;

            // 
            // splitContainer
            // 
            this.splitContainer.AnimationDelay = 20;
            this.splitContainer.AnimationStep = 20;
            this.splitContainer.AutoScroll = true;
            this.splitContainer.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.ExpandParentForm = false;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1MinSize = 0;
            this.splitContainer.Panel2.Controls.Add(this.controlWebBrowser);
            this.splitContainer.SplitterDistance = 55;
            this.splitContainer.SplitterWidth = 8;
            this.splitContainer.TabIndex = 4;
            this.splitContainer.UseAnimations = false;
            this.splitContainer.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Default;
            // 
            // ControlDesktopBrowser
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer);
            this.Name = "ControlDesktopBrowser";
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Empty by default; OnLoad calls it after restoring the layout and before LoadData.
        /// </summary>
        protected virtual void InitializeData()
        {
            
        }

        protected override void OnLoad(EventArgs e)
        {
            // Skipped in the designer so no saved layout is read at design time.
            if (!Utility.IsDesignMode)
            {
                splitContainer.LoadConfiguration(this.Name);
            }
            // The subclass hook runs before the browser loads, so anything it prepares is in place
            // when LoadData runs.
            InitializeData();
            this.controlWebBrowser.LoadData();
            // The base OnLoad is called only after LoadData has started.
            base.OnLoad(e);
        }
    }
}
