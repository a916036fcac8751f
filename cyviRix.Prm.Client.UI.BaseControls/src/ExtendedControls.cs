using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Framework.WCFExtensions;
using Neo.Core.Util;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.WebBrowser;
using mshtml;


namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for PrmUserControl.
	/// </summary>
	[DesignTimeVisible(false)]
	public class PrmUserControl : UserControl
	{
		/// <summary>
		/// Tracks created controls for GDI resource diagnostics.
		/// </summary>
		private static Framework.Util.ResourceTracker<PrmUserControl> resourceTracker =
			new Framework.Util.ResourceTracker<PrmUserControl>("PrmUserControl", true);

		private PrmForm parentForm;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		protected readonly IReadXmlFindAttributesService _readXmlFindAttributesService;

		/// <summary>
		/// Constructor for the PrmUserControl.
		/// </summary>
		public PrmUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// In design mode the service lookup and resource tracking are skipped, so
			// _readXmlFindAttributesService stays null there.
			if (DesignMode)
				return;

			_readXmlFindAttributesService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IReadXmlFindAttributesService>();

			// Controls are only registered with the tracker when the ShowGDI hidden feature is on;
			// Dispose checks the same flag before removing them.
			if (PrmApplication.ApplicationContext.CheckHiddenFeatures("ShowGDI")){
				resourceTracker.AddResource(GetType().Name, new StackTrace(true).ToString(), this);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ){
				if (PrmApplication.ApplicationContext.CheckHiddenFeatures("ShowGDI")){
					resourceTracker.DisposeResource(this);
				}

				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Overridable method that allows a control to be queried to ask if
		/// it is OK to close its parent form on a save.
		/// </summary>
		/// <returns>Returns true of the parent form should be closed.</returns>
		public virtual bool ProceedWithClosing()
		{
			return true;
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScaleMode =AutoScaleMode.Dpi;
			this.BackColor = UIStandard.BackgroundColor;
			this.Name = "PrmUserControl";
		}
		#endregion

		/// <summary>
		/// When the background color of the parent is changed for the
		/// control, set the background color to that color too.
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnParentBackColorChanged(EventArgs e)
		{
			base.OnParentBackColorChanged(e);

			if (!DesignMode && Parent != null)
				BackColor = Parent.BackColor;
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			SetParentForm();
		}

		/// <summary>
		/// Finds the PrmForm that hosts this control.
		/// </summary>
		protected void SetParentForm()
		{
			// The base ParentForm is used when the containing form itself is a PrmForm; otherwise
			// the parent chain is walked.
			if (base.ParentForm is PrmForm)
			{
				parentForm = (PrmForm)base.ParentForm;
				return;
			}

			// Once a form has been found by walking parents it is kept, even if the control is
			// later moved to another parent.
			if (parentForm == null)
			{
				Control control = Parent;
				while (control != null && !(control is PrmForm))
					control = control.Parent;

				// Null when no PrmForm is among the ancestors, for example before the control is
				// added to a form.
				parentForm = control as PrmForm;
			}
		}

		#region Properties

		/// <summary>
		/// Helper property that checks for DesignMode using Utility class.
		/// </summary>
		protected bool DesignMode
		{
			get
			{
				return Utility.IsDesignMode;
			}
		}

		/// <summary>
		/// Get the parent prmForm that this control belong to
		/// </summary>
		[ DefaultValue( null), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
				, Browsable( false )]
		public PrmForm ParentForm {
			get
			{
				// Returns null in design mode without caching, so designer sessions never resolve
				// a form.
				if(this.DesignMode)
					return null;

				// Resolved lazily because the parent chain may not exist yet when the control is
				// created.
				if (parentForm == null)
					SetParentForm();

				return parentForm;
			}
			set
			{
				if (value != parentForm)
					parentForm = value;
			}
		}


		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Browsable( false )]
		public PrmDOForm ParentDOForm {
			get
			{
				// Null when the host form is not a PrmDOForm.
				return (ParentForm as PrmDOForm);
			}
			set
			{
				ParentForm = value;
			}
		}

		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Browsable( false )]
		public FormEdit ParentFormEdit {
			get
			{
				return (ParentForm as FormEdit);
			}
		}

		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Browsable( false )]
		public FormAsync ParentFormAsync {
			get
			{
				return (ParentForm as FormAsync);
			}
		}

		#endregion Properties

		public static Framework.Util.ResourceTracker<PrmUserControl> ResourceTracker { get { return resourceTracker; } }
	}


	/// <summary>
	/// This is just extending the Web Browser to provide some new methods that
	/// weren't there.
	/// </summary>
	public class PrmWebBrowserNet : System.Windows.Forms.WebBrowser
	{

		public delegate void DisplayHtmlDelegate(string html);

		public WebBrowserNavigatedEventHandler WebBrowserNavigatedEvent;

		/// <summary>
		/// Command ids within the cmdGuid group passed to IOleCommandTarget.Exec.
		/// </summary>
		enum MiscCommandTarget
		{
			Find = 1,
			ViewSource = 2,
			Options = 3,
		}

		private IContainer components;
		/// <summary>
		/// Command group that the Find, ViewSource and Options ids below are executed against
		/// through IOleCommandTarget.
		/// </summary>
		private Guid cmdGuid = new Guid("ED016940-BD5B-11CF-BA4E-00C04FD70816");


		public PrmWebBrowserNet () : base()
		{
			InitializeComponent();
		}

		public void DisplayHtml(string html)
		{
			this.DocumentText=html;
		}

		/// <summary>
		/// Navigate to a URL after waiting for the browser to allow navigation.
		/// </summary>
		/// <param name="url">The URL to navigate to.</param>
		public bool NavigateToUrl(string url, string headers = null)
		{
			// Stops any navigation in progress and pumps messages so a new request is not issued
			// while the control still refuses navigation.
			WaitForNotBusy();

			// Make sure navigation is allowed.
			if (!AllowNavigation)
				return false;

			// Only URLs under the configured mobile base get the session header; when no mobile
			// URL is configured the check is skipped so every URL is left alone.
			if (!string.IsNullOrEmpty(PrmApplication.RuntimeContext.MobileUrl) && url.StartsWith(PrmApplication.RuntimeContext.MobileUrl))
			{
				var customSessionHeader =
					$"CustomSessionId: {ExceptionMarshallingMessageInspector.CustomSessionId}";

				if (headers == null)
				{
					headers = string.Empty;
				}

				// The header is appended after any caller-supplied headers, so a null or empty
				// headers value ends up as just the separator followed by the session header.
				headers = headers + "\r\n" + customSessionHeader;
			}

			// Issue the navigation.
			if (string.IsNullOrEmpty(headers))
			{
				Navigate(url);
			}
			else
			{
				Navigate(url, null, null, headers);
			}

			return true;
		}

		protected void WaitForNotBusy()
		{
			// Do nothing if this page is currently navigating.
			if (!AllowNavigation)
			{
				Stop();

				// Waits for at most 100 message-pump passes; if navigation is still not allowed
				// afterwards, NavigateToUrl returns false instead of blocking.
				for (int idx = 0; idx < 100; ++idx)
				{
					// DoEvents lets queued window messages run here, so event handlers can
					// re-enter this control while it waits.
					Application.DoEvents();

					if (AllowNavigation)
						break;
				}
			}
		}

		/// <summary>
		/// base.OnNavigating is never called here, so the standard Navigating event is not raised;
		/// listeners must use WebBrowserNavigatingEvent.
		/// </summary>
		protected override void OnNavigating(WebBrowserNavigatingEventArgs e)
		{
			// Subscribers see every navigation, including internal event links, before the cancel
			// decision is made.
			OnWebBrowserNavigatingEvent(e);

			// A link whose path is "blankinternalevent" is not a real page: navigation is
			// cancelled and the link is raised as HyperlinkClick with its local path and query.
			if (e.Url.AbsolutePath == "blankinternalevent")
			{
				e.Cancel = true;
				OnHyperlinkClick(new HyperlinkClickEventArgs(e.Url, e.Url.LocalPath, e.Url.Query));
			}
		}

		protected override void OnNavigated(WebBrowserNavigatedEventArgs e)
		{
			OnWebBrowserNavigatedEvent(e);
			base.OnNavigated(e);
		}


		public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
		public event HyperlinkClickEventHandler HyperlinkClick;
		/// <summary>
		/// Raises the HyperlinkClick event.
		/// </summary>
		/// <param name="e">A HyperlinkClickEventArgs that contains the event data.</param>
		protected virtual void OnHyperlinkClick(HyperlinkClickEventArgs e)
		{
			if (HyperlinkClick != null)
				HyperlinkClick(this, e);
		}



		public event WebBrowserNavigatingEventHandler WebBrowserNavigatingEvent;
		protected virtual void OnWebBrowserNavigatingEvent(WebBrowserNavigatingEventArgs e)
		{
			if (WebBrowserNavigatingEvent != null)
				WebBrowserNavigatingEvent(this, e);
		}

		protected virtual void OnWebBrowserNavigatedEvent(WebBrowserNavigatedEventArgs e)
		{
			if (WebBrowserNavigatedEvent != null)
				WebBrowserNavigatedEvent(this, e);
		}

		#region Private Methods
		/// <summary>
		/// Any failure, including no document being loaded yet, is rethrown as a general exception
		/// with a fixed message.
		/// </summary>
		private mshtml.HTMLDocument GetDocument()
		{
			try
			{
				mshtml.HTMLDocument doc = (mshtml.HTMLDocument)this.Document.DomDocument;
                return doc;
			}
			catch (Exception)
			{
				throw new Exception("Cannot retrieve the document from the WebBrowser control");
			}
		}
		#endregion

		#region IE Misc Command calls
		public void ViewSource()
		{
			object o = new object();
			try
			{
				IOleCommandTarget target= (IOleCommandTarget) GetDocument();
				target.Exec(ref cmdGuid, (uint) MiscCommandTarget.ViewSource,
					0, ref o, ref o);
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		public void Find()
		{
			object o = new object();
			try
			{
				IOleCommandTarget target = (IOleCommandTarget) GetDocument();
				target.Exec(ref cmdGuid, (uint) MiscCommandTarget.Find,
					0, ref o, ref o);
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Errors are swallowed here, unlike Find and ViewSource, which show the exception message.
		/// </summary>
		public void InternetOptions()
		{
			object o = new object();
			try
			{
				IOleCommandTarget target = (IOleCommandTarget) GetDocument();
				target.Exec(ref cmdGuid, (uint) MiscCommandTarget.Options,
					0, ref o, ref o);
			}
			catch (System.Exception)
			{
			}
		}

		#endregion


        /// <summary>
        /// Parses the querystring of the requested url.
        /// </summary>
        /// <remarks>includes support to parse querystring for url containing # such as <code>about:blank#examplebookmark?key=value</code></remarks>
        /// <param name="url">The url.</param>
        /// <returns>returns an empty collection if no key/value pair found, otherwise populated NameValueCollection</returns>
        public static System.Collections.Specialized.NameValueCollection ParseQueryString(
          string url)
        {
            // Searching the whole string for '?' rather than using Uri.Query also finds a query
            // placed after a '#', as in about:blank#bookmark?key=value.
            int p = url.IndexOf('?');
            if (p == -1)
                return new System.Collections.Specialized.NameValueCollection();
            // The substring keeps the leading '?', which HttpUtility.ParseQueryString skips;
            // values come back URL-decoded.
            System.Collections.Specialized.NameValueCollection qscoll = System.Web.HttpUtility.ParseQueryString(url.Substring(p));
            return qscoll;
        }

		/// <summary>
		/// Gets the value of the querystring for the given url.
		/// </summary>
		/// <remarks>works with url containing # such as about:blank#bookmark?key=value </remarks>
		/// <typeparam name="T"></typeparam>
		/// <param name="url">The url.</param>
		/// <param name="name">The querystring name.</param>
		/// <returns>querystring value or the default value if querystring name not found or querystring value is empty</returns>
		public static T QueryStringValue<T>(string url, string name)
		{
			System.Collections.Specialized.NameValueCollection qscoll = ParseQueryString(url);
			string value = qscoll[name];

			// A missing key and an empty value both give default(T), so the two cases cannot be
			// told apart, e.g. "?id=" and no id both yield 0 for int.
			if (string.IsNullOrEmpty(value))
				return default(T);

            return ObjectHelper.ConvertType<T>(value);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows-generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
		}
		#endregion

	}

    public class PrmContextMenu : ContextMenuStrip
    {
        /// <summary>
        /// The menu registers itself with the given container, so container must not be null.
        /// </summary>
        public PrmContextMenu( IContainer container )
            : base()
        {
            container.Add( this );
        }

        protected override void Dispose(bool disposing)
        {
            // Items are cleared and the image list detached before base disposal; the ImageList
            // itself is not disposed here.
            Items.Clear();
            ImageList = null;
            base.Dispose( disposing );
        }

        /// <summary>
        /// Adds several menu items to the items collection.
        /// </summary>
        /// <param name="toolStripItems">An array of ToolStripItem.</param>
        public void AddRange(ToolStripItem[] toolStripItems)
        {
            Items.AddRange(toolStripItems);
        }

        /// <summary>
        /// Adds a menu item to the items collection.
        /// </summary>
        /// <param name="toolStripItem">A ToolStripItem.</param>
        public void Add(ToolStripItem toolStripItem)
        {
            Items.Add(toolStripItem);
        }
    }

    

    /// <summary>
    /// Extends the general .NET MenuStrip object to add:
    /// 	1) an always visible flag.
    /// 	
    /// </summary>
    public class PrmMenuStrip : MenuStrip
    {
        protected bool alwaysVisible = true;

        public PrmMenuStrip() : base()
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds several menu items to the items collection.
        /// </summary>
        /// <param name="toolStripItems">An array of ToolStripItem.</param>
        public new void AddRange(ToolStripItem[] toolStripItems)
        {
            Items.AddRange(toolStripItems);
        }

        public new void Clear()
        {
            this.Items.Clear();
        }

        public new void Add(ToolStripItem value)
        {
            Items.Add(value);
        }

        #region Events

        public event EventHandler Selected;
        public event EventHandler Deselected;

        protected virtual void OnSelected()
        {
            if (Selected != null)
                Selected(this, EventArgs.Empty);
        }

        protected virtual void OnDeselected()
        {
            if (Deselected != null)
                Deselected(this, EventArgs.Empty);
        }

        #endregion Events

        #region Properties

        [Category(" Dralano"), DefaultValue(true)]
        public bool AlwaysVisible
        {
            get
            {
                return alwaysVisible;
            }
            set
            {
                alwaysVisible = value;
            }
        }

        #endregion Properties
    }

    /// <summary>
    /// Extends the general .NET ToolStripMenuItem object to add:
    /// 	1) index of the menu item
    /// 	2) description
    /// 	3) access control security id's
    /// </summary>
    public class PrmToolStripMenuItem : ToolStripMenuItem
    {
        private bool disposed;
        private int index;
        private string description;
        private string[] securityIds;
        private EventHandler eventHandler;

        public PrmToolStripMenuItem()
        {
        }


        public PrmToolStripMenuItem(String text)
        {
            Text = text;
        }

        public PrmToolStripMenuItem(String text, EventHandler eventHandler)
        {
            Text = text;
            this.eventHandler = eventHandler;
            Click += eventHandler;
        }

        public PrmToolStripMenuItem(String text, EventHandler eventHandler, Image image)
            : this(text, eventHandler)
        {
            Image = image;
        }

        /// <summary>
        /// A null parentMenuItem leaves the item unattached; otherwise it is appended to the
        /// parent's drop-down.
        /// </summary>
        public PrmToolStripMenuItem(String text, EventHandler eventHandler, PrmToolStripMenuItem parentMenuItem)
        {
            Text = text;
            this.eventHandler = eventHandler;
            Click += eventHandler;
            if (parentMenuItem != null)
                parentMenuItem.DropDownItems.Add(this);
        }

        public PrmToolStripMenuItem(String text, EventHandler eventHandler, PrmToolStripMenuItem parentMenuItem, Image image)
        {
            Image = image;
            Text = text;
            this.eventHandler = eventHandler;
            Click += eventHandler;
            if (parentMenuItem != null)
                parentMenuItem.DropDownItems.Add(this);
        }

        public PrmToolStripMenuItem(String text, String toolTipText,
            EventHandler eventHandler, PrmToolStripMenuItem parentMenuItem)
            : this(text, eventHandler, parentMenuItem)
        {
            ToolTipText = toolTipText;
        }

        public PrmToolStripMenuItem(String text, String toolTipText,
            EventHandler eventHandler, PrmToolStripMenuItem parentMenuItem, Image image)
            : this(text, eventHandler, parentMenuItem, image)
        {
            ToolTipText = toolTipText;
        }

        protected override void Dispose(bool disposing)
        {
            // Guards against disposing twice, since the Image is disposed here and a second pass
            // would dispose it again.
            if (disposed) return;

            if (disposing)
            {
                // Unhooks the handler added by the constructors so the item no longer keeps it
                // referenced.
                if (eventHandler != null)
                    Click -= eventHandler;
                // The Image is treated as owned by this item; an image shared with other items
                // becomes unusable once this one is disposed.
                if (Image != null) Image.Dispose();
            }
            disposed = true;
            base.Dispose(disposing);
        }

        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }

        /// <summary>
        /// An abbreviated description of the menu item.
        /// </summary>
        public String Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }

        /// <summary>
        /// An array of access control id's that allow the user to use the menu.
        /// </summary>
        public string[] SecurityIds
        {
            get
            {
                return securityIds;
            }
        }

        /// <summary>
        /// Adds several menu items to the DropDownItems collection.
        /// </summary>
        /// <param name="toolStripItems">An array of ToolStripItem.</param>
        public new void AddRange(ToolStripItem[] toolStripItems)
        {
            DropDownItems.AddRange(toolStripItems);
        }

        /// <summary>
        /// Adds a menu item to the DropDownItems collection.
        /// </summary>
        /// <param name="toolStripItem">A ToolStripItem.</param>
        public new void Add(ToolStripItem toolStripItem)
        {
            DropDownItems.Add(toolStripItem);
        }

        /// <summary>
        /// The array is stored by reference, so later changes by the caller show through
        /// SecurityIds.
        /// </summary>
        public void SetSecurityIds(string[] securityIds)
        {
            this.securityIds = securityIds;
        }
    }
}
