/*
 * Hosts a desktop panel that shows a web page in a PrmWebBrowser docked in the lower pane of a
 * horizontal split container, for subclasses to fill. Both constructors create an ObjectContext
 * that is shared with the browser and disposed with the control. Refreshes are marshalled onto the
 * browser's thread and navigate to WebUrl. SortData edits the Sort element in xmlData for the
 * current sortListType, and SortColumn and SortDirection read it back. The splitter layout is
 * loaded under the control's Name in OnLoad and saved under it in Dispose.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.WebBrowser;
using System.Xml;
using System.Xml.Xsl;
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.BaseControls;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.Desktop
{
    public class ControlDesktopBrowser : ControlDesktop
    {
        #region Private/Protected Variables

        protected string _webUrl;
        protected PrmWebBrowser _webBrowser;
        /// <summary>
        /// True when this control created objectContext and so must dispose it.
        /// </summary>
        private Boolean disposeObjectContext;
        private ObjectContext objectContext;
        private IContainer components;
        protected BaseControls.Standard.PrmSplitContainer splitContainer;
        protected IList entityList;

        #endregion Private/Protected Variables

        /// <summary>
        /// Constructor for the control designer
        /// </summary>
        protected ControlDesktopBrowser()
        {
            this.InitializeComponent();

            // In the designer no context is created and the browser keeps its designer settings.
            if (!UtilityLibrary.Utility.IsDesignMode)
            {
                _webBrowser.Enable3DBorders = false;
                _webBrowser.EnableScrollBars = false;

                using (PrmThreadFormName prmThreadFormName = new PrmThreadFormName(this.GetType().FullName))
                {
                    // The browser and this control share one context, created while a
                    // PrmThreadFormName for this type's full name is in scope.
                    this.objectContext = _webBrowser.ObjectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                    this.disposeObjectContext = true;
                }
            }
        }

        public ControlDesktopBrowser(Form parentForm, string data, Int32 refreshInterval)
            : base(data, refreshInterval)
            
        {
            this.InitializeComponent();

            using (PrmThreadFormName prmThreadFormName = new PrmThreadFormName(this.GetType().FullName))
            {
                this.objectContext = _webBrowser.ObjectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                this.disposeObjectContext = true;
            }

            this.refreshInterval = refreshInterval;
            this.Data = data;

            _webBrowser.Enable3DBorders = false;
            _webBrowser.EnableScrollBars = false;
        }

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stores the splitter layout under Name, the same key OnLoad reads, so both calls
                // must see the same Name.
                splitContainer.SaveConfiguration(this.Name);

                if (disposeObjectContext && this.objectContext != null)
                {
                    this.objectContext.Dispose();
                    this.objectContext = null;
                }

                entityList = null;

                UtilityLibrary.Uty.UnsubscribeStaticWindowsEvents(this);

                if (_webBrowser != null)
                {
                    _webBrowser.Parent.Controls.Remove(_webBrowser);
                    _webBrowser.Dispose();
                    _webBrowser.FunctionKeyPressed -= new KeyEventHandler(_webBrowser_FunctionKeyPressed);
                    _webBrowser = null;
                }

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._webBrowser = new PrmWebBrowser();
            this.splitContainer = new BaseControls.Standard.PrmSplitContainer();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._webBrowser.Location = new System.Drawing.Point(0, 0);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.Size = new System.Drawing.Size(390, 207);
            this._webBrowser.TabIndex = 3;
            this._webBrowser.Visible = false;
            this._webBrowser.FunctionKeyPressed += new System.Windows.Forms.KeyEventHandler(this._webBrowser_FunctionKeyPressed);
            // 
            // splitContainer
            // 
            this.splitContainer.AnimationDelay = 20;
            this.splitContainer.AnimationStep = 20;
            this.splitContainer.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.ExpandParentForm = false;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1MinSize = 0;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this._webBrowser);
            this.splitContainer.Size = new System.Drawing.Size(390, 270);
            this.splitContainer.SplitterDistance = 55;
            this.splitContainer.SplitterWidth = 8;
            this.splitContainer.TabIndex = 4;
            this.splitContainer.UseAnimations = false;
            this.splitContainer.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.XP;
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

        #region Refresh Methods

        protected void RefreshDataInvoke(IDesktopControl_RefreshReasons refreshReasons)
        {
            // The designer creates the browser hidden; it becomes visible on the first refresh.
            if (!_webBrowser.Visible)
                _webBrowser.Visible = true;

            try
            {
                // An empty WebUrl navigates nothing. When NavigateToUrl returns false and the
                // ActiveX browser exists, RefreshDisplay is queued with the same reasons instead
                // of being run inline; any exception here is discarded.
                if (!string.IsNullOrEmpty(_webUrl) && !_webBrowser.NavigateToUrl(_webUrl, null, true, null))
                {
                    if (_webBrowser.axWebBrowser != null)
                    {
                        this.BeginInvoke(new RefreshDataDelegate(this.RefreshDisplay), new object[] { refreshReasons });
                    }
                }
            }
            catch
            {
            }
        }

        protected override void RefreshData(IDesktopControl_RefreshReasons refreshReasons)
        {
            // A disposed control, whose browser reference is null, ignores refreshes.
            if (_webBrowser == null)
                return;

            // Called from another thread, the refresh is posted to the browser's thread with
            // BeginInvoke and returns at once.
            if (_webBrowser.InvokeRequired)
            {
                _webBrowser.BeginInvoke(new RefreshDataDelegate(this.RefreshDataInvoke), new object[] { refreshReasons });
                return;
            }

            RefreshDataInvoke(refreshReasons);
        }

        #endregion

        /// <summary>
        /// Hook for subclasses, run from OnLoad after the splitter layout is restored and before
        /// base.OnLoad.
        /// </summary>
        protected virtual void InitializeData()
        {
        }

        #endregion

        public override void PrintData()
        {
			_webBrowser.Print(true);
        }


        public override bool SortData()
        {
            // The first Sort element anywhere in xmlData is used; its listtype attribute tells
            // which list its settings belong to.
            XmlElement node = (XmlElement)xmlData.SelectSingleNode("//Sort");

            if (node == null)
            {
                node = xmlData.CreateElement("Sort");
                node.SetAttribute("listtype", sortListType);

                xmlData.DocumentElement.AppendChild(node);
            }
            else if (node.GetAttribute("listtype") != sortListType)
            {
                // Another list's sort is not carried over: its uid, sort, column and direction are
                // reset and the element is claimed for sortListType.
                node.SetAttribute("sortuid", (string)null);
                node.SetAttribute("sort", (string)null);
                node.SetAttribute("column", (string)null);
                node.SetAttribute("sortdirection", (string)null);
                node.SetAttribute("listtype", sortListType);
            }

            using (FormEdit formEditor = new FormEdit("Sort Order", Guid.Empty, new ControlSortSetup(node)))
            {
                // Only OK redraws with reason Manual and returns true; any other result returns
                // false.
                if (formEditor.ShowDialog(this) == DialogResult.OK)
                {
                    this.RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
                    return true;
                }
            }

            return false;
        }

        public virtual IList EntityList
        {
            get { return entityList; }
        }

        /// <summary>
        /// The column the user chose in the sort setup (SortData) for this list, or empty.
        /// </summary>
        protected string SortColumn
        {
            get { return CurrentSort?.GetAttribute("column") ?? string.Empty; }
        }

        protected SortDirection SortDirection
        {
            // Any value other than "Descending", including a missing one, counts as ascending.
            get { return CurrentSort?.GetAttribute("sortdirection") == "Descending" ? SortDirection.Descending : SortDirection.Ascending; }
        }

        private XmlElement CurrentSort
        {
            get
            {
                XmlElement node = (XmlElement)xmlData.SelectSingleNode("//Sort");
                // Returns null when no Sort exists or it belongs to another list type, so
                // SortColumn becomes empty and SortDirection ascending.
                return node != null && node.GetAttribute("listtype") == sortListType ? node : null;
            }
        }

        #region Event Handlers

        /// <summary>
        /// Function keys pressed inside the browser are forwarded to the main window, which must be
        /// a FormDesktop for this cast to succeed.
        /// </summary>
        void _webBrowser_FunctionKeyPressed(object sender, KeyEventArgs e)
        {
            ((FormDesktop)PrmApplication.ApplicationContext.MainForm).HandleFunctionKeys(e.KeyData);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!UtilityLibrary.Utility.IsDesignMode)
                splitContainer.LoadConfiguration(this.Name);

            this.InitializeData();

            base.OnLoad(e);
        }

        #endregion Event Handlers

        #region Public Interfaces

        /// <summary>
        /// Provides a way to set the WebUrl
        /// </summary>
        public String WebUrl
        {
            get { return _webUrl; }
            set { _webUrl = value; }
        }

        public override bool AllowPrint
        {
            get { return true; }
        }
       
        protected ObjectContext ObjectContext
        {
            get { return objectContext; }
        }
        #endregion
    }
}
