/*
 * A dialog form that hosts one edit user control in the base form's tool-strip content panel, with
 * a warning strip docked above it and OK, Cancel and a hidden Apply button docked below. Each
 * public constructor ends by running InitializeComponent and then Init, which adds the control,
 * sizes the form from the control's bounds and sets the first caption. Optional interfaces on the
 * hosted control are probed with casts and, when present, take over data loading, configuration,
 * strips, help topics, form switching and caption text. OnLoad either starts LaunchPopupAsync on a
 * background task or runs the load steps in a fixed order, stopping once the control is disposed.
 * The static ShowModal creates an object context, loads one entity by id, shows the form modally
 * and then disposes the context.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Framework.NeoWrapper;
using Neo.Core;
using MessageBox = System.Windows.Forms.MessageBox;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	#region Class FormEdit
	/// <summary>
	/// Summary description for FormEdit.
	/// </summary>
	public class FormEdit : PrmDOForm
	{
		#region Constants
		/// <summary>
		/// Padding in pixels that Init applies inside the hosted control on every side.
		/// </summary>
		private const int CONTROL_PAD = 2;
		#endregion
		#region Stuff
		/// <summary>
		/// Records whether EnableToolBar has already shifted the control down, so a repeated set
		/// with the same value does not shift it again.
		/// </summary>
		private bool _enableToolbar;
		/// <summary>
		/// Null until Init runs, which the protected designer constructor never calls; the OnLoad
		/// load path, EnableToolBar and _control_SizeChanged dereference it directly.
		/// </summary>
		private PrmDOUserControl _control;
		private PrmButton _buttonCancel;
		private PrmButton _buttonOK;
		private PrmButton _buttonApply;
		/// <summary>
		/// Not created in InitializeComponent; Dispose only disposes it when a caller has assigned
		/// one, and debugTimer_Tick expects its Tag to hold a status label.
		/// </summary>
		protected System.Windows.Forms.Timer debugTimer;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The title given to Init; it is the fallback caption text and the last fallback help
		/// topic.
		/// </summary>
		private string itemName;
		/// <summary>
		/// Checked by GetHelpTopic after the control's own topic; the constructors fill it from a
		/// given name, a help title or the control's Name.
		/// </summary>
		public string HelpName
		{
			get;
			set;
		}

		/// <summary>
		/// Handler for Apply Button Click (when pressed)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void ApplyButtonClickHandler( object sender, System.EventArgs e );
		/// <summary>
		/// Raised when the Apply Button is Clicked
		/// </summary>
		public event ApplyButtonClickHandler ApplyButtonClick;
		//-----------------------------------------------------------------------//
		/// <summary>
		/// Raises the ApplyButtonClick event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected virtual void OnApplyButtonClick(object sender, System.EventArgs e)
		{
			// if there is a delegate associated
			// call it...
			if(ApplyButtonClick != null)
			{
				ApplyButtonClick(sender, e);
			}
		}
		//-----------------------------------------------------------------------//
		public PrmPanel panelButtons;

		private bool limitMaintenanceOnNonUserDefined = true;
		/// <summary>
		/// When true, Dispose also disposes the form's ObjectContext; ShowModal leaves this false
		/// because it disposes its own context.
		/// </summary>
		private bool disposeObjectContextAfterClose;
		/// <summary>
		/// When true, LoadData skips the caption refresh and feControl_FormCaptionChanged returns
		/// at once, so the caption stays as the raw title that Init set.
		/// </summary>
		private bool dontModifyCaption = false;
		private PrmControlWarning controlWarning;

		/// <summary>
		/// Used to build forms that flow funcitons from one step to the next (like the settlement form)
		/// </summary>
		/// <param name="fs"></param>
		/// <returns></returns>
		public override bool CompareForms(IFormSwitchControl fs)
		{
			// A hosted control that implements IFormSwitchControl decides the comparison;
			// otherwise the base form does.
			if (_control as IFormSwitchControl != null)
			{
				return ((IFormSwitchControl)_control).CompareForms(fs);
			}
			else
			{
				return base.CompareForms(fs);
			}
		}
		#endregion
		/// <summary>
		/// Fire off an EditForm and wait for the result
		/// </summary>
		/// <param name="readXmlFindAttributesService"></param>
		/// <param name="window"></param>
		/// <param name="findTableName"></param>
		/// <param name="uid"></param>
		/// <param name="parentObjectContext"></param>
		/// <param name="nameOfObject"></param>
		/// <returns></returns>
		public static DialogResult ShowModal(IReadXmlFindAttributesService readXmlFindAttributesService, IWin32Window window, string findTableName, Guid uid, Neo.Core.ObjectContext parentObjectContext = null, string nameOfObject = null)
		{
			var findTable = readXmlFindAttributesService.GetFindTable(findTableName);
			Neo.Core.ObjectContext objectContext = null;
			try
			{
				// Either way the context belongs to this method, and the finally block disposes it
				// after the dialog closes or if loading throws.
				if (parentObjectContext == null)
				{ // create a new object context if one is not pass in.
					objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
				}
				else
				{
					objectContext = ObjectContextFactory.CreateChildContext(parentObjectContext, "FormEdit.ShowModal");
				}
				// For example, FindDialogCaption "Account" and nameOfObject "Main" give "Modify
				// Account - Main"; a null or empty name leaves "Modify Account".
				var caption = "Modify " + findTable.FindDialogCaption;
				if (!String.IsNullOrEmpty(nameOfObject))
				{
					caption += " - " + nameOfObject;
				}
				// Loads by uid from EditBusinessObjectName when it is set, falling back to
				// BusinessObjectName, with LoadRules.Preferred.
				var entity = objectContext.GetObjectFromTable(String.IsNullOrEmpty(findTable.EditBusinessObjectName)
				                                              	? findTable.BusinessObjectName
				                                              	: findTable.EditBusinessObjectName, uid,
				                                              null, Neo.Core.ObjectContext.LoadRules.Preferred);
				// The loaded entity must implement IGeneralObject or this cast throws before any
				// form is built.
				var dataObjectParm = new PrmDataObject((IGeneralObject)entity);
				// EditFormType is created through its parameterless constructor; the using block
				// disposes the form before the finally block disposes the context.
				using (var feForm = new FormEdit(caption, dataObjectParm, (PrmDOUserControl) Activator.CreateInstance(findTable.EditFormType)))
				{
					// ShowDialog blocks until the form closes; its result is returned after the
					// using and finally blocks have run.
					var result = feForm.ShowDialog(window);
					return result;
				}
			}
			finally
			{
				if (objectContext != null)
				{
					objectContext.Dispose();
				}
			}
		}

		/// <summary>
		/// Required for designer support - do not used
		/// </summary>
		protected FormEdit()
		{
			// Leaves _control null because Init is not called.
			InitializeComponent();
		}

		#region Constructor's
		public FormEdit(string title, Guid guid, PrmDOUserControl c, bool dontModifyCaption) : base(guid)
		{
			// Stored before Init so the flag is already in place when LoadData or a caption-change
			// event later refreshes the caption.
			this.dontModifyCaption = dontModifyCaption;
			InitializeComponent();
			Init(title, c);
		}

		/// <summary>
		/// Constructor for derived form class
		/// </summary>
		/// <param name="title">Name of Form</param>
		/// <param name="guid">Guid to use</param>
		/// <param name="c">User Control on Form</param>
		public FormEdit(string title, Guid guid, PrmDOUserControl c) : base(guid)
		{
			InitializeComponent();
			Init(title, c);
		}
		/// <summary>
		/// HelpName is taken from the control's Name after Init, since Init never reads or sets
		/// HelpName.
		/// </summary>
		public FormEdit(string title, PrmDataObject dataObjectParm, PrmDOUserControl c, bool useControlNameforHelpName, bool dontModifyCaption) : base(dataObjectParm)
		{
			this.dontModifyCaption = dontModifyCaption;
			InitializeComponent();
			Init(title, c);
			if (useControlNameforHelpName)
			{
				HelpName = c.Name;
			}
		}

		/// <summary>
		/// Constructor for derived form class
		/// </summary>
		/// <param name="title">Name of Form</param>
		/// <param name="dataObjectParm">Data Object to use</param>
		/// <param name="c">User Control on Form</param>
		public FormEdit(string title, PrmDataObject dataObjectParm, PrmDOUserControl c, bool useControlNameforHelpName) : this(title, dataObjectParm, c, useControlNameforHelpName, false)
		{
		}
		public FormEdit(string title, PrmDataObject dataObjectParm, PrmDOUserControl c) : base(dataObjectParm)
		{
			InitializeComponent();
			Init(title, c);
		}
		/// <summary>
		/// HelpName is set before Init; the order does not matter because Init does not touch it.
		/// </summary>
		public FormEdit(string title, PrmDataObject dataObjectParm, PrmDOUserControl c, string _helpName) : base(dataObjectParm)
		{
			InitializeComponent();
			HelpName = _helpName;
			Init(title, c);
		}

		/// <summary>
		/// Passes an empty help title, so the chained constructor falls back to the control's Name
		/// for HelpName.
		/// </summary>
		public FormEdit(string title, Type editUserControlType, params object[] args)
			: this(title, "", editUserControlType, args)
		{
		}

		/// <summary>
		/// Uses no base data-object constructor: the control is built first from args so it can
		/// turn them into the form's data object.
		/// </summary>
		public FormEdit(string title, string helpTitle, Type editUserControlType, params object[] args)
		{
			PrmDOUserControl control;
			// editUserControlType must derive from PrmDOUserControl and have a constructor
			// accepting args, or the GetPrmDataObject call below has no control to run on.
			control = Activator.CreateInstance(editUserControlType, args) as PrmDOUserControl;
			var flattenedArray = Uty.FlattenArray(args); // Have to handle things like a passed array of PrmDataObjects when converting to PrmDataObject.ConvertToParameterArray
			var dataObject = control.GetPrmDataObject(flattenedArray);
			// When the control returns no data object, this constructor assigns none.
			if (dataObject != null)
			{
				SetDataObject(dataObject, true);
			}
			InitializeComponent();
			Init(title, control);
			// Overwrites the name Init built; for example, type ControlAccount with args[0] = 42
			// gives "ControlAccount 42", while a null first argument or a throwing ToString gives
			// "ControlAccount".
			if (args.Length > 0)
			{
				try { this.Name = editUserControlType.Name + (args[0] == null ? "" : " " + args[0].ToString()); }
				catch { this.Name = editUserControlType.Name; }
			}
			else { this.Name = editUserControlType.Name; }

			// For example, an empty helpTitle with a control named "accountEdit" makes HelpName
			// "accountEdit".
			if (String.IsNullOrEmpty(helpTitle))
			{
				HelpName = control.Name;
			}
			else
			{
				HelpName = helpTitle;
			}
		}
		#endregion
		//-----------------------------------------------------------------------//
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed members are released only on an explicit dispose: components first, then the
			// ObjectContext when the flag is set, then the timer, and the base form last.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(DisposeObjectContextAfterClose)
				{
					ObjectContext.Dispose();
				}
				if (debugTimer != null)
				{
					debugTimer.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._buttonCancel = new PrmButton(this.components);
			this._buttonOK = new PrmButton(this.components);
			this._buttonApply = new PrmButton(this.components);
			this.controlWarning = new PrmControlWarning();
			this.panelButtons = new PrmPanel(this.components);
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			this.toolStripContainer.ContentPanel.Controls.Add(this.panelButtons);
			this.toolStripContainer.ContentPanel.Controls.Add(this.controlWarning);
			this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(6);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(371, 290);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.Margin = new System.Windows.Forms.Padding(6);
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(371, 344);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// _buttonCancel
			// 
			this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._buttonCancel.Image = null;
			this._buttonCancel.Location = new System.Drawing.Point(287, 0);
			this._buttonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._buttonCancel.Name = "_buttonCancel";
			this._buttonCancel.Size = new System.Drawing.Size(80, 28);
			this._buttonCancel.TabIndex = 3;
			this._buttonCancel.Text = "&Cancel";
			this._buttonCancel.Click += new System.EventHandler(this._buttonCancel_Click);
			// 
			// _buttonOK
			// 
			this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._buttonOK.Image = null;
			this._buttonOK.Location = new System.Drawing.Point(197, 0);
			this._buttonOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._buttonOK.Name = "_buttonOK";
			this._buttonOK.Size = new System.Drawing.Size(80, 28);
			this._buttonOK.TabIndex = 2;
			this._buttonOK.Text = "&OK";
			this._buttonOK.Click += new System.EventHandler(this._buttonOK_Click);
			// 
			// _buttonApply
			// 
			this._buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this._buttonApply.Enabled = false;
			this._buttonApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._buttonApply.Image = null;
			this._buttonApply.Location = new System.Drawing.Point(107, 0);
			this._buttonApply.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._buttonApply.Name = "_buttonApply";
			this._buttonApply.Size = new System.Drawing.Size(80, 28);
			this._buttonApply.TabIndex = 4;
			this._buttonApply.Text = "&Apply";
			this._buttonApply.Visible = false;
			this._buttonApply.Click += new System.EventHandler(this._buttonApply_Click);
			// 
			// controlWarning
			// 
			this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
			this.controlWarning.HideWarnings = false;
			this.controlWarning.Location = new System.Drawing.Point(0, 0);
			this.controlWarning.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.controlWarning.Name = "controlWarning";
			this.controlWarning.Size = new System.Drawing.Size(371, 71);
			this.controlWarning.TabIndex = 7;
			this.controlWarning.Visible = true;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this._buttonCancel);
			this.panelButtons.Controls.Add(this._buttonApply);
			this.panelButtons.Controls.Add(this._buttonOK);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 262);
			this.panelButtons.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(371, 28);
			this.panelButtons.TabIndex = 5;
			// 
			// FormEdit
			// 
			this.AcceptButton = this._buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this._buttonCancel;
			this.ClientSize = new System.Drawing.Size(371, 344);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(6);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEdit";
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		//-----------------------------------------------------------------------//

		#region Misc
		public void Init(string title, PrmDOUserControl c)
		{
			// Clearing Modified here starts the control unmodified, while AllowModifiedEvent lets
			// later user edits raise modification events.
			_control = c;
			_control.AllowModifiedEvent = true;
			_control.Modified = false;
			_control.TabIndex = 0;

			// The control shares the content panel with the bottom-docked button panel and the
			// top-docked warning strip.
			toolStripContainer.ContentPanel.Controls.Add(_control);

			// Registers a tracking name that joins the form type with the control type, such as
			// "...FormEdit-...ControlAccount".
			ResourceTracker.SetClassName(this.GetType().ToString() + "-" + _control.GetType().ToString(), this);

			// A control implementing IFormEditControl supplies SingleQueryLoad; a Sizable border
			// turns on IsResizable, which also shows the min and max boxes, and any other border
			// style is copied directly.
			var where = (object)_control as IFormEditControl;
			if (where != null)
			{
				this.SingleQueryLoad = where.SingleQueryLoad;

				if (where.FormBorderStyle == FormBorderStyle.Sizable)
				{
					this.IsResizable = true;
				}
				else
				{
					this.FormBorderStyle = where.FormBorderStyle;
				}
			}
			this.itemName = title;
			SetCaption(title, null);

			// InitializeComponent set Name to "FormEdit", so this gives a name such as
			// "FormEdit-accountEdit"; the Type-based constructor later replaces it.
			this.Name = this.Name + "-" + _control.Name;

			// Computed only when no minimum width is set; a control at (0,0) sized 400x300 with a
			// 22-pixel status strip gives 416x402.
			if (this.MinimumSize.Width == 0)
			{
				this.MinimumSize = new Size((_control.Location.X + _control.Size.Width) + 16, ((_control.Location.Y + _control.Size.Height) + 80) + statusStrip.Height);
			}

			// A resizable control keeps the designer size; otherwise the form is fixed to the same
			// control-based size as the minimum.
			if (_control.IsFormResizable)
			{
				this.IsResizable = true;
			}
			else
			{
				this.Size = new Size((_control.Location.X + _control.Size.Width) + 16, ((_control.Location.Y + _control.Size.Height) + 80) + statusStrip.Height);
			}

			_control.Padding = new Padding(CONTROL_PAD);
			_control.Dock = DockStyle.Fill;

			// WinForms docks controls in reverse z-order, so bringing the Fill control to the
			// front docks it last and gives it only the space left between the warning strip and
			// the buttons.
			_control.BringToFront();
			_control.Focus();

			NotifyBusinessObjectOnSave = true;
		}
		public override void LoadDataObject(string storedProcedure, Type businessObjectType, Guid guid)
		{
			// The control gets the first try at loading with the form's ObjectContext; a null
			// result or a control without IFormEditControl falls back to the base loader.
			var feControl = _control as IFormEditControl;
			PrmDataObject dataObject;

			if (feControl != null)
			{
				dataObject = feControl.LoadDataObject(this.ObjectContext, storedProcedure, businessObjectType, guid);
				if (dataObject != null)
				{
					SetDataObject(dataObject);
					return;
				}
			}
			base.LoadDataObject(storedProcedure, businessObjectType, guid);
		}
		public override void LoadConfiguration(String name)
		{
			// The base form loads its configuration first, then the control loads its own under
			// the same name.
			base.LoadConfiguration(name);
			if (_control as IControlConfiguration != null)
				((IControlConfiguration)_control).LoadConfiguration(name);
		}

		public override void SaveConfiguration(String name)
		{
			// Saves in the same order as LoadConfiguration: the base form first, then the control.
			base.SaveConfiguration(name);
			if (_control as IControlConfiguration != null)
				((IControlConfiguration)_control).SaveConfiguration(name);
		}
		//-----------------------------------------------------------------------//
		public void SetObjectContext(Neo.Core.ObjectContext objectContext)
		{
			// Always passes true as the second argument of the two-argument overload.
			this.SetObjectContext(objectContext, true);
		}
		//-----------------------------------------------------------------------//
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// Returning in design mode keeps the designer from creating strips or loading data.
			if (this.DesignMode)
			{
				return;
			}
			// Sliders, tool strips and menu strips are created before any data loads, so loading
			// code finds them in place.
			if (_control as IControlSliders != null)
			{
				((IControlSliders) _control).CreateSliders(this);
			}
			if (_control as IControlToolStrips != null)
			{
				((IControlToolStrips) _control).CreateToolStrips(this);
			}
			if (_control as IControlMenuStrips != null)
			{
				((IControlMenuStrips) _control).CreateMenuStrips(this);
			}
			// With AutoFireLoadSave off, LaunchPopupAsync runs on a thread-pool task and OnLoad
			// returns without waiting or running any of the load steps below.
			if (this.AutoFireLoadSave == false)
			{
				Task.Run(() => LaunchPopupAsync());
			}
			else
			{
				// After each step the hosted control is checked, and if any step has disposed it,
				// the rest of the load sequence is skipped.
				InitData();
				if (_control.IsDisposed)
				{
					return;
				}
				LoadData();
				if (_control.IsDisposed)
				{
					return;
				}
				// Pushes values from controlContext into the form's controls after the data has
				// loaded.
				ControlUtility.InitFromControlContext(controlContext, this.Controls);
				if (_control.IsDisposed)
				{
					return;
				}
				this.OnDoneLoadingFormData(this, EventArgs.Empty);
				if (_control.IsDisposed)
				{
					return;
				}
				if (setMarkAllAsLoaded != true && dataObject != null && dataObject.IsEmpty != true)
				{// For speed we mark all as loaded so even if a new object we do nothing more and act as if LoadedAndSaved
				 // but we have to do this but AFTER we call LoadData because some controls use dataObject.IsEmpty and isNew to determine state being loaded.
					dataObject.Context.MarkAllAsLoaded = false;
				}
				// A cleared AcceptButton is reset to OK; it starts enabled only when the control
				// asks for it or the object is new.
				if (this.AcceptButton == null)
				{
					this.AcceptButton = _buttonOK;
				}
				((PrmButton)AcceptButton).Enabled =  _control.OKButtonInitEnabled || IsNew;
				if (this._control as IFormEditControl != null)
				{
					// Except for a control named "ControlFinancialCenter", the name box is locked
					// when the user-defined box is unchecked.
					if (((IFormEditControl)_control).Name != "ControlFinancialCenter")
					{
						if (((IFormEditControl)_control).NameTextBox != null && ((IFormEditControl)_control).UserDefinedCheckBox != null)
						{
							if (((IFormEditControl)_control).UserDefinedCheckBox.Checked == false)
							{
								((IFormEditControl)_control).NameTextBox.Enabled = false;
							}
						}
					}
					((IFormEditControl)_control).FormCaptionChanged += new System.EventHandler(this.feControl_FormCaptionChanged);
					// For a new object with an empty name box, a non-empty "Name" entry from
					// ControlContext prefills it and marks it Modified so it counts as a user
					// change.
					if (((IFormEditControl)_control).NameTextBox != null && Uty.IsStringEmpty(((IFormEditControl)_control).NameTextBox.Text) && IsNew)
					{
						var nameControlContextValue = (string)ControlContext["Name"];
						if (!Uty.IsStringEmpty(nameControlContextValue))
						{
							((IFormEditControl)_control).NameTextBox.Text = nameControlContextValue;
							((IFormEditControl)_control).NameTextBox.Modified = true;
						}
					}
				}
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Only an instance of exactly FormEdit has the cancel request cleared before the base
			// handler runs; derived forms keep whatever e.Cancel holds.
			if (this.GetType() == typeof(FormEdit))
			// need this because in clinchart this called when calling form is closed. Cast problems may have to tweek this.
			{
				e.Cancel = false;
			}
			base.OnClosing(e);
		}

		protected override void LoadData()
		{
			base.LoadData(); // do this first or effects things like if fields are read only
			// The caption refresh runs after the base load, because read-only and edit state feed
			// into the caption text.
			if (!dontModifyCaption)
			{
				feControl_FormCaptionChanged(null, EventArgs.Empty);
			}
		}

		private void debugTimer_Tick(object sender, EventArgs e)
		{
			// Stopping first makes the timer fire once, hiding the status label held in Tag if
			// there is one.
			debugTimer.Stop();
			var toolStripStatusLabel = debugTimer.Tag as PrmToolStripStatusLabel;
			if (toolStripStatusLabel != null)
			{
				toolStripStatusLabel.Visible = false;
			}
		}

		private void _control_SizeChanged(object sender, EventArgs e)
		{
			if (this.MinimumSize.Width == 0)
			{
				// Uses the same formula as Init but with 74 in place of 80; the same 400x300
				// control at (0,0) with a 22-pixel strip gives 416x396, and unlike Init it always
				// resizes.
				this.MinimumSize = new Size((_control.Location.X + _control.Size.Width) + 16, ((_control.Location.Y + _control.Size.Height) + 74) + statusStrip.Height);
			}
			this.Size = new Size((_control.Location.X + _control.Size.Width) + 16, ((_control.Location.Y + _control.Size.Height) + 74) + statusStrip.Height);
		}

		//-----------------------------------------------------------------------//
		//-----------------------------------------------------------------------//
		//-----------------------------------------------------------------------//
		protected override string GetHelpTopic()
		{
			// Lookup order: the control's non-empty HelpTopic, then HelpName, then itemName.
			if (this._control as IControlHelp != null)
			{
				var helpTopic = ((IControlHelp)_control).HelpTopic;
				if (!string.IsNullOrEmpty(helpTopic))
				{
					return helpTopic;
				}
			}
			if (string.IsNullOrEmpty(HelpName))
			{
				return this.itemName;
			}
			else
			{
				return HelpName;
			}
		}
		//-----------------------------------------------------------------------//
		protected override SaveExceptionDispositionEnum OnSaveException(Exception saveException)
		{
			// A duplicate name is recognized only when the inner exception message has both the
			// duplicate-key text and "IX_Name"; the user is told and the save is cancelled, and
			// any other failure goes to the base handler.
			if ((saveException.InnerException != null) && (saveException.InnerException.Message.Contains("Cannot insert duplicate key row in object") && saveException.InnerException.Message.Contains("IX_Name")))
			{
				MessageBox.Show(this, "An item with this name already exists, each item must have a unique name", "Duplicate Name");
				return SaveExceptionDispositionEnum.Cancel;
			}
			return base.OnSaveException(saveException);
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Handler for when the OK button is clicked.  Sets DialogResult
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _buttonOK_Click(object sender, EventArgs e)
		{
			// Moving focus to OK makes the focused editor lose focus first, which in WinForms
			// raises its leave and validation events before the form closes.
			this._buttonOK.Focus();
			DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Handler for when the Cancel button is clicked.  Sets DialogResult
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Handler for when the Apply button is clicked.  Raises ApplyButtonClick
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _buttonApply_Click(object sender, EventArgs e)
		{
			// Apply does not close the form; it only raises ApplyButtonClick for subscribers.
			OnApplyButtonClick(sender, e);
		}

		private void feControl_FormCaptionChanged(object sender, EventArgs e)
		{
			if (dontModifyCaption)
				return;

			string specialCaption;
			string caption = string.Empty;
			string specialSubCaption = string.Empty;
			// The control's caption wins when it is non-empty, otherwise itemName is used; for
			// "Account" a read-only form shows "View Account", an edit form "Modify Account", and
			// a new object "New Account".
			if (this._control as IFormEditControl != null)
			{
				((IFormEditControl)_control).GetFormCaption(out caption, out specialSubCaption);
			}
			if (string.IsNullOrEmpty(caption))
			{
				caption = this.itemName;
			}
			if (this.IsReadOnly)
			{
				specialCaption = "View " + caption;
			}
			else if (this.IsEditForm)
			{
				// A caption already starting with "Modify", such as the one ShowModal builds, is
				// kept as is so the word is not doubled.
				if (!caption.StartsWith("Modify"))
				{
					specialCaption = "Modify " + caption;
				}
				else
				{
					specialCaption = caption;
				}
			}
			else
			{
				specialCaption = "New " + caption;
			}
			SetCaption(specialCaption, specialSubCaption);
		}
		#endregion

		#region Properties
		public PrmControlWarning ControlWarning
		{
			get
			{
				return controlWarning;
			}
		}

		/// <summary>
		/// Property to control visiblity of Apply Button
		/// </summary>
		/// <remarks>
		/// Defaults to False 
		/// </remarks>
		public bool ShowApplyButton
		{
			set
			{
				// Write-only; the designer starts the button hidden and disabled.
				this._buttonApply.Visible = value;
			}
		}
		/// <summary>
		/// Property to control enable of Apply Button
		/// </summary>
		/// <remarks>
		/// Defaults to False 
		/// </remarks>
		public bool EnableApplyButton
		{
			set
			{
				// this control has to have the apply button visible before you can set it to enabled
				if (_buttonApply.Visible)
				{
					this._buttonApply.Enabled = value;
					((PrmButton)this.AcceptButton).Enabled = value;
				}
			}
		}
		/// <summary>
		/// Gets the Apply Button
		/// </summary>
		public System.Windows.Forms.Button ApplyButton
		{
			get
			{
				return _buttonApply;
			}
		}
		/// <summary>
		/// Gets the OK button.
		/// </summary>
		public System.Windows.Forms.Button OKButton
		{
			get
			{
				return _buttonOK;
			}
		}
		/// <summary>
		/// Gets the Cancel button.
		/// </summary>	
		public System.Windows.Forms.Button CANCELButton
		{
			get
			{
				return _buttonCancel;
			}
		}
		//-----------------------------------------------------------------------//
		/// <summary>
		/// Sets the form to be resizable
		/// </summary>
		/// <value>
		/// True to allow resizing
		/// </value>
		public bool IsResizable
		{
			set
			{
				// Write-only; true shows the min and max boxes with a Sizable border, and false
				// restores a fixed dialog with neither.
				if (value == true)
				{
					MinimizeBox = true;
					MaximizeBox = true;
					FormBorderStyle = FormBorderStyle.Sizable;
				}
				else
				{
					MinimizeBox = false;
					MaximizeBox = false;
					FormBorderStyle = FormBorderStyle.FixedDialog;
				}
			}
		}
		//-----------------------------------------------------------------------//
		/// <summary>
		/// Gets or sets the name of the item
		/// </summary>
		public string ItemName
		{
			get
			{
				return itemName;
			}                
			set
			{
				itemName = value;
			}
		}
		public bool LimitMaintenanceOnNonUserDefined
		{
			get
			{
				return limitMaintenanceOnNonUserDefined;
			}
			set
			{
				limitMaintenanceOnNonUserDefined = value;
			}
		}

		public PrmDOUserControl PrmDOUserControl
		{
			get
			{
				return this._control;
			}
		}

		public bool EnableToolBar
		{
			get
			{
				return _enableToolbar;
			}
			set
			{
				// Enabling moves the control down 30 pixels (24 + 6) and shortens it by 30, and
				// disabling reverses that; the equality check keeps repeated sets from adding up.
				if(value != _enableToolbar)
				{
					SuspendLayout();

					if(value)
					{
						_control.Location = new Point(_control.Location.X, _control.Location.Y + 24 + 6);
						_control.Size = new Size(_control.Size.Width, _control.Size.Height - 24 - 6);
					}
					else
					{
						_control.Location = new Point(_control.Location.X, _control.Location.Y - 24 - 6);
						_control.Size = new Size(_control.Size.Width, _control.Size.Height + 24 + 6);
					}

					ResumeLayout();
				}
				_enableToolbar = value;
			}
		}

		/// <summary>
		/// Specifies if this form will dispose of the ObjectContext that it has been created with (via SetObjectContext) when the form 
		/// is closed.<br />
		/// Use this if the context was created specific to the form.
		/// </summary>
		public bool DisposeObjectContextAfterClose
		{
			get { return disposeObjectContextAfterClose; }
			set { disposeObjectContextAfterClose = value; }
		}

		/// <Summary>
		/// Gets the Button Panel
		/// </Summary>
		public PrmPanel PanelButtons
		{
			get
			{
				return panelButtons;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool DontModifyCaption
		{
			get
			{
				return dontModifyCaption;
			}
			set
			{
				dontModifyCaption = value;
			}
		}

		public override string ConfigurationName
		{
			get
			{
				// Named after the hosted control, so forms built around the same control share one
				// configuration; without a control the base name applies.
				if (_control != null)
				{
					return _control.Name;
				}
				return base.ConfigurationName;
			}
		}

		public override string StatsName
		{
			get
			{
				// The short type name of the hosted control, or null when there is none, with no
				// fallback to the base.
				return _control == null ? null : _control.GetType().Name;
			}
		}
		#endregion
	}
	#endregion
}
