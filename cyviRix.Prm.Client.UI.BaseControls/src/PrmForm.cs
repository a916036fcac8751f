/*
 * Base window for the client's forms: it hosts a status strip with server and job-engine
 * indicators inside a tool-strip container, restores and saves each user's window size, docking
 * layout and tool-strip layout, and keeps a static list of open forms so that opening a duplicate
 * hands focus to the existing form. OnLoad runs the layout steps in a fixed order: docking
 * manager, initial size, the menu, tool and slider events, the default strip order, and then the
 * saved configuration. OnClosing saves that configuration again and takes the form off the list.
 * The nested formThread class builds forms through a factory, either on a new STA thread or on a
 * given control's thread, and signals a wait handle once the form exists. The static ReturnStart
 * methods wait on that handle and then return the form or rethrow its creation error. Status text
 * also supports a stack of temporary messages that a timer replays before the saved text is put
 * back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Text;
using log4net;
using Framework.Activation;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Util;
using cyviRix.Framework.Service;
using cyviRix.Framework.Context;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Database;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls.Voice;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.UI.BaseControls.TabOrder;
using Prm.Client.UtilityLibrary;
using cyviRix.JobEngine.Crosscutting;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for PrmForm.
	/// </summary>
	public class PrmForm : System.Windows.Forms.Form, IPrmForm, IFormSwitchControl
	{
		/// <summary>
		/// A fresh Guid is generated for each instance and never changes. FormTypeIdentifier, by
		/// contrast, stays Guid.Empty until someone assigns it.
		/// </summary>
		public Guid FormIdentifier { get; } = Guid.NewGuid();
		public Guid FormTypeIdentifier { get; set; } = Guid.Empty;

		/// <summary>
		/// OnLoad raises these three events in the order menu strips, tool strips, sliders. That
		/// happens after the docking manager is initialised and before the default strip order and
		/// the saved configuration are applied, so handlers must be attached before the form loads.
		/// </summary>
		public event EventHandler CreateToolStrips;
		public event EventHandler CreateMenuStrips;
		public event EventHandler CreateSliders;

		/// <summary>
		/// Raised only through statusLabelText_Click, and only while statusLabelText is marked as a
		/// link.
		/// </summary>
		public event EventHandler StatusLabelHyperLinkedPressed;
		public static log4net.ILog log = cyviRix.Framework.Util.Logging.MyLogger;

		/// <summary>
		/// A static tracker shared by every instance. The constructor registers each runtime
		/// instance with its type name and creation stack trace, and Dispose removes it.
		/// formThread.AssertHasNoMemoryLeak reads the remaining entries.
		/// </summary>
		private static cyviRix.Framework.Util.ResourceTracker<PrmForm> resourceTracker = new cyviRix.Framework.Util.ResourceTracker<PrmForm>("PrmForm", true);

		protected System.ComponentModel.IContainer components;

		/// <summary>
		/// Lives in the bottom panel of toolStripContainer. OnLoad disposes it when ShowStatusBar
		/// is false.
		/// </summary>
		protected PrmStatusStrip statusStrip;

		protected PrmToolStripStatusLabel statusLabelText;
		protected PrmToolStripStatusLabel statusProcessText;
		protected PrmToolStripStatusLabel statusLabelMasterServer;
		protected PrmToolStripStatusLabel statusLabelCacheServer;
		/// <summary>
		/// A plain ToolStripStatusLabel. Its Click handler builds the running-jobs menu.
		/// </summary>
		protected System.Windows.Forms.ToolStripStatusLabel statusLabelJobEngine;

		/// <summary>
		/// Holds the single subscription to ApplicationServerStatus, and null means not subscribed.
		/// SetStatusBar, the ShowStatusBar setter and Dispose all test it, so the handler is added
		/// at most once and can be removed with the same delegate.
		/// </summary>
		protected EventHandler applicationServerStatusEventHandler;

		/// <summary>
		/// Virtual, so a subclass can add its strips by overriding instead of subscribing. The
		/// event is raised only when it has at least one subscriber.
		/// </summary>
		protected virtual void OnCreateToolStrips()
		{
			if (CreateToolStrips != null)
			{
				CreateToolStrips(this, EventArgs.Empty);
			}
		}

		protected virtual void OnCreateMenuStrips()
		{
			if (CreateMenuStrips != null)
			{
				CreateMenuStrips(this, EventArgs.Empty);
			}
		}

		protected virtual void OnCreateSliders()
		{
			if (CreateSliders != null)
			{
				CreateSliders(this, EventArgs.Empty);
			}
		}

		protected void OnStatusLabelHyperLinkedPressed()
		{
			if (StatusLabelHyperLinkedPressed != null)
			{
				StatusLabelHyperLinkedPressed(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Refreshes the master, cache and job-engine icons from the application context. The
		/// status event can arrive on any thread, so off the UI thread the call is re-posted with
		/// BeginInvoke, which does not block. It is skipped once the form is disposed, and then the
		/// method returns so the update itself runs only on the UI thread.
		/// </summary>
		private void ApplicationContext_ApplicationServerStatus(object sender, System.EventArgs e)
		{
			if (this.InvokeRequired)
			{
				if (!this.IsDisposed)
				{
					this.BeginInvoke(new System.EventHandler(
							this.ApplicationContext_ApplicationServerStatus), 
							new object[] {sender, e});
				}
				return;
			}
			
			// The cache icon is touched only when the runtime context is cached. Otherwise it
			// keeps whatever image it had; a null image shows nothing.
			if (PrmApplication.RuntimeContext != null && PrmApplication.RuntimeContext.IsCached)
			{
				if (PrmApplication.ApplicationContext.LocalServerConnected)
				{
					statusLabelCacheServer.Image = imagesStatusBar_PrmForm.Images["CacheServerConnected"];
				}
				else
				{
					statusLabelCacheServer.Image = null;
				}
			}

			if (PrmApplication.ApplicationContext != null)
			{
				if (PrmApplication.ApplicationContext.MasterServerConnected)
				{
					statusLabelMasterServer.Image = imagesStatusBar_PrmForm.Images["ApplicationServerConnected"];
				}
				else
				{
					statusLabelMasterServer.Image = null;
				}

				// JobEngineStatus.Running shows the active icon and Alert shows the alert icon.
				// Every other status, NotRunning included, shows the inactive icon.
				if (PrmApplication.ApplicationContext.JobEngineIsRunning == JobEngineStatus.Running)
				{
					statusLabelJobEngine.Image = imagesStatusBar_PrmForm.Images["JobEngineActive"];
				}
				else if (PrmApplication.ApplicationContext.JobEngineIsRunning == JobEngineStatus.Alert)
				{
					statusLabelJobEngine.Image = imagesStatusBar_PrmForm.Images["JobEngineAlert"];
				}
				else
				{
					statusLabelJobEngine.Image = imagesStatusBar_PrmForm.Images["JobEngineInactive"];
				}
			}
		}

		/// <summary>
		/// Builds a new context menu on each click, listing every job the server reports with its
		/// last-run outcome. When the job engine is NotRunning, a message box is shown and no menu
		/// appears.
		/// </summary>
		private void statusLabelJobEngine_Click(object sender, System.EventArgs e)
		{
			using (new PrmCursor(this))
			{
				PrmContextMenu contextMenu = new PrmContextMenu(components);

				if (PrmApplication.ApplicationContext.JobEngineIsRunning == JobEngineStatus.NotRunning)
				{
					MessageBox.Show(this,"The Job Engine is not currently running, so the list of jobs cannot be displayed.","Job Engine",MessageBoxButtons.OK);
					return;
				}

				// The server result is cast with "as", so any result that is not a DataTable, null
				// included, ends the method without showing a menu.
				DataTable dataTable = SyncTaskManagerClient.StartSyncTask(PrmApplication.RuntimeContext.Server,"cyviRix.PRMAppServer.RunningJobs") as DataTable;
				if (dataTable == null) return;
				
				foreach (DataRow dataRow in dataTable.Rows)
				{
					string itemName;

					PrmToolStripMenuItem menuItem = new PrmToolStripMenuItem ();
					itemName = (string)dataRow["Name"];

					// Each row is labelled by LastRunSuccess. DBNull appends " - Not Run". Only
					// the exact string "False" counts as failure: the item turns red, LastStatus
					// is appended, and a child item is added for inactivating the job. Any other
					// value appends " - Success". Example: Name "Backup", LastRunSuccess "False"
					// and LastStatus "Timeout" give a red "Backup - Timeout".
					if (dataRow["LastRunSuccess"] == System.DBNull.Value) 
					{
						itemName += " - Not Run";
					}
					else
					{
						if (dataRow["LastRunSuccess"] is string && (string)dataRow["LastRunSuccess"] == "False")
						{
							menuItem.ForeColor = Color.Red;
							itemName += " - " + dataRow["LastStatus"]; 
							PrmToolStripMenuItem inactiveMenuItem = new PrmToolStripMenuItem ();
							inactiveMenuItem.Name = "Inactivate Job";
							// inactiveMenuItem_Click casts this Tag to string and parses it as a
							// Guid, so the ID column must hold a Guid in string form.
							inactiveMenuItem.Tag = dataRow["ID"];
							inactiveMenuItem.Click += new System.EventHandler(this.inactiveMenuItem_Click);
							inactiveMenuItem.Text = "Inactivate Job";
							menuItem.DropDownItems.Add(inactiveMenuItem);
						}
						else 
						{
							itemName += " - Success";
						}
					}
					menuItem.Text = itemName;

					contextMenu.Add(menuItem);
				}

				// Display a context menu showing those items
				Point pt = toolStripContainer.BottomToolStripPanel.PointToScreen(
					new Point(statusLabelJobEngine.Bounds.X, statusStrip.Top));
				contextMenu.Show(pt);
			}
		}

		/// <summary>
		/// Marks the job schedule named by the clicked item's Tag as inactive and saves it through
		/// a master object context. The context is disposed when the using block ends.
		/// </summary>
		private void inactiveMenuItem_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateMasterObjectContext())
				{
					JobScheduleFactory jobScheduleFactory = new JobScheduleFactory(objectContext);
					// The Tag set in statusLabelJobEngine_Click must be a Guid string, or the Guid
					// constructor throws.
					Guid id = new Guid((string)((PrmToolStripMenuItem)sender).Tag);
					JobSchedule jobSchedule = jobScheduleFactory.FindObject(id);

					jobSchedule.Inactive = true;
					objectContext.SaveChanges(true); 
				}
			}
		}

		private void statusLabelText_Click(object sender, System.EventArgs e)
		{
			if (this.statusLabelText.IsLink)
			{
				OnStatusLabelHyperLinkedPressed();
			}
		}

		/// <summary>
		/// Adds the application caption prefix to the title unless the title already contains it.
		/// Assigning Text raises TextChanged again, and the Contains check stops that second pass.
		/// Example: with prefix "TEST - ", setting "Orders" produces "TEST - Orders", and the
		/// nested call sees the prefix and does nothing.
		/// </summary>
		private void PrmForm_TextChanged(object sender, EventArgs e)
		{
			if (Utility.IsDesignMode) return;

			if (!string.IsNullOrEmpty(PrmApplication._CaptionPrefix) && !Text.Contains(PrmApplication._CaptionPrefix))
			{
				Text = PrmApplication._CaptionPrefix + Text;
			}
		}

		/// <summary>
		/// Shows or hides the server and job-engine labels for the current user. The call is
		/// marshalled with a synchronous Invoke, so visibility is settled when the method returns.
		/// With no current user, the job-engine and master labels are hidden.
		/// </summary>
		protected void SetStatusLabelVisibility()
		{
			if (Utility.IsDesignMode) return;

			if (this.InvokeRequired) 
			{
				this.Invoke(new SetStatusLabelVisibilityDelegate(this.SetStatusLabelVisibility));
				return;
			}

			if (PrmApplication.RuntimeContext != null)
			{
				// The cache label starts from RuntimeContext.IsCached. The block below can only
				// narrow that, never turn the label on.
				statusLabelCacheServer.Visible = PrmApplication.RuntimeContext.IsCached;
			}

			if (PrmApplication.ApplicationContext != null)
			{
				statusLabelJobEngine.Visible = PrmApplication.ApplicationContext.CurrentUser != null && PrmApplication.ApplicationContext.CurrentUser.Status_JobEngine;
				statusLabelMasterServer.Visible = PrmApplication.ApplicationContext.CurrentUser != null && PrmApplication.ApplicationContext.CurrentUser.Status_MasterServer;
				
				if (statusLabelCacheServer.Visible)
				{
				    // A cached runtime with a user whose Status_CacheServer is false ends with the
				    // cache label hidden.
				    statusLabelCacheServer.Visible = PrmApplication.ApplicationContext.CurrentUser != null &&
				                                     PrmApplication.RuntimeContext.IsCached && PrmApplication.ApplicationContext.CurrentUser.Status_CacheServer;
				}
			}

			// Calls the status handler directly, with a null sender, so the icons are painted now
			// rather than at the next server status event.
			ApplicationContext_ApplicationServerStatus(null, EventArgs.Empty);
		}

		/// <summary>
		/// OnThreadException and OnException are empty virtual hooks at this level.
		/// </summary>
		protected virtual void OnThreadException(object sender, ThreadExceptionEventArgs t)
		{
		}

		protected virtual void OnException(Exception e)
		{
		}

		/// <summary>
		/// Subscribes to ApplicationServerStatus once. The delegate is stored even when
		/// ApplicationContext is null, and a later call then sees a non-null field and does not try
		/// to subscribe again.
		/// </summary>
		protected void SetStatusBar ()
		{
			if (applicationServerStatusEventHandler == null)
			{
				applicationServerStatusEventHandler = 
					new System.EventHandler(
						this.ApplicationContext_ApplicationServerStatus);

				if (PrmApplication.ApplicationContext != null)
				{
					PrmApplication.ApplicationContext.ApplicationServerStatus += 
						applicationServerStatusEventHandler;
				}
			}
		}
		
		/// <summary>
		/// Called from the constructor only at runtime. The provider it creates is released in
		/// Dispose.
		/// </summary>
		protected virtual void TabOrderManagementInitialization()
		{
			tabSchemeProvider = new TabSchemeProvider();
			tabSchemeProvider.SetTabScheme(this, TabOrderManager.TabScheme.AcrossFirst);
		}

		#region public properties

		/// <summary>
		/// The getter creates an empty ControlContext on first read. Assigning one at runtime
		/// pushes it into the child controls through ControlUtility.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ControlContext ControlContext
		{
			get
			{
				if (controlContext == null) controlContext = new ControlContext();
				return controlContext;
			}
			set
			{
				controlContext = value;
				if (!DesignMode)
				{
					ControlUtility.InitFromControlContext(controlContext, this.Controls);
				}
			}
		}

		/// <summary>
		/// Its images are keyed in InitializeComponent, and
		/// ApplicationContext_ApplicationServerStatus looks icons up by those keys.
		/// </summary>
		private System.Windows.Forms.ImageList imagesStatusBar_PrmForm;

		[Browsable(false)]
		public TabSchemeProvider TabSchemeProvider { get { return tabSchemeProvider; } }

		#endregion

		#region protected variables & properties
		protected ControlContext controlContext;
		/// <summary>
		/// Set in OnClosing before the configuration is saved. IsClosed, SwitchToMe, ActiveForm and
		/// the open-form scans treat a form with this flag as gone.
		/// </summary>
		protected bool _IsClosed;
		protected TabSchemeProvider tabSchemeProvider;
		protected PrmToolStripContainer toolStripContainer;
		#endregion

		#region private properties & variables
		/// <summary>
		/// Backs ShowStatusBar. When it is false at load time, OnLoad disposes the status strip.
		/// </summary>
		private bool showStatusBar = true;
		/// <summary>
		/// These three flags gate, in order, saving the form configuration on close, sizing and
		/// loading configuration on load, and saving the tool-strip layout inside
		/// SaveConfiguration.
		/// </summary>
		protected bool autoSaveFormConfiguration = true;
		protected bool autoLoadFormConfiguration = true;
		protected bool saveToolStripConfiguration = true;
		/// <summary>
		/// Filled by LoadConfiguration and applied in OnLoad. The docking element is also the
		/// target that SaveConfiguration hands to the docking manager on close.
		/// </summary>
		private XElement dockingManagerConfiguration;
		private XElement toolStripConfiguration;
		#endregion

		/// <summary>
		/// Started first thing in the constructor. OnShown reports its elapsed time; for forms
		/// other than FormAsync it is then stopped and cleared, so that report happens once.
		/// </summary>
		protected Stopwatch loadStopWatch;
		/// <summary>
		/// A zero-width item placed first in the status strip. AddStatusStripItem inserts at index
		/// 1 so that new items land right after it.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel toolStripBlankNeededForDPI;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        /// <summary>
        /// The order matters here. InitializeComponent creates the status labels that
        /// SetStatusLabelVisibility reads, so it must run first. The runtime-only block resolves
        /// the XML attribute service, sets the tab scheme, registers with the resource tracker and
        /// creates the thread form name.
        /// </summary>
        public PrmForm ()
		{
		    loadStopWatch = new Stopwatch();
		    loadStopWatch.Start();

			// Required for Windows Form Designer support
			this.InitializeComponent();

		    SetStatusLabelVisibility();

		    // Only an unnamed thread is named after the form, so a thread that hosts several forms
		    // keeps the name given by the first one.
		    if (string.IsNullOrEmpty(Thread.CurrentThread.Name))
		    {
		        Thread.CurrentThread.Name = ToString();
		    }

		    // DesignMode is not yet dependable inside a constructor, because the Site is assigned
		    // afterwards; Utility.IsDesignMode is checked as well for that reason. The block reads
		    // PrmApplication.ApplicationContext without a null check, so a runtime construction
		    // needs an application context.
		    if (!this.DesignMode && !Utility.IsDesignMode)
		    {
		        _readXmlFindAttributesService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IReadXmlFindAttributesService>();
		        TabOrderManagementInitialization();

		        resourceTracker.AddResource(GetType().Name, new StackTrace(true).ToString(), this);

		        threadFormName = new PrmThreadFormName(GetType().FullName);
		    }
		}

		private global::Prm.Client.UtilityLibrary.PrmThreadFormName threadFormName;
		protected readonly IReadXmlFindAttributesService _readXmlFindAttributesService;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
		{   
			// Managed cleanup: unhook the link click, drop the tracker entry, and dispose the
			// container, which owns the image list and any temporary-status timer. Then dispose
			// the tab provider, unsubscribe the server status handler and dispose the thread form
			// name. base.Dispose and UnsubscribeStaticWindowsEvents run for both values of
			// disposing.
			if (disposing)
			{   
				if (statusLabelText != null && statusLabelText.IsLink)
				{
					// A new delegate built from the same target and method compares equal to the
					// one added, so this removes the handler that SetStatusText attached.
					this.statusLabelText.Click -= new System.EventHandler(this.statusLabelText_Click);
				}
				
				resourceTracker.DisposeResource(this);

				if (components != null)
				{
					components.Dispose();
				}

				if (tabSchemeProvider != null)
				{
					tabSchemeProvider.Dispose();
				}
				
				if (applicationServerStatusEventHandler != null)
				{
					if (PrmApplication.ApplicationContext != null)
					{
						PrmApplication.ApplicationContext.ApplicationServerStatus -= 
							applicationServerStatusEventHandler;
					}

					applicationServerStatusEventHandler = null;
				}

				if (threadFormName != null)
				{
                    threadFormName.Dispose();
				}
			}

			base.Dispose( disposing );
			Uty.UnsubscribeStaticWindowsEvents(this);

		}

		/// <summary>
		/// Any exception thrown while a message is processed is shown modelessly instead of
		/// escaping the message loop. The message is then treated as handled.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			try
			{
				base.WndProc(ref m);
			}
			catch (Exception e)
			{
				ExceptionUI.DisplayModelessException(e);
			}
		}

        /// <summary>
        /// Override our ShowDialog method to trap unhandled exceptions
        /// </summary>
        /// <returns></returns>
        public new System.Windows.Forms.DialogResult ShowDialog()
        {
            // ShowDialog is hidden with "new", not overridden, so the exception trap applies only
            // when the call is made through a PrmForm-typed reference. A caught exception is
            // displayed, and the dialog result becomes Cancel.
            try
            {
                return base.ShowDialog();
            }
            catch (Exception ex)
            {
                // Catch any unhandled exceptions thrown by the form being shown.
                ExceptionUI.DisplayException(ex);
            }
            return System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Override ShowDialog to trap unhandled exceptions
        /// </summary>
		/// <param name="window">Owner window</param>
        /// <returns></returns>
        public new System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window window)
        {
            try
            {
                return base.ShowDialog(window);
            }
            catch (Exception ex)
            {
                // Catch any unhandled exceptions thrown by the form being shown.
                ExceptionUI.DisplayException(ex);
            }
            return System.Windows.Forms.DialogResult.Cancel;
        }

        protected override void OnActivated(EventArgs e)
		{
			// Records this form as ActiveForm, but only if it is in the open-form list; see
			// SetActiveForm.
			base.OnActivated(e);

			SetActiveForm();
		}

		protected override void OnDeactivate(EventArgs e)
		{
			// An ObjectDisposedException raised while the form is deactivated is swallowed, so
			// disposal during deactivation does not surface an error.
			try
			{
				base.OnDeactivate(e);
			}
			catch (ObjectDisposedException)
			{
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// In the designer, and without an application context, only the base load runs.
			if (DesignMode) return;

			if (PrmApplication.ApplicationContext == null) return;

			this.Icon = PrmApplication._ProductIcon;

			// Only modeless top-level forms take part in form switching. SwitchForm returns true
			// when an equal form is already open; in that case _formSwitched makes OnClosing skip
			// its prompts and saving, and Close is posted so that it runs after the load
			// completes. When no match is found, SwitchForm adds this form to the open list.
			if (!Modal && TopLevel)
			{
				if (SwitchForm(this, true))
				{
					_formSwitched = true;
					// Close the window after it is loaded
					BeginInvoke(new MethodInvoker(Close));
					return;
				}
			}

			// PrmSuspendLayout suspends layout for the whole block, so the strip and size changes
			// below are laid out together.
			using (new PrmSuspendLayout(this))
			{
				toolStripContainer.InitializeDockingManager();

				// FormAsync skips the initial size, the strip-creation events and the saved
				// configuration. Auto-complete and the status bar below still apply to it.
				if (!(this is FormAsync))
				{
					if (autoLoadFormConfiguration)
					{
						// The size and window state are set before any strips are created.
						SetInitialFormSize();
					}

					OnCreateMenuStrips();

					OnCreateToolStrips();

					OnCreateSliders();

					// The default item order is applied before the saved configuration is loaded,
					// so a saved layout overrides the default.
					toolStripContainer.SetDefaultToolStripContainerItemOrder();


				if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.SaveFormAttributes && autoLoadFormConfiguration)
					{
						// Fills dockingManagerConfiguration and toolStripConfiguration. The block
						// below applies each one only if it was found.
						LoadConfiguration(ConfigurationName);
					}

					if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null)
					{
						if (dockingManagerConfiguration != null && PrmApplication.ApplicationContext.SaveFormAttributes && this.toolStripContainer.DockingManager != null)
						{
							toolStripContainer.DockingManager.LoadConfiguration(this.dockingManagerConfiguration);
						}

						if (toolStripConfiguration != null && PrmApplication.ApplicationContext.SaveFormAttributes)
						{
							toolStripContainer.LoadConfiguration(this.toolStripConfiguration);
						}
					}
				}

				if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null && PrmApplication.ApplicationContext.CurrentUser.AutoComplete && PrmApplication.ApplicationContext.SaveFormAttributes)
				{
					// Loads saved auto-complete entries for the child controls, keyed by this
					// form's Name.
					DOControlUtility.LoadAutoComplete(this.Name, this.Controls);
				}

				if (!showStatusBar)
				{
					// The strip is disposed rather than hidden. ShowStatusBar reads the same
					// field, so SetStatusBar below runs only when the bar is kept.
					statusStrip.Dispose();
				}

				if (ShowStatusBar)
				{
					SetStatusBar();
				}

				if (FormBorderStyle != FormBorderStyle.Sizable)
				{
					// Fixed-size borders get no sizing grip on the status strip.
					this.statusStrip.SizingGrip = false;
				}
			}
		}

		private bool _formSwitched = false;

		protected override void OnShown(EventArgs e)
		{
			// Reports how long the form took from construction until it was first shown.
			base.OnShown(e);

			if (DesignMode) return;

			if (this.loadStopWatch != null)
			{
				// The name appears once when the type name equals Name. Example: type OrderForm
				// with Name OrderForm gives "Shown OrderForm in 350ms", and with Name orders1 it
				// gives "Shown OrderForm orders1 in 350ms".
				string msg = (this.GetType().Name == this.Name) ?
						string.Format("Shown {0} in {1}ms", this.Name, loadStopWatch.ElapsedMilliseconds) :
						string.Format("Shown {0} {1} in {2}ms", this.GetType().Name, this.Name, loadStopWatch.ElapsedMilliseconds);

				this.SetTemporaryStatusText(msg);
				if (PrmApplication.TracePerformance.IsTraceInformationEnabled)
				{
					PrmApplication.TracePerformance.TraceInformation(msg);
				}

				// FormAsync keeps its stopwatch running and records no Open statistic here.
				if (!(this is FormAsync))
				{
					StatsClientPerformanceHandler.AddItem(this.Name, this.StatsName, "Open", loadStopWatch.ElapsedMilliseconds);
					loadStopWatch.Stop();
					loadStopWatch = null;
				}
			}
		}

		/// <summary>
		/// Besides setting the caption, the setter renames this form's tracker entry to
		/// "TypeName-caption".
		/// </summary>
		public override string Text
		{
			get { return base.Text; }
			set
			{
				base.Text = value;
				ResourceTracker.SetClassName(this.GetType().Name + "-" + value, this);
			}
		}

		/// <summary>
		/// Cleanup on close. Designer forms and forms that were switched away close at once. When
		/// the main form closes, the user is asked to confirm and every other tracked form is
		/// closed first. Then the form is marked closed, removed from the list if it is modeless,
		/// and its configuration and auto-complete data are saved.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			if (DesignMode)
			{
				base.OnClosing(e);
				return;
			}
			
			// Only an instance whose exact type is PrmForm clears Cancel here; subclasses keep
			// whatever earlier handlers set.
			if (this.GetType() == typeof(PrmForm)) e.Cancel = false;

			if (this._formSwitched)
			{
				base.OnClosing(e);
				return;
			}

			// With no application context the method returns before base.OnClosing, so Closing
			// subscribers are not raised in that case.
			if (PrmApplication.ApplicationContext == null) return;

			// Need to exit the application (close all forms)
			if (PrmApplication.ApplicationContext.MainForm == this)
			{
				// Check for any other open PrmForms
				// Only warn the user to close the application if there are
				//	currently other forms open
				if (openForms.Count >= 1 && PrmApplication.ApplicationContext.CurrentUser != null)
				{
					// Answering No cancels the close and leaves every form open.
					if (MessageBox.Show(
						this,
						"Are you sure you want to close PRM? Any unsaved data will be lost.",
						"Application Close",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) == DialogResult.No)
					{
						e.Cancel = true;
						return;
					}
				}

				// Close all open PrmForms to shut the application down
				//	including the MainForm since we are exiting the
				//	application
				ExceptionUI.appClosing = true;

				// CloseAllForms(this) skips the main form. A false result means some form refused
				// to close, so the closing flag is reset and this close is cancelled.
				if (!CloseAllForms(this))
				{
					ExceptionUI.appClosing = false;
					e.Cancel = true;
					return;
				}
			}

			// This will change the cursor to a wait cursor when the form
			// closes and then set it to the default afterwards
			using (new PrmCursor(this))
			{
				// Set before the form is removed and its configuration saved, so concurrent
				// switching or lookups already treat the form as closed.
				_IsClosed = true;

				if (!Modal && ! _formSwitched)
				{
					RemoveForm(this); // Remove the form from the list
				}
				// Saves under ConfigurationName only while a user is logged in and form attributes
				// are being saved.
				if (autoSaveFormConfiguration && !DesignMode && PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null && PrmApplication.ApplicationContext.SaveFormAttributes)
				{
					SaveConfiguration(ConfigurationName);
				}

				if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null && PrmApplication.ApplicationContext.CurrentUser.AutoComplete && PrmApplication.ApplicationContext.SaveFormAttributes)
				{
					DOControlUtility.SaveAutoComplete(this.Controls);
				}

				base.OnClosing(e);
			}
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// The modifier bits are masked off, so Ctrl+F12 or Shift+F12 also match F12, while the
			// full keyData is passed to the snapshot.
			Keys key = (keyData & Keys.KeyCode);
			
			#region show memory
			// Only when the ShowGDI hidden feature is on does F12 take a performance snapshot and
			// consume the key. Any failure falls through to the normal dialog-key handling.
			if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CheckHiddenFeatures("ShowGDI"))
			{
				try
				{
					if (key == Keys.F12)
					{
						PrmClientPerformance.TakeSnapShot(keyData);
						return true;
					}
				}
				catch (Exception)
				{
				}
			}
			#endregion

			return base.ProcessDialogKey(keyData);
		}     

		/// <summary>
		/// Searches depth-first, descending into a control's children before moving to its next
		/// sibling. Names are compared case-insensitively, the first match in collection order is
		/// returned, and the result is null when nothing matches.
		/// </summary>
		protected System.Windows.Forms.Control FindControl(string name, System.Windows.Forms.Control.ControlCollection controls)
		{
			foreach (System.Windows.Forms.Control control in controls)
			{
				if (String.Compare(control.Name, name, true) == 0)
				{ 
					return control;
				}
				else
				{
					if (control.Controls.Count > 0)
					{
						System.Windows.Forms.Control ubc = FindControl(name, control.Controls);
						if (ubc != null)
						{
							return ubc;
						}
					}
				}
			}
			return null;
		}

        /// <summary>
        /// Restores the saved size, position and window state for sizable forms when a user is
        /// logged in. A user with MaximizeForms set always gets a maximized window and the saved
        /// values are ignored.
        /// </summary>
        protected virtual void SetInitialFormSize()
		{
			if (PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null) return;

			if (this.FormBorderStyle != FormBorderStyle.Sizable)
				return;

			if (PrmApplication.ApplicationContext.CurrentUser.MaximizeForms)
			{
				this.WindowState = FormWindowState.Maximized;
				return;
			}
			
			System.Xml.Linq.XElement formConfiguration = null;

			try
			{
				bool isDesktopBounds = false;
				formConfiguration = PrmApplication.ApplicationContext.CurrentUser.GetConfiguration(ConfigurationName, false);

				if (formConfiguration != null)
				{
					// A missing attribute reads as -1, and bounds are applied only when all four
					// are present. A stored value of exactly -1 is therefore treated as missing
					// too.
					int top = XUtil.GetAttributeValue(formConfiguration, "Top", -1);
					int left = XUtil.GetAttributeValue(formConfiguration, "Left", -1);
					int width = XUtil.GetAttributeValue(formConfiguration, "Width", -1);
					int height = XUtil.GetAttributeValue(formConfiguration, "Height", -1);

					if ((top != -1) && (left != -1) && (width != -1) && (height != -1))
					{
						// set the Desktop Bounds
						Rectangle bounds = new Rectangle(left, top, width, height);
						this.DesktopBounds = bounds;
						isDesktopBounds = true;
					}

					// A missing WindowState defaults to Normal. The stored text is converted with
					// the FormWindowState type converter, and only when it differs, ignoring case,
					// from the current state.
					string formWindowStateString = XUtil.GetAttributeValue<string>(formConfiguration, "WindowState", FormWindowState.Normal.ToString());
					if (string.Compare(this.WindowState.ToString(), formWindowStateString, true) != 0)
						this.WindowState = (FormWindowState)TypeDescriptor.GetConverter(typeof(FormWindowState)).ConvertFrom(formWindowStateString);

					// need to verify it is visible on the desktop (cant do it if 
					// window is minimized or maximized)
					if (isDesktopBounds)
						Uty.VerifyWindowIsVisible(this, false);
				}
			}
			catch
			{
				// Any failure detaches this form's configuration element from its parent, so the
				// bad data is not read again, and logs at debug level.
				if (formConfiguration != null)	formConfiguration.Remove();

				if (log.IsDebugEnabled)
				{
					PrmForm.log.Debug("Error in \"Application Configuration\" file loading the form's configuration, the \"Application Configuration\" file has been reset.");
				}
			}

			if (FormBorderStyle == FormBorderStyle.Sizable)
			{
				// A sizable form whose minimum width or height is zero gets a 400 x 300 minimum.
				if (this.MinimumSize.Width == 0 || this.MinimumSize.Height == 0)
				{
					this.MinimumSize = new Size (400, 300);
				}
			}
		}

        /// <summary>
		/// This method gets configuration information given the arguments
		/// passed into the query
		/// </summary>
		/// <param name="name"></param>
		public virtual void LoadConfiguration(string name)
		{
			// An empty name falls back to ConfigurationName. Both sections are read from the
			// user's configuration under the DockingConfig and ToolStripConfiguration keys. With
			// no current user, both fields keep their previous values.
			try
			{
				if (String.IsNullOrEmpty(name)) 
				{
					name = ConfigurationName;
				}

                if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null)
				{
					dockingManagerConfiguration = PrmApplication.ApplicationContext.CurrentUser.GetConfiguration(name, "DockingConfig");
					
					toolStripConfiguration = PrmApplication.ApplicationContext.CurrentUser.GetConfiguration(name, "ToolStripConfiguration");
				}
			}
			catch
			{
				if (PrmApplication.ApplicationContext != null)
				{
					// On failure, each section that was already read is detached from its parent,
					// and the error is logged at debug level.
					if (toolStripConfiguration != null)
					{
						toolStripConfiguration.Remove();
					}

					if (dockingManagerConfiguration != null)
					{
						dockingManagerConfiguration.Remove();
					}

					if (PrmForm.log.IsDebugEnabled)
					{
						PrmForm.log.Debug("Error in \"Application Configuration\" file loading the form's configuration, the \"Application Configuration\" file has been reset.");
					}
				}
			}
		}

		/// <summary>
		///  This method saves the configuration information for an item.
		/// </summary>
		/// <param name="name"></param>
		public virtual void SaveConfiguration(string name)
		{

            // Writes the window placement, docking layout and tool-strip layout into the user's
            // configuration. An invisible or minimized form saves nothing. An empty name falls
            // back to Name, whereas OnClosing passes ConfigurationName.
            if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null)
			{
				if (!this.Visible)
					return;

				if (WindowState == FormWindowState.Minimized)
				{
					// If the window is minimized (unlikely), don't save
					//	the configuration
					return;
				}

				if (String.IsNullOrEmpty(name))
				{
					name = this.Name;
				}

				// True asks GetConfiguration to provide the element for writing. Placement is
				// written only when the user has not chosen MaximizeForms.
				XElement configuration = PrmApplication.ApplicationContext.CurrentUser.GetConfiguration(name, true);
				if (configuration != null && 
					PrmApplication.ApplicationContext.CurrentUser.MaximizeForms == false)
				{
					// The two attribute sets exclude each other. A Normal window stores Top, Left,
					// Width and Height and drops WindowState; a maximized window stores
					// WindowState and drops the bounds, so SetInitialFormSize sees just one of
					// them.
					if (WindowState == FormWindowState.Normal)
					{
						// Only save the size and position of the item if it is in
						//	the normal state.  If it is maximized/minimized, just
						//	save that state.
						configuration.SetAttributeValue(
							"Top", this.DesktopBounds.Top);
						configuration.SetAttributeValue(
							"Left", this.DesktopBounds.Left);
						configuration.SetAttributeValue(
							"Width", this.DesktopBounds.Width);
						configuration.SetAttributeValue(
							"Height", this.DesktopBounds.Height);
						XUtil.RemoveAttribute(configuration, "WindowState");
					}
					else
					{
						configuration.SetAttributeValue(
							"WindowState", this.WindowState);
						XUtil.RemoveAttribute(configuration, "Top");
						XUtil.RemoveAttribute(configuration, "Left");
						XUtil.RemoveAttribute(configuration, "Width");
						XUtil.RemoveAttribute(configuration, "Height");
					}
				}

				// Docking state is written into the element that LoadConfiguration read earlier. A
				// failure here is reported, and the tool-strip layout is still saved.
				if (this.toolStripContainer.DockingManager != null && PrmApplication.ApplicationContext.SaveFormAttributes)
				{
					try
					{
						this.toolStripContainer.DockingManager.SaveConfiguration(this.dockingManagerConfiguration);
					}
					catch (Exception ex)
					{
						ExceptionUI.ReportException(
							ex, new StackTrace (), 
							"Saving the Docking Configuration", 
							ErrorReport.Origins.Client);
					}
				}

				if (PrmApplication.ApplicationContext.SaveFormAttributes && this.saveToolStripConfiguration)
				{
					toolStripContainer.SaveConfiguration(configuration);
				}
			}
		}

		/// <summary>
		/// Designer-generated setup. The image keys set here, by index 0 to 7, are the names the
		/// status handler looks up. Status strip items are ordered: DPI blank, text, process text,
		/// master, cache, job engine. TextChanged is wired to the caption prefixer and
		/// HelpRequested to OnHelpRequested.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrmForm));
            this.imagesStatusBar_PrmForm = new System.Windows.Forms.ImageList(this.components);
            this.toolStripContainer = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripContainer();
            this.statusStrip = new cyviRix.Prm.Client.UI.BaseControls.PrmStatusStrip();
            this.toolStripBlankNeededForDPI = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabelText = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripStatusLabel();
            this.statusProcessText = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripStatusLabel();
            this.statusLabelMasterServer = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripStatusLabel();
            this.statusLabelCacheServer = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripStatusLabel();
            this.statusLabelJobEngine = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // imagesStatusBar_PrmForm
            // 
            this.imagesStatusBar_PrmForm.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagesStatusBar_PrmForm.ImageStream")));
            this.imagesStatusBar_PrmForm.TransparentColor = System.Drawing.Color.Transparent;
            this.imagesStatusBar_PrmForm.Images.SetKeyName(0, "CacheServerConnected");
            this.imagesStatusBar_PrmForm.Images.SetKeyName(1, "ApplicationServerConnected");
            this.imagesStatusBar_PrmForm.Images.SetKeyName(2, "JobEngineInactive");
            this.imagesStatusBar_PrmForm.Images.SetKeyName(3, "JobEngineActive");
            this.imagesStatusBar_PrmForm.Images.SetKeyName(4, "JobEngineAlert");
            this.imagesStatusBar_PrmForm.Images.SetKeyName(5, "ReplicationStopped");
            this.imagesStatusBar_PrmForm.Images.SetKeyName(6, "ReplicationErrors");
            this.imagesStatusBar_PrmForm.Images.SetKeyName(7, "ReplicationOK");
            // 
            // toolStripContainer
            // 
            // 
            // toolStripContainer.BottomToolStripPanel
            // 
            this.toolStripContainer.BottomToolStripPanel.Controls.Add(this.statusStrip);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(786, 284);
            this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripContainer.Name = "toolStripContainer";
            this.toolStripContainer.Size = new System.Drawing.Size(786, 332);
            this.toolStripContainer.TabIndex = 1;
            this.toolStripContainer.Text = "prmToolStripContainer1";
            // 
            // statusStrip
            // 
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBlankNeededForDPI,
            this.statusLabelText,
            this.statusProcessText,
            this.statusLabelMasterServer,
            this.statusLabelCacheServer,
            this.statusLabelJobEngine});
            this.statusStrip.Location = new System.Drawing.Point(0, 0);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new System.Drawing.Size(786, 23);
            this.statusStrip.TabIndex = 0;


            this.BackColor = UIStandard.BackgroundColor;
            // 
            // toolStripBlankNeededForDPI
            // 
            this.toolStripBlankNeededForDPI.Name = "toolStripBlankNeededForDPI";
            this.toolStripBlankNeededForDPI.Size = new System.Drawing.Size(0, 18);
            // 
            // statusLabelText
            // 
            this.statusLabelText.AutoSize = false;
            this.statusLabelText.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusLabelText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusLabelText.Max = 70;
            this.statusLabelText.Name = "statusLabelText";
            this.statusLabelText.Pos = -1;
            this.statusLabelText.Size = new System.Drawing.Size(730, 18);
            this.statusLabelText.Spring = true;
            this.statusLabelText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusProcessText
            // 
            this.statusProcessText.AutoSize = true;
            this.statusProcessText.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusProcessText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusProcessText.Max = 50;
            this.statusProcessText.Name = "statusProcessText";
            this.statusProcessText.Pos = -1;
            this.statusProcessText.Size = new System.Drawing.Size(830, 18);
            this.statusProcessText.Spring = true;
            this.statusProcessText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.statusProcessText.Visible = false;
            // 
            // statusLabelMasterServer
            // 
            this.statusLabelMasterServer.AutoSize = false;
            this.statusLabelMasterServer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusLabelMasterServer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.statusLabelMasterServer.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.statusLabelMasterServer.Max = 100;
            this.statusLabelMasterServer.Name = "statusLabelMasterServer";
            this.statusLabelMasterServer.Pos = -1;
            this.statusLabelMasterServer.Size = new System.Drawing.Size(1, 18);
            this.statusLabelMasterServer.ToolTipText = "Currently connected to the Master Application Server";
            // 
            // statusLabelCacheServer
            // 
            this.statusLabelCacheServer.AutoSize = false;
            this.statusLabelCacheServer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusLabelCacheServer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.statusLabelCacheServer.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.statusLabelCacheServer.Max = 100;
            this.statusLabelCacheServer.Name = "statusLabelCacheServer";
            this.statusLabelCacheServer.Pos = -1;
            this.statusLabelCacheServer.Size = new System.Drawing.Size(20, 18);
            this.statusLabelCacheServer.ToolTipText = "Currently connected to the Cache Application Server";
            // 
            // statusLabelJobEngine
            // 
            this.statusLabelJobEngine.AutoSize = false;
            this.statusLabelJobEngine.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusLabelJobEngine.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.statusLabelJobEngine.Name = "statusLabelJobEngine";
            this.statusLabelJobEngine.Size = new System.Drawing.Size(20, 18);
            this.statusLabelJobEngine.ToolTipText = "Shows whether the job engine is currently functioning";
            this.statusLabelJobEngine.Click += new System.EventHandler(this.statusLabelJobEngine_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // PrmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(786, 332);
            this.Controls.Add(this.toolStripContainer);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PrmForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TextChanged += new System.EventHandler(this.PrmForm_TextChanged);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.OnHelpRequested);
            this.toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);

		}


		/// <summary>
		/// create a thread to run the form in the parameter
		/// should always be called from the main thread
		/// </summary>
		/// <param name="formClass">the form class to run</param>
		public static void StartThreadedForm(string formClass)
		{
			// The null binds as the parameter array itself, so CreateForm later calls the form
			// type's parameterless constructor.
			StartThreadedForm(formClass, null);
		}

		/// <summary>
		/// create a thread to run the form in the parameter, with any specified
		/// optional parameters
		/// should always be called from the main thread
		/// </summary>
		/// <param name="formClass">the form class to run</param>
		/// <param name="parameters">the parameters to assign</param>
		public static void StartThreadedForm(string formClass, params object[] parameters)
		{
			// The class name is resolved by partial name. An unknown name throws
			// ApplicationException before any thread is created.
			Type _classType = TypeResolver.GetTypeWithPartialName(formClass, true);
			if (_classType == null)
			{
				throw new ApplicationException("The class type " + formClass + " could not be found");
			}

			StartThreadedForm(_classType, parameters);
		}

		/// <summary>
		/// The factory ignores the type and parameter array. The identifier is stored only as the
		/// first parameter, which appears in the memory log line written after the form closes.
		/// </summary>
		public static void StartThreadedForm<T>(Func<T> createForm, object identifier) where T : PrmForm
		{
			formThread thread = formThread.Create(createForm,identifier);
			thread.Go();
		}
		/// <summary>
		/// Fire and forget: the thread is started and the method returns without waiting. Creation
		/// errors are shown on the form thread and are not rethrown to the caller.
		/// </summary>
		public static void StartThreadedForm(Type _classType, object[] parameters)
		{
			formThread thread = new formThread(_classType);
			thread.Parameters = parameters;
			thread.Go();
		}

		/// <summary>
		/// create a thread to run the fromEdit in the parameter, with any specified
		/// optional parameters
		/// should always be called from the main thread
		/// </summary>
		/// <param name="caption">the caption for the dialog</param>
		/// <param name="controlType">the type of the control to host in the looseform</param>
		/// <param name="parameters">the parameters to send to the control, after the form instance</param>
		public static FormEdit StartThreadedFormEdit(string caption, Type controlType, params object[] parameters)
		{
			// FormEdit receives, in order, the caption, the control type resolved again by its
			// full name, and then the caller's parameters. Its constructor must accept that order.
			List<object> args = new List<object>();
			args.Add(caption);
			args.Add(TypeResolver.GetTypeWithPartialName(controlType.FullName, true));
			args.AddRange(parameters);
			return ReturnStartThreadedForm(typeof(FormEdit),null,args.ToArray()) as FormEdit;
		}

		/// <summary>
		/// Without a show handle, a FormAsync is given the start handle itself, so this call blocks
		/// until the FormAsync signals it or creation fails.
		/// </summary>
		public static FormAsync StartThreadedFormAsync(Type controlType, params object[] args)
		{
			List<object> parameters = new List<object>();
			parameters.Add(controlType);
			parameters.AddRange(args);

			return ReturnStartThreadedForm(typeof(FormAsync), null, parameters.ToArray()) as FormAsync;
		}

		public static FormAsync StartThreadedFormAsync(Type controlType, out System.Threading.EventWaitHandle showForm, params object[] args)
		{
			List<object> parameters = new List<object>();
			parameters.Add(controlType);
			parameters.AddRange(args);
			// Manual-reset and unsignalled. The new thread creates the form, releases the caller,
			// and then waits on this handle before it runs the message loop, so the form is not
			// shown until the caller sets it.
			showForm = new EventWaitHandle(false, EventResetMode.ManualReset);

			return ReturnStartThreadedForm(typeof(FormAsync), showForm, parameters.ToArray()) as FormAsync;
		}


		/// <summary>
		/// create a thread to run the form in the parameter, with any specified
		/// optional parameters
		/// should always be called from the main thread
		/// </summary>
		/// <param name="formClass">the form class to run</param>
		/// <param name="parameters">the parameters to assign</param>
		public static PrmForm ReturnStartThreadedForm(string formClass, object[] parameters)
		{
			// Same name resolution as StartThreadedForm, but the caller waits for the form and
			// gets it back.
			Type _classType = TypeResolver.GetTypeWithPartialName(formClass, true);
			if (_classType == null)
			{
				throw new ApplicationException("The class type " + formClass + " could not be found");
			}

			return ReturnStartThreadedForm(_classType, null, parameters);
		}

		/// <summary>
		/// create a thread to run the form in the parameter, with any specified
		/// optional parameters
		/// should always be called from the main thread
		/// </summary>
		/// <param name="type">the form class to run</param>
		/// <param name="parameters">the parameters to assign</param>
		public static PrmForm ReturnStartThreadedForm(Type type, object[] parameters)
		{
			return ReturnStartThreadedForm(type, null, parameters);
		}

		/// <summary>
		/// Creates the form on the thread owning controlToInvoke through a synchronous Invoke. No
		/// new thread or message loop is started.
		/// </summary>
		public static PrmForm ReturnStartFormOnThread(ISynchronizeInvoke controlToInvoke, Type type, object[] parameters)
		{
			return ReturnStartFormOnThread(controlToInvoke, type, null, parameters);
		}


		/// <summary>
		/// create a thread to run the form in the parameter, with any specified
		/// optional parameters
		/// should always be called from the main thread
		/// </summary>
		/// <param name="type">the form class to run</param>
		/// <param name="parameters">the parameters to assign</param>
		public static PrmForm ReturnStartThreadedForm(Type type, EventWaitHandle showForm, object[] parameters)
		{
			formThread thread = new formThread(type, showForm);
			thread.Parameters = parameters;
			thread.Go();

			// Blocks until the worker signals: after creation, when a FormAsync without a show
			// handle signals, or in the worker's finally block on failure.
			thread.WaitForStart.WaitOne();

			// Reading Exception also clears the thread's start handle. A creation error captured
			// on the worker thread is rethrown here on the caller's thread.
			if (thread.Exception != null)
			{
				// there was a problem
				throw thread.Exception;
			}

			return thread.Form;
		}
		public static PrmForm ReturnStartFormOnThread(ISynchronizeInvoke controlToInvoke, Type type, EventWaitHandle showForm, object[] parameters)
		{
			// This constructor already ran the creation through the control's thread, so the wait
			// below returns once that work has finished.
			formThread thread = new formThread(type, formThread.CreateForm, showForm, controlToInvoke, parameters);

			thread.WaitForStart.WaitOne();

			if (thread.Exception != null)
			{
				// there was a problem
				throw thread.Exception;
			}
			return thread.Form;

		}



		/// <summary>
		/// this class will start a new form in a new thread
		/// </summary>
		public class formThread
		{
			/// <summary>
			/// the type of the class
			/// </summary>
			private Type _classType;

			/// <summary>
			/// the running thread
			/// </summary>
			private Thread _thread;

			/// <summary>
			/// the parameters for the paramter
			/// </summary>
			private object[] parameters;

			/// <summary>
			/// wait for method to run to signal that the form is there
			/// </summary>
			private EventWaitHandle waitForStart;

			/// <summary>
			/// signal that the form can be shown - this is used to run forms on the 
			/// main thread and just let them have a different message pump (the main 
			/// thread one caused issues with one handle crossing threads)
			/// </summary>
			private EventWaitHandle showForm;

			/// <summary>
			/// this is the form that is created on the other thread
			/// </summary>
			private PrmForm form;

			/// <summary>
			/// this is any exception that occurred when trying to create a the 
			/// form 
			/// </summary>
			private Exception exception;

			/// <summary>
			/// Factory that turns a form type and constructor arguments into the form. CreateForm
			/// is the default one.
			/// </summary>
			private readonly Func<Type, object[], PrmForm> _createForm;

			public formThread(Type classType)
				: this(classType, CreateForm)
			{

			}

			/// <summary>
			/// Passes a null show handle and null constructor parameters, creating the form on
			/// controlToInvoke's thread.
			/// </summary>
			public formThread(Type classType,Control controlToInvoke)
				: this(classType, CreateForm, null, controlToInvoke,null)
			{

			}

			public formThread(Type classType, EventWaitHandle showForm)
				: this(classType)
			{
				// The new-thread variant plus a handle that holds back the message loop until it
				// is set.
				this.showForm = showForm;
			}

            public formThread(Type classType, EventWaitHandle showForm, ISynchronizeInvoke controlToInvoke)
                : this(classType, CreateForm, showForm, controlToInvoke, null)
            {

            }

			/// <summary>
			/// Prepares, but does not start, a dedicated thread named after the form type. Windows
			/// Forms needs a single-threaded apartment for clipboard, drag-and-drop and COM
			/// controls. Go starts the thread.
			/// </summary>
			public formThread(Type classType, Func<Type, object[], PrmForm> createForm)
			{
				waitForStart = new EventWaitHandle(false, EventResetMode.ManualReset);
				_classType = classType;
				_thread = new Thread(CreateThreadedForm);
				_thread.Name = _classType.ToString();
				_thread.SetApartmentState(ApartmentState.STA);

				_createForm = createForm;
			}

			// called when on a specific thread, not _this_ thread

			public formThread(Type classType, Func<Type, object[], PrmForm> createForm,EventWaitHandle showForm,ISynchronizeInvoke controlToInvoke,object[]ctorParameters)
			{
				waitForStart = new EventWaitHandle(false, EventResetMode.ManualReset);
				_classType = classType;
				_createForm = createForm;
				this.showForm = showForm;
				parameters = ctorParameters;

				if (controlToInvoke != null)
				{
					if (controlToInvoke.InvokeRequired)
					{
						controlToInvoke.Invoke(new MethodInvoker(SetupFormOnSpecificThread), null);
					}
					else
					{
						SetupFormOnSpecificThread();
					}
				}
				
			}

			private void SetupFormOnSpecificThread()
			{
				CreateFormOnThread(); // create the form

				//just reuse the thread - 
				_thread = Thread.CurrentThread;
			}

			/// <summary>
			/// Start the thread
			/// </summary>
			public void Go()
			{
				_thread.Start();
			}

			public static formThread Create<T>(Func<T> createForm,object identifier) where T : PrmForm
			{
				// The lambda discards the type and parameter array and calls the caller's factory.
				var thread =  new formThread(typeof(T),(Type x,object[] y)=>createForm());
				thread.Parameters = new object[]
				{
					identifier
				};

				return thread;
			}

			/// <summary>
			/// With null parameters, the parameterless constructor is used; otherwise the
			/// constructor matching the arguments. A type that is not a PrmForm yields null.
			/// Activator wraps constructor exceptions in TargetInvocationException, which is why
			/// the callers examine InnerException.
			/// </summary>
			internal static PrmForm CreateForm(Type formType, object[] ctorParams)
			{
				PrmForm result;
				if (ctorParams == null)
				{
					result = Activator.CreateInstance(formType) as PrmForm;
				}
				else
				{
					result = Activator.CreateInstance(formType, ctorParams) as PrmForm;
				}
				return result;
			}

			/// <summary>
			/// Create the form and set the visible properties.
			/// </summary>
			[STAThread]
			private void CreateFormOnThread()
			{
				try
				{
					// The static lock lets only one form be constructed at a time across all
					// threads.
					lock (lockObject)
					{
						form = this._createForm(_classType, parameters);
					}

					#region show memory

					long oldmem = 0;

					if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CheckHiddenFeatures("ShowGDI"))
					{
						using (Process proc = SafeGetCurrentProcess())
						{
							if (proc != null)
							{
								oldmem = proc.PrivateMemorySize64;
							}
						}
					}
					#endregion


					FormAsync asyncform = this.form as FormAsync;

					// A FormAsync without a show handle takes ownership of the start handle and
					// signals it itself. Every other form releases the waiting caller now.
					if (waitForStart != null)
					{
						if (asyncform != null && this.showForm == null)
						{
							asyncform.WaitForStart = waitForStart;
						}
						else
						{
							waitForStart.Set();
						}
					}

					// this is a control that runs inside another form - no need
					// to run a message loop necessarily as the control will
					// be disposed when the form is disposed.
					if (this.showForm != null)
					{
						this.showForm.WaitOne();
					}

					form.Visible = true;
				}
				catch (Exception ex)
				{
					// A missing business object gets a plain message, and the exception is not
					// stored. The caller then receives a null Form and nothing is rethrown.
					if (ex.InnerException != null && ex.InnerException is BusinessObjectNotAvailableException)
					{
						MessageBox.Show("Object not available in database", "Object Not Available");
					}
					else
					{
						exception = ex;
						ExceptionUI.DisplayException(ex);
					}

					if (form != null)
					{
						// A form that was created but failed afterwards is taken off the open-form
						// list.
						RemoveForm(form);
					}
				}
				finally
				{
					// The caller is always released, even when creation failed.
					if (waitForStart != null)
					{
						waitForStart.Set();
					}
				}
			}


			/// <summary>
			/// Create the form and start a message loop so it can process messages
			/// </summary>
			[STAThread]
			private void CreateThreadedForm()
			{

				try
				{
					lock (lockObject)
					{
						form = this._createForm(_classType, parameters);
					}

					#region show memory

					long oldmem = 0;

					if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CheckHiddenFeatures("ShowGDI"))
					{
						using (Process proc = SafeGetCurrentProcess())
						{
							if (proc != null)
							{
								oldmem = proc.PrivateMemorySize64;
							}
						}
					}
					#endregion


					FormAsync asyncform = form as FormAsync;

					if (waitForStart != null)
					{
						if (asyncform != null && showForm == null)
						{
							asyncform.WaitForStart = waitForStart;
						}
						else
						{
							waitForStart.Set();
						}
					}

					// add an exception handler to this thread
					Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ExceptionUI.OnThreadException);

				    // this is a control that runs inside another form - no need
					// to run a message loop necessarily as the control will
					// be disposed when the form is disposed.
					if (this.showForm != null)
						this.showForm.WaitOne();

					// Blocks until the form's message loop ends.
					Application.Run(form);

					if (!form.IsDisposed)
					{
						// A form still undisposed after its loop has its object context cleared
						// first, when it is a PrmDOForm, and is then disposed.
						if (form is PrmDOForm)
						{
							ObjectContext objContext = (form as PrmDOForm).ObjectContext;
							if (objContext != null)
							{
								objContext.Clear();
							}
						}


						form.Dispose();
					}

					// so that the garbage collector can get rid of it right away
					form = null;

					#region show memory

					if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CheckHiddenFeatures("ShowGDI"))
					{
						GC.Collect();
						GC.WaitForPendingFinalizers();

						using (Process proc = SafeGetCurrentProcess())
						{
							if (proc != null)
							{
								// Logs the starting private memory in whole MB and the change in
								// bytes with thousands separators. Example: a start of 524288000
								// bytes that grows by 1048576 logs "Memory 500 MB - Delta is
								// 1,048,576 for ...", followed by the type and the first
								// parameter.
								Logging.LogMessage(
									PrmForm.log,
									string.Format(
										"Memory {0} MB - Delta is {1:0,0} for {2}, {3}.",
										oldmem / 1048576,
										proc.PrivateMemorySize64 - oldmem,
										_classType.ToString(),
										(parameters != null && parameters.Length > 0) ? (parameters[0] == null ? "" : parameters[0]) : ""));
							}
						}
					}
					#endregion
				}
				catch (Exception ex)
				{
					if (ex.InnerException != null && ex.InnerException is BusinessObjectNotAvailableException)
					{
						MessageBox.Show("Object not available in database", "Object Not Available");
					}
					else
					{
						exception = ex;

						ExceptionUI.DisplayException(ex);
					}

					if (form != null)
					{
						RemoveForm(form);
					}
				}
				finally
				{
					// remove the exception handler
					Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(ExceptionUI.OnThreadException);

					if (waitForStart != null)
						waitForStart.Set();

					AssertHasNoMemoryLeak();
				}
			}

			/// <summary>
			/// Runs after each threaded form ends, and stops reporting for the process once a leak
			/// has been found. It collects tracker entries whose names start with the fixed prefix
			/// checked here; with ShowGDI on, it also collects user-control tracker entries and
			/// notification subscribers that are still alive. Anything collected is reported once.
			/// Every exception is swallowed.
			/// </summary>
			private void AssertHasNoMemoryLeak()
			{
				if (FoundMemoryLeak)
					return;

				try
				{
					StringBuilder logmemory = new StringBuilder();

					#region Dispose and Activation Trace

					foreach (var item in PrmForm.ResourceTracker.Resources)
					{
						if (item.Name.StartsWith("aD"))
						{
							logmemory.Append("\n");
							logmemory.Append(item.Name);
							logmemory.Append("\n");
							logmemory.Append(item.StackTrace);
						}
					}

					if (PrmApplication.ApplicationContext.CheckHiddenFeatures("ShowGDI"))
					{
						foreach (var item in PrmUserControl.ResourceTracker.Resources)
						{
							if (item.Name.StartsWith("aD"))
							{
								logmemory.Append("\n");
								logmemory.Append(item.Name);
								logmemory.Append("\n");
								logmemory.Append(item.StackTrace);
							}
						}
					}

					foreach (var item in ObjectContextFactory.ResourceTracker.Resources)
					{
						if (item.Name.StartsWith("aD"))
						{
							logmemory.Append("\n");
							logmemory.Append(item.Name);
							logmemory.Append("\n");
							logmemory.Append(item.StackTrace);
						}
					}

					foreach (var item in PrmTXTextControl.ResourceTracker.Resources)
					{
						if (item.Name.StartsWith("aD"))
						{
							logmemory.Append("\n");
							logmemory.Append(item.Name);
							logmemory.Append("\n");
							logmemory.Append(item.StackTrace);
						}
					}

					if (PrmApplication.ApplicationContext.CheckHiddenFeatures("ShowGDI"))
					{
						ApplicationNotificationFactory applicationNotificationFactory = PrmApplication.ApplicationContext.ApplicationNotificationFactory;
						Dictionary<Type, List<BusinessObjectInfo>> businessObjectSubscribersByType = applicationNotificationFactory.SubscribersByType;
						foreach (Type businessObjectType in businessObjectSubscribersByType.Keys)
						{
							List<BusinessObjectInfo> businessObjects = businessObjectSubscribersByType[businessObjectType];
							foreach (var item in businessObjects)
							{
								if (item.BusinessObjectDelegate.Target is Control || item.BusinessObjectDelegate.Target is CurrentUser)
								{
									Control control = item.BusinessObjectDelegate.Target as Control;
									CurrentUser currentUser = item.BusinessObjectDelegate.Target as CurrentUser;

									// && binds tighter than ||, so this reads as a live control or
									// a live CurrentUser.
									if (control != null && !control.IsDisposed || currentUser != null && !currentUser.IsDisposed)
									{
										logmemory.Append("\n");
										logmemory.Append(businessObjectType.Name);
										logmemory.Append(": ");
										logmemory.Append(item.BusinessObjectDelegate.Target.GetType().Name);
										logmemory.Append(" - ");
										logmemory.Append(item.OwnerClass);
										logmemory.Append("\n");
										logmemory.Append(item.OwnerClassTrace);
									}
								}
							}
						}
					}


					if (logmemory.Length > 0)
					{
						// The flag is set before the report is made, so later calls return at once
						// even if reporting fails.
						FoundMemoryLeak = true;

						using (Process proc = SafeGetCurrentProcess())
						{
							if (proc != null)
							{
								ApplicationException ex = new ApplicationException("Memory Leak Detected");
								StackTrace trace = new StackTrace(true);

								ExceptionUI.ReportException(ex, trace, logmemory.ToString(), ErrorReport.Origins.Client);
							}
						}
					}
					#endregion
				}
				catch
				{
				}
			}

			/// <summary>
			/// Set the parameters that will be passed to the class method
			/// </summary>
			public object[] Parameters
			{
				// Write-only. The value becomes the constructor argument array for the factory.
				set { parameters = value; }
			}

			/// <summary>
			/// Get the form
			/// </summary>
			public PrmForm Form
			{
				get { return this.form; }
			}

			/// <summary>
			/// Get the exception
			/// </summary>
			public Exception Exception
			{
				// Reading this clears waitForStart, so after a caller has read it the worker's
				// finally block no longer signals the handle.
				get
				{
					this.waitForStart = null;
					return this.exception;
				}
			}

			/// <summary>
			/// Get the waitForStart parameter
			/// </summary>
			public EventWaitHandle WaitForStart
			{
				get { return this.waitForStart; }
			}

			/// <summary>
			/// just some shorthand to get the current process
			/// </summary>
			/// <returns></returns>
			private Process SafeGetCurrentProcess()
			{
				// Returns null instead of throwing. The callers' using blocks accept null and
				// check for it before reading memory.
				try
				{
					return Process.GetCurrentProcess();

				}
				catch (Exception)
				{
					return null;
				}
			}

			/// <summary>
			/// Static, so the lock serialises form construction across every formThread in the
			/// process.
			/// </summary>
			private static object lockObject = new object();

			public static bool FoundMemoryLeak = false;

			/// <summary>
			/// The creation catch blocks look for this type as the InnerException and show a short
			/// message for it instead of the full error dialog.
			/// </summary>
			public class BusinessObjectNotAvailableException : ApplicationException
			{
				public BusinessObjectNotAvailableException()
					: base("Business Object Not Available In Datastore")
				{
				}
			}
		}

		/// <summary>
		/// Between StartRTF and EndRTF the base property is null, and the getter returns the
		/// stashed button so callers still see the real one. The setter writes only the base
		/// property.
		/// </summary>
		public new IButtonControl AcceptButton
		{
			get
			{
				if (acceptButton == null)
				{
					return base.AcceptButton;
				}
				return acceptButton;
			}
			set
			{
				base.AcceptButton = value;
			}
		}

		IButtonControl acceptButton;

		/// <summary>
		/// Moves the accept button aside so Enter no longer triggers it. Nothing happens when there
		/// is no accept button.
		/// </summary>
		public void StartRTF()
		{
			if (base.AcceptButton != null)
			{
				acceptButton = AcceptButton;
				base.AcceptButton = null;
			}
		}

		/// <summary>
		/// Restores the stashed button only if nothing new was assigned in the meantime, and always
		/// clears the stash.
		/// </summary>
		public void EndRTF()
		{
			if (acceptButton != null && base.AcceptButton == null)
			{
				base.AcceptButton = acceptButton;
			}

			acceptButton = null;
		}

		#region Help

		private static System.Guid _helpAttachmentUid = new Guid("FFFF0000-1111-0000-0000-000000000000");
		private static string _helpfilename;
		private static bool _helpIsLoaded = false;

		/// <summary>
		///  Override in the child class to return the help file topic name.
		///  When this result is empty, the forms name is returned
		/// </summary>
		/// <returns></returns>
		protected virtual string GetHelpTopic()
		{
			return string.Empty;
		}

		/// <summary>
		/// Fetches the help file once per process. The local file's last UTC write time, or DBNull
		/// when no file exists, goes to the server. Bytes that come back overwrite the local file;
		/// a null result leaves it as it is. Loading counts as done either way.
		/// </summary>
		public static void LoadHelp()
		{
			if (_helpIsLoaded) return; //if we have loaded our help file dont load again.
			if (string.IsNullOrEmpty(_helpfilename))
			{
				_helpfilename = CommonStorageLib.UserBasmeltaLia + "PRM_Help.chm";
			}

			try
			{
				using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					DbObjectContextCommand cmd = new DbObjectContextCommand("LoadPRMHelpFile");
					cmd.AddParameter("@Uid", _helpAttachmentUid);
					if (File.Exists(_helpfilename))
						cmd.AddParameter("@date", File.GetLastWriteTimeUtc(_helpfilename));
					else
						cmd.AddParameter("@date", System.DBNull.Value);
					byte[] data = (byte[])objectContext.ExecuteScalar(cmd);
					if (data != null)
					{
						File.WriteAllBytes(_helpfilename, data);
					}
					_helpIsLoaded = true;
				}
			}
			catch (Exception ex)
			{

				// After a failure, help still counts as loaded when a local copy already exists,
				// so older help keeps working.
				Logging.LogException("PRM_Help.chm error: folder " + _helpfilename, ex);
				if (File.Exists(_helpfilename))
				{
					_helpIsLoaded = true;
				}
			}


		}

		/// <summary>
		/// Resolves a topic and opens it in the help file. A null topic from GetHelpTopic means no
		/// help. An empty one falls back to the sender's Name. Slashes become underscores and
		/// ".htm" is appended, so "Orders/Edit" becomes "Orders_Edit.htm".
		/// </summary>
		public void OnHelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{

			if (!_helpIsLoaded)
			{
				MessageBox.Show("Help has not been loaded yet.  Please try again in a few minutes.");
				hlpevent.Handled = true;
			}
			else
			{
				// The sender must be a Control, or the cast throws.
				System.Windows.Forms.Control ctrl = (System.Windows.Forms.Control)sender;

				// Find the help topic
				string topicName = this.GetHelpTopic();
				if (topicName == null)
				{
					// Someone really wants NO help.
					hlpevent.Handled = true;
					return;
				}

				if (topicName == string.Empty)
				{
					// Use the control's name (for dialog boxes)
					topicName = ctrl.Name;
				}

				topicName = topicName.Replace('/', '_');
				topicName = topicName + ".htm";

				// With the F1HelpMessage hidden feature on, the file path and topic are shown
				// first, and help opens only on OK.
				if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CheckHiddenFeatures("F1HelpMessage"))
				{
					if (DialogResult.OK == MessageBox.Show(this, "Help File: " + _helpfilename + "\nTopic Name: " + topicName, "Help Help", MessageBoxButtons.OKCancel))
					{
						System.Windows.Forms.Help.ShowHelp(this, _helpfilename, topicName);
					}
				}
				else
				{
					System.Windows.Forms.Help.ShowHelp(this, _helpfilename, topicName);
				}

				if (hlpevent != null)
				{
					hlpevent.Handled = true;
				}
			}
		}

		/// <summary>
		/// These static helpers use _helpfilename, which stays null until LoadHelp has run.
		/// </summary>
		public static void HelpTopic(PrmForm owner, string topic)
		{
			System.Windows.Forms.Help.ShowHelp(owner, _helpfilename, topic);
		}

		public static void HelpFAQ(PrmForm owner)
		{
			System.Windows.Forms.Help.ShowHelp(owner, _helpfilename, "FAQs.htm");
		}

		public static void HelpCQM(PrmForm owner)
		{
			System.Windows.Forms.Help.ShowHelp(owner, _helpfilename, "Clinical_Codes_for_Clinical_Quality_Measures.htm");
		}

		public static void HelpContents(PrmForm owner)
		{
			System.Windows.Forms.Help.ShowHelp(owner, _helpfilename);
		}

		public static void HelpReleaseNotes(PrmForm owner)
		{
			System.Windows.Forms.Help.ShowHelp(owner, _helpfilename, "Release Notes.htm");
		}

		#endregion

		/// <summary>
		/// Shows or hides the strip and, at runtime, adds or removes the server status subscription
		/// to match. ApplicationContext is read without a null check here.
		/// </summary>
		public bool ShowStatusBar
		{
			get { return showStatusBar; }
			set
			{
				showStatusBar = value;
				this.statusStrip.Visible = value;
				if (!this.DesignMode)
				{
					if (!value)
					{
						if (this.applicationServerStatusEventHandler != null)
						{
							PrmApplication.ApplicationContext.ApplicationServerStatus -= this.applicationServerStatusEventHandler;
							this.applicationServerStatusEventHandler = null;
						}
					}
					else
					{
						if (this.applicationServerStatusEventHandler == null)
						{
							this.applicationServerStatusEventHandler = new EventHandler(ApplicationContext_ApplicationServerStatus);
							PrmApplication.ApplicationContext.ApplicationServerStatus += this.applicationServerStatusEventHandler;
						}
					}
				}
			}
		}

		public IPrmToolStripContainer ToolStripContainer { get { return this.toolStripContainer; } }

		public PrmStatusStrip StatusStrip { get { return this.statusStrip; } }

		public void AddToolStrip(ToolStrip toolStrip)
		{
			this.ToolStripContainer.AddToolStrip(toolStrip);
		}

		public void RemoveToolStrip(ToolStrip toolStrip, bool dispose)
		{
			if (toolStrip != null)
			{
				this.ToolStripContainer.RemoveToolStrip(toolStrip, dispose);
			}
		}

		/// <summary>
		/// Index 1 places the item after the zero-width DPI label and ahead of statusLabelText.
		/// </summary>
		public virtual void AddStatusStripItem(ToolStripItem toolStripItem)
		{
			this.statusStrip.Items.Insert(1, toolStripItem);
		}

		public virtual void RemoveStatusStripItem(ToolStripItem toolStripItem, bool dispose)
		{
			if (this.statusStrip.Items.Contains(toolStripItem))
			{
				this.statusStrip.Items.Remove(toolStripItem);
			}

			// Disposal happens whether or not the strip contained the item.
			if (dispose)
			{
				toolStripItem.Dispose();
			}
		}

		public XElement DockingManagerConfiguration { get { return this.dockingManagerConfiguration; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public XElement ToolStripConfiguration { get { return this.toolStripConfiguration; } }

		[DefaultValue(true)]
		public bool AutoSaveFormConfiguration
		{
			get { return autoSaveFormConfiguration; }
			set { autoSaveFormConfiguration = value; }
		}

		[DefaultValue(true)]
		public bool SaveToolStripConfiguration
		{
			get { return saveToolStripConfiguration; }
			set { saveToolStripConfiguration = value; }
		}

		#region Status Bar Text
		public void SetStatusText(string text)
		{
			SetStatusText(text, false, false);
		}

		public void SetStatusText(string text, bool isLinked)
		{
			SetStatusText(text, isLinked, false);
		}

		/// <summary>
		/// Off the UI thread, the call is re-posted with BeginInvoke and returns before the text
		/// changes. While a temporary message is showing, the text is stored as oldStatusText and
		/// appears once the temporary messages end, unless ignoreTemporaryStatus forces it now. The
		/// link state changes immediately in both cases.
		/// </summary>
		public void SetStatusText(string text, bool isLinked, bool ignoreTemporaryStatus)
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new SetStatusTextInvokeDelegate(this.SetStatusText), new object[] { text, isLinked, ignoreTemporaryStatus });
			}
			else
			{
				if (!ignoreTemporaryStatus && temporaryStatus != null && temporaryStatusTimer != null)
				{
					lock (temporaryStatus)
					{
						this.oldStatusText = text;
					}
				}
				else
				{
					this.statusLabelText.Text = text;
				}

				// The old click handler is removed before the new one is added, so at most one is
				// attached.
				if (this.statusLabelText.IsLink)
				{
					this.statusLabelText.Click -= new System.EventHandler(this.statusLabelText_Click);
				}

				this.statusLabelText.IsLink = isLinked;

				if (isLinked)
				{
					this.statusLabelText.Click += new EventHandler(this.statusLabelText_Click);
				}

				this.statusStrip.Update();
			}
		}

		/// <summary>
		/// While a temporary message is showing, this returns the saved text rather than the
		/// displayed message.
		/// </summary>
		public string GetStatusText()
		{
			if (temporaryStatus == null)
			{
				return this.statusLabelText.Text;
			}

			lock (temporaryStatus)
			{
				if (this.temporaryStatusTimer != null)
				{
					return this.oldStatusText;
				}
				else
				{
					return this.statusLabelText.Text;
				}
			}
		}

		/// <summary>
		/// Replaces the text only if it is blank or still equal to what this method set last.
		/// Example: after SetStatusTextIfBlank("Ready"), a second call with "Idle" replaces it, but
		/// once SetStatusText("Saving") has run, "Idle" is ignored.
		/// </summary>
		public void SetStatusTextIfBlank(string text)
		{
			if (string.IsNullOrEmpty(this.statusLabelText.Text) || this.statusLabelText.Text == lastSetText)
			{
				this.statusLabelText.Text = text;
				lastSetText = text;
			}
		}

		/// <summary>
		/// The stack queues pending temporary messages and also serves as the lock. A non-null
		/// timer means a temporary message is being shown.
		/// </summary>
		protected Stack<string> temporaryStatus;
		protected System.Windows.Forms.Timer temporaryStatusTimer;
		protected string oldStatusText;
		protected bool isLinked;
		private string lastSetText;


		/// <summary>
		/// This method will set a temporary text that will be automatically reset
		/// to the original text after a short delay.  The "original" text is the text
		/// that was previously passed-in with SetStatusText()
		/// </summary>
		/// <param name="text"></param>
		public void SetTemporaryStatusText(string text)
		{
			if (DesignMode) return;

			// this is a slow function, so don't use it for the PrmDesktop form
			if (PrmApplication.ApplicationContext.CheckHiddenFeatures("ShowGDI") && this.Name == "DesktopPage") return;

			if (temporaryStatus == null)
			{
				temporaryStatus = new Stack<string>();
			}

			lock (temporaryStatus)
			{
				if (temporaryStatusTimer == null)
				{
					this.oldStatusText = GetStatusText();
					this.isLinked = statusLabelText.IsLink;

					temporaryStatusTimer = new System.Windows.Forms.Timer(components);
					temporaryStatusTimer.Interval = (String.IsNullOrEmpty(oldStatusText)) ? 2500 : 1000;
					temporaryStatusTimer.Start();
					temporaryStatusTimer.Tick += new EventHandler(temporaryStatusTimer_Tick);

					this.SetStatusText(text, this.isLinked, true);
				}
				else
				{
					temporaryStatus.Push(text);
				}
			}
		}

		/// <summary>
		/// Each tick shows the next pushed message without a link. When none are left, or the form
		/// is disposed, the timer is unhooked, removed from the container and disposed, and the
		/// saved text and link state are put back.
		/// </summary>
		private void temporaryStatusTimer_Tick(object sender, EventArgs e)
		{
			lock (temporaryStatus)
			{
				if (temporaryStatus.Count == 0 || this.IsDisposed)
				{
					temporaryStatusTimer.Tick -= new EventHandler(this.temporaryStatusTimer_Tick);
					components.Remove(temporaryStatusTimer);
					temporaryStatusTimer.Dispose();
					temporaryStatusTimer = null;

					if (!this.IsDisposed)
					{
						this.statusLabelText.Text = oldStatusText;
						this.statusLabelText.IsLink = this.isLinked;

						this.statusStrip.Update();
					}
				}
				else
				{
					this.statusLabelText.Text = temporaryStatus.Pop();
					this.statusLabelText.IsLink = false;
					statusStrip.Update();
				}
			}
		}

		public IContainer Components
		{
			get { return components; }
		}

		#endregion

		#region Process Status Bar Text
		protected ProcessStatusLabel processStatusLabel;

		/// <summary>
		/// The process label is wrapped on first use, on statusProcessText, which starts hidden.
		/// Each call returns a new disposable scope for one status message.
		/// </summary>
		public ProcessStatusLabel.TemporaryStatus TemporaryStatus(string status)
		{
			if (processStatusLabel == null)
			{
				processStatusLabel = new ProcessStatusLabel(this, statusProcessText);
			}

			return new ProcessStatusLabel.TemporaryStatus(processStatusLabel, status);
		}
		/// <summary>
		/// The interface exposes the same scope object typed only as IDisposable.
		/// </summary>
		IDisposable IPrmForm.TemporaryStatus(string status)
		{
			return TemporaryStatus(status);
		}
		#endregion

		#region IPrmForm
		string IPrmForm.Name => this.Name;

		object IPrmForm.Invoke(Delegate method)
		{
			return this.Invoke(method);
		}

		IAsyncResult IPrmForm.BeginInvoke(Delegate method)
		{
			return this.BeginInvoke(method);
		}
		#endregion

		#region InvokeMessageBox
		protected delegate DialogResult MessageBoxDelegate(string text, string caption, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Warning);
		/// <summary>
		/// Uses a synchronous Invoke, so a caller on another thread gets the button the user
		/// pressed. The defaults are OK and a warning icon.
		/// </summary>
		public DialogResult InvokeMessageBox(string text, string caption, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Warning)
		{
			if (InvokeRequired)
			{
				return (DialogResult)Invoke(new MessageBoxDelegate(this.InvokeMessageBox), text, caption, buttons, icon);
			}

			return MessageBox.Show(this, text, caption, buttons, icon);
		}
		#endregion

		protected delegate void SetStatusLabelVisibilityDelegate();
		protected delegate void SetStatusTextInvokeDelegate(string text, bool isLink, bool ignoreTemporaryStatus);

		#region ExtendedProperty
		/// <summary>
		/// Returns false whenever the property is null, even when value is also null. The base
		/// GetExtendedProperty returns null, so this is always false unless a subclass overrides
		/// it.
		/// </summary>
		public bool CompareExtendedProperty(string property, object value)
		{
			var x = this.GetExtendedProperty(property);
			if (x == null)
			{
				return false;
			}

			return x.Equals(value);
		}
			
		#endregion

		#region SwitchToMe
		/// <summary>
		/// Re-posted to the form's own thread when needed, and ignored once the form is closed.
		/// Minimizing and then restoring brings the window forward, and it always ends in Normal
		/// state, even if it was maximized before.
		/// </summary>
		public void SwitchToMe()
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new MethodInvoker(this.SwitchToMe));
				return;
			}

			if (this._IsClosed)
			{
				return;
			}
			this.WindowState = FormWindowState.Minimized;
			this.Show();
			this.WindowState = FormWindowState.Normal;
			this.Activate();
			if (this.CanFocus)
			{
				this.Focus();
			}
		}
		#endregion

		#region BringFormToFront
		public void BringFormToFront()
		{
			// Only a minimized window is restored; a maximized one stays maximized.
			if (this.WindowState == FormWindowState.Minimized)
			{
				this.WindowState = FormWindowState.Normal;
			}
			this.BringToFront();
		}
		#endregion

		#region Static Form Tracking
		/// <summary>
		/// Weak references keep the list from holding forms alive. Every reader locks the list, and
		/// dead or closed entries are pruned during scans.
		/// </summary>
		private static List<WeakReference> openForms = new List<WeakReference>();

		/// <summary>
		/// This method looks in the list of PrmForms that are currently open
		/// and switches to the form that is the same as the form being opened.
		/// </summary>
		public static bool SwitchForm(PrmForm newForm, bool addForm)
		{
			lock (PrmForm.openForms)
			{
				for (int i = PrmForm.openForms.Count - 1; i >= 0; i--)
				{
					var wr = PrmForm.openForms[i];
					if (!wr.IsAlive)
					{
						PrmForm.openForms.RemoveAt(i);
						continue;
					}

					PrmForm existingForm = wr.Target as PrmForm;
					if (existingForm == null || existingForm.IsClosed || existingForm.IsDisposed)
					{
						PrmForm.openForms.RemoveAt(i);
						continue;
					}

					// Bring the current form to the top of the Z-order
					if (!existingForm.Disposing && existingForm.Visible
							&& newForm != existingForm)
					{
						// ask with the new form if it determines that the two forms are equal
						// then switch to the existing form
						if (newForm.CompareForms(existingForm))
						{
							// on the thread of the existing form, attempt to show the form
							existingForm.BeginInvoke(new MethodInvoker(existingForm.SwitchToMe));

							// don't wait for the method, just set a flag to kill it
							if (newForm.IsHandleCreated)
							{
								newForm.BeginInvoke(new MethodInvoker(newForm.Close));
							}
							return true;
						}
					}
				}

				// Add this form to the list of open forms
				if (addForm)
				{
					PrmForm.openForms.Add(new WeakReference(newForm));
				}

				return false;
			}
		}

		/// <summary>
		/// This method removes the given form from the master list of
		/// open forms.
		/// </summary>
		/// <param name="formToRemove"></param>
		public static void RemoveForm(PrmForm formToRemove)
		{
			lock (PrmForm.openForms)
			{
				for (int i = PrmForm.openForms.Count - 1; i >= 0; i--)
				{
					var wr = PrmForm.openForms[i];
					if (!wr.IsAlive)
					{
						PrmForm.openForms.RemoveAt(i);
						continue;
					}

					PrmForm existingForm = wr.Target as PrmForm;
					if (existingForm == formToRemove)
					{
						PrmForm.openForms.RemoveAt(i);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Compares against the backing field, which is filled only when FormSwitchName is first
		/// read or set. Closed, disposed, disposing and invisible forms are skipped, and null is
		/// returned for an empty name.
		/// </summary>
		public static PrmForm FindForm(string formSwitchName)
		{
			lock (PrmForm.openForms)
			{
				if (string.IsNullOrEmpty(formSwitchName))
				{
					return null;
				}

				for (int i = PrmForm.openForms.Count - 1; i >= 0; i--)
				{
					var wr = PrmForm.openForms[i];
					if (!wr.IsAlive) continue;
					PrmForm form = wr.Target as PrmForm;
					if (form == null || form.IsClosed || form.IsDisposed || form.Disposing || !form.Visible)
					{
						continue;
					}
					if (formSwitchName == form.formSwitchName)
					{
						return form;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// This method closes ALL open forms that are being tracked.  The only
		/// form that it doesn't close is the one passed-in, which should be
		/// set to null when closing the entire program.
		/// </summary>
		/// <param name="leaveForm"></param>
		/// <returns></returns>
		public static bool CloseAllForms(PrmForm leaveForm)
		{
			for (int i = PrmForm.openForms.Count - 1; i >= 0; i--)
			{
				WeakReference wr = null;
				lock (PrmForm.openForms)
				{
					if (PrmForm.openForms.Count > i)
					{
						wr = PrmForm.openForms[i];
					}
				}

				if (wr != null)
				{
					if (!wr.IsAlive)
					{
						lock (PrmForm.openForms)
						{
							PrmForm.openForms.RemoveAt(i);
						}
						continue;
					}

					PrmForm existingForm = wr.Target as PrmForm;
					if (leaveForm != null && PrmApplication.ApplicationContext.MainForm == existingForm)
					{
						// Don't kill the main PRM Form since the user will shut down the program
						//	from there
						continue;
					}

					if (existingForm != leaveForm)
					{
						// This will close the form and fire the Closing event

						SafelyCloseForm(existingForm);

						// A form that is neither disposed nor marked closed after the synchronous
						// close cancelled its own closing, so the shutdown stops here.
						if (!existingForm.IsDisposed && !existingForm.IsClosed)
						{
							// The user cancelled closing the form when the
							//	form was closing
							break;
						}

						RemoveForm(existingForm);
					}
				}
			}

			return (PrmForm.openForms.Count <= 1);
		}

		/// <summary>
		/// This method will close all open forms except for the Main Form.
		/// It is used right before a User is going to Logoff.
		/// </summary>
		public static void ExitApplication(PrmForm leaveForm)
		{
			// Passing null lets the main form be closed with the rest; the second close is a no-op
			// if it is already disposed. Voice capture is stopped even when some form refused to
			// close.
			if (CloseAllForms(null))
			{
				if (PrmApplication.ApplicationContext != null)
				{
					SafelyCloseForm(PrmApplication.ApplicationContext.MainForm as PrmForm);
				}
			}
			VoiceCapture.ForceStop();
		}

		/// <summary>
		/// Forms without a handle, or already disposed, are skipped. The synchronous Invoke means
		/// the caller can check IsClosed right after. Exceptions from the close are swallowed.
		/// </summary>
		protected static void SafelyCloseForm(PrmForm form)
		{
			if (!form.IsHandleCreated || form.IsDisposed) return;

			try
			{
				if (form.InvokeRequired)
				{
					form.Invoke(new MethodInvoker(form.Close));
				}
				else
				{
					form.Close();
				}
			}
			catch (Exception)
			{
				// this can occur when the form has not been set visible yet
				//	and the handle has been created (because of a previous
				//	call)
			}
		}

		/// <summary>
		/// A weak reference, so remembering the active form does not keep it alive.
		/// </summary>
		private static WeakReference<PrmForm> weakActiveForm = null;

		/// <summary>
		/// Hides the static Form.ActiveForm. It returns null once the form has been collected,
		/// closed or disposed.
		/// </summary>
		public static PrmForm ActiveForm
		{
			get
			{
				if (PrmForm.weakActiveForm == null) return null;
				PrmForm activeForm;
				if (!weakActiveForm.TryGetTarget(out activeForm))
				{
				   return null;
				}
				if (activeForm.IsDisposed || activeForm.IsClosed) return null;
				return activeForm;
			}
		}

		/// <summary>
		/// Only forms on the open list become active. Modal and non-top-level forms are never added
		/// in OnLoad, so activating them leaves ActiveForm unchanged.
		/// </summary>
		protected void SetActiveForm()
		{
			lock (PrmForm.openForms)
			{
				foreach (var wr in openForms)
				{
					if (wr.IsAlive && wr.Target == this)
					{
						if (weakActiveForm == null)
						{
							weakActiveForm = new WeakReference<PrmForm>(this);
						}
						else
						{
							weakActiveForm.SetTarget(this);
						}
						break;
					}
				}
			}
		}
		#endregion

		#region FormSwitchName
		/// <summary>
		/// Two forms are equal when their FormSwitchName strings match exactly. Overrides can
		/// change that rule. A non-PrmForm argument throws DeveloperException.
		/// </summary>
		public virtual bool CompareForms(IFormSwitchControl fs)
		{
			var newform = fs as PrmForm;
			if (newform == null)
			{
				throw new DeveloperException("The control was not of the expected type of PrmForm, it was " + fs.GetType().Name);
			}

			return FormSwitchName == newform.FormSwitchName;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string FormSwitchName
		{
			// At runtime, the first read copies Name into the field, so a later change of Name
			// does not change the switch name.
			get
			{
				if (!DesignMode && string.IsNullOrEmpty(formSwitchName))
				{
					formSwitchName = this.Name;
				}
				return formSwitchName;
			}
			// An unchanged value, or design mode, is ignored. A new value re-runs the duplicate
			// check without adding the form, so renaming an open form can close it if another open
			// form already has that name.
			set
			{
				if (formSwitchName == value) return;

				if (DesignMode) return;

				formSwitchName = value;
				SwitchForm(this, false);
			}
		}
		public bool FormSwitched
		{
			get { return _formSwitched; }
			set { _formSwitched = value; }
		}

		private string formSwitchName;
		#endregion

		/// <summary>
		/// Subclasses return named values for CompareExtendedProperty; the base version has none.
		/// </summary>
		protected virtual object GetExtendedProperty(string property)
		{
			return null;
		}

		public bool IsClosed { get { return this._IsClosed; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
        public virtual string ConfigurationName => this.Name;

		public virtual string StatsName => this.Name;

		/// <summary>
		/// Exposes the shared tracker that AssertHasNoMemoryLeak scans.
		/// </summary>
		public static cyviRix.Framework.Util.ResourceTracker<PrmForm> ResourceTracker
		{
			get { return resourceTracker; }
		}

	}
}
