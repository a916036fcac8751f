/*
 * Two Windows Forms classes live here. FormSliderCalendar is a docked calendar panel: AddControls
 * hooks the Enter event of every control in another form's control tree, and that event decides
 * which control the panel serves. Calendar picks are written into the active date box or time
 * frame, and the tab, clear and return buttons act on that same control. FormUserDefinedControls
 * is a preview form: on load it reads the group's configured controls from the data context and
 * creates each one by its runtime class name. It then stacks them top to bottom in a scrolling
 * panel, in SortOrder order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Crownwood.DotNetMagic.Docking;

using Framework.Activation;

using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.TimeFrame;
using cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
	public class FormSliderCalendar : Form, IFNCSliderBase
	{
		#region Data Members
        /// <summary>
        /// The date box that last raised Enter. Each Enter handler leaves at most one of
        /// findDateBox and controlTimeFrame non-null, and every button and calendar handler checks
        /// findDateBox first.
        /// </summary>
        private FindDateBox findDateBox;
        private ControlTimeFrame controlTimeFrame;
        /// <summary>
        /// Controls handed in through AddControls, walked recursively to attach Enter handlers.
        /// Dispose walks it again to detach them, and the return button searches it for a focus
        /// target.
        /// </summary>
        private ArrayList parentControls = null;
        /// <summary>
        /// Window handle of the last hooked control of another kind that could take focus. It is
        /// zero whenever a date box or time frame is active.
        /// </summary>
        private IntPtr controlHandle = System.IntPtr.Zero;
		private MonthCalendar monthCalendar;
		private PrmButton buttonTab;
		private PrmButton buttonClear;
		private PrmButton buttonReturn;
		private PrmLabel labelPrompter;
        private IContainer components = null;
		#endregion

		#region Constructor(s)
		public FormSliderCalendar()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Replaces the designer's placeholder prompt text with an empty prompt at run time.
            if (!DesignMode)
            {
                labelPrompter.Text = "";
            }
        }
        #endregion

        #region Dispose()
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Detaches from the other form's controls first, so their Enter events stop calling
            // handlers on this disposed form.
            UnhookArrayList( parentControls );
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.buttonTab = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.buttonClear = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.buttonReturn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.labelPrompter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SuspendLayout();
            // 
            // monthCalendar
            // 
            this.monthCalendar.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.monthCalendar.Location = new System.Drawing.Point( 5, 35 );
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 0;
            this.monthCalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler( this.monthCalendar_DateSelected );
            // 
            // buttonTab
            // 
            this.buttonTab.Location = new System.Drawing.Point( 28, 289 );
            this.buttonTab.Name = "buttonTab";
            this.buttonTab.Size = new System.Drawing.Size( 77, 26 );
            this.buttonTab.TabIndex = 1;
            this.buttonTab.Text = "tab";
            this.buttonTab.Click += new System.EventHandler( this.buttonTab_Click );
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point( 113, 289 );
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size( 77, 26 );
            this.buttonClear.TabIndex = 2;
            this.buttonClear.Text = "clear";
            this.buttonClear.Click += new System.EventHandler( this.buttonClear_Click );
            // 
            // buttonReturn
            // 
            this.buttonReturn.Location = new System.Drawing.Point( 198, 289 );
            this.buttonReturn.Name = "buttonReturn";
            this.buttonReturn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonReturn.Size = new System.Drawing.Size( 77, 26 );
            this.buttonReturn.TabIndex = 3;
            this.buttonReturn.Text = "return";
            this.buttonReturn.Click += new System.EventHandler( this.buttonReturn_Click );
            // 
            // labelPrompter
            // 
            this.labelPrompter.Location = new System.Drawing.Point( 6, 8 );
            this.labelPrompter.Name = "labelPrompter";
            this.labelPrompter.Size = new System.Drawing.Size( 298, 23 );
            this.labelPrompter.TabIndex = 4;
            this.labelPrompter.Text = "labelPrompter";
            this.labelPrompter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormSliderCalendar
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size( 6, 15 );
            this.ClientSize = new System.Drawing.Size( 299, 316 );
            this.Controls.Add( this.labelPrompter );
            this.Controls.Add( this.buttonReturn );
            this.Controls.Add( this.buttonClear );
            this.Controls.Add( this.buttonTab );
            this.Controls.Add( this.monthCalendar );
            this.MinimumSize = new System.Drawing.Size( 317, 346 );
            this.Name = "FormSliderCalendar";
            this.Text = "FormSliderCalendar";
            this.ResumeLayout( false );

		}
		#endregion

		#region Methods
		/// <summary>
		/// Date boxes and time frames get their own Enter handlers, and any other control gets the
		/// generic one. The generic handler is also run once straight away, so after a hook pass
		/// the panel is disabled and controlHandle holds the last such control's handle, if it can
		/// take focus.
		/// </summary>
		private void HookAControl( Control ctrl )
		{
			if( ctrl is FindDateBox )
			{
				FindDateBox findDateBox = (FindDateBox)ctrl;
				findDateBox.Enter += new EventHandler( this.findDateBox_Enter );
			}
			else if( ctrl is ControlTimeFrame )
			{
				ControlTimeFrame controlTimeFrame = (ControlTimeFrame)ctrl;
				controlTimeFrame.Enter += new EventHandler( this.controlTimeFrame_Enter );
			}
			else
			{
				ctrl.Enter += new EventHandler( ctrlUnknown_Enter );
				( new EventHandler( ctrlUnknown_Enter ) )( ctrl, EventArgs.Empty );
			}
		}

		/// <summary>
		/// Date boxes, time frames and FindTextControl are treated as leaves; any other control
		/// with children is walked first. The deepest calls return false and a call returns true
		/// only when a deeper call does, so the walk never stops early and each container is hooked
		/// itself after its children.
		/// </summary>
		private bool HookArrayList( ArrayList controls )
		{
			if( ( controls == null ) || ( controls.Equals( this.Controls ) ) )
				return false;
			foreach( Control control in controls )
			{
				if( ( control.Controls.Count > 0 )
					&& ( !( control is ControlTimeFrame ) )
					&& ( !( control is FindDateBox ) )
					&& ( !( control is FindTextControl ) )
					&& HookControlCollection( control.Controls ) )
					return true;
				HookAControl( control );
			}
			return false;
		}

		private bool HookControlCollection( Control.ControlCollection controls )
		{
			if( ( controls == null ) || ( controls.Equals( this.Controls ) ) )
				return false;
			foreach( Control control in controls )
			{
				if( ( control.Controls.Count > 0 )
					&& ( !( control is ControlTimeFrame ) )
					&& ( !( control is FindDateBox ) )
					&& ( !( control is FindTextControl ) )
					&& HookControlCollection( control.Controls ) )
					return true;
				HookAControl( control );
			}
			return false;
		}

		/// <summary>
		/// Removing a delegate that was never added leaves an event unchanged, so unhooking a
		/// control that was never hooked does nothing.
		/// </summary>
		private void UnhookAControl( Control ctrl )
		{
			if( ctrl is FindDateBox )
			{
				FindDateBox findDateBox = (FindDateBox)ctrl;
				findDateBox.Enter -= new EventHandler( this.findDateBox_Enter );
			}
			else if( ctrl is ControlTimeFrame )
			{
				ControlTimeFrame controlTimeFrame = (ControlTimeFrame)ctrl;
				controlTimeFrame.Enter -= new EventHandler( this.controlTimeFrame_Enter );
			}
			else
				ctrl.Enter -= new EventHandler( ctrlUnknown_Enter );
		}

		/// <summary>
		/// Mirrors HookArrayList over the same tree, so each handler HookAControl attached is
		/// removed again.
		/// </summary>
		private bool UnhookArrayList( ArrayList controls )
		{
			if( ( controls == null ) || ( controls.GetHashCode() == this.GetHashCode() ) )
				return false;
			foreach( Control control in controls )
			{
				if( ( control.Controls.Count > 0 )
					&& ( !( control is ControlTimeFrame ) )
					&& ( !( control is FindDateBox ) )
					&& ( !( control is FindTextControl ) )
					&& UnhookControlCollection( control.Controls ) )
					return true;
				UnhookAControl( control );
			}
			return false;
		}

		private bool UnhookControlCollection( Control.ControlCollection controls )
		{
			if( ( controls == null ) || ( controls.Equals( this.Controls ) ) )
				return false;
			foreach( Control control in controls )
			{
				if( ( control.Controls.Count > 0 )
					&& ( !( control is ControlTimeFrame ) )
					&& ( !( control is FindDateBox ) )
					&& ( !( control is FindTextControl ) )
					&& UnhookControlCollection( control.Controls ) )
					return true;
				UnhookAControl( control );
			}
			return false;
		}

		/// <summary>
		/// Disabling clears the prompt and the stored handle and resets the calendar to a
		/// single-day selection of today. Enabling leaves the prompt and selection as they are.
		/// </summary>
		private void SetControlEnable( bool enable )
		{
			if( !enable )
			{
				labelPrompter.Text = "";
				controlHandle = IntPtr.Zero;
				monthCalendar.SelectionEnd = DateTime.Today;
				monthCalendar.SelectionStart = DateTime.Today;
			}
            buttonTab.Enabled = enable;
			buttonClear.Enabled = enable;
			buttonReturn.Enabled = enable;
			monthCalendar.Enabled = enable;
        }

		/// <summary>
		/// The target is chosen in order: the date box, then the time frame, then the stored
		/// handle. Tab key-down and key-up messages are then posted to it, followed by a kill-focus
		/// message, so the target handles a Tab keystroke. With no target, SendKeys sends Tab to
		/// whichever window is active.
		/// </summary>
		private void buttonTab_Click( object sender, EventArgs e )
		{
            IntPtr hWnd = IntPtr.Zero;
			if( findDateBox != null )
			{
                findDateBox.Focus();
                hWnd = findDateBox.Handle;
            }
			else if( controlTimeFrame != null )
			{
                controlTimeFrame.Focus();
                hWnd = controlTimeFrame.Handle;
            }
            else if ( controlHandle != IntPtr.Zero )
            {
                hWnd = controlHandle;
                Uty.SendMessage( hWnd, Uty.WM_SETFOCUS, 0, 0 );
            }

            if ( hWnd != IntPtr.Zero )
            {
                Uty.PostMessage( hWnd, Uty.WM_KEYDOWN, (int)Keys.Tab, 0 );
                Uty.PostMessage( hWnd, Uty.WM_KEYUP, (int)Keys.Tab, 0 );
                Uty.PostMessage( hWnd, Uty.WM_KILLFOCUS, 0, 0);
            }
            else
                SendKeys.Send( "{TAB}" );
        }

		/// <summary>
		/// The calendar jumps to the date in the time frame's text. Text that does not parse, such
		/// as an empty box, falls back to today.
		/// </summary>
		private void controlTimeFrame_Enter( object sender, EventArgs e )
		{
			this.SetControlEnable( true );
			findDateBox = null;
			controlTimeFrame = (ControlTimeFrame)sender;
			string timeFrameValue = controlTimeFrame.LimitedTextBoxValue;
			DateTime timeFrameDate;
			if( !DateTime.TryParse( timeFrameValue, out timeFrameDate ) )
				timeFrameDate = DateTime.Today;
			monthCalendar.SelectionEnd = timeFrameDate;
			monthCalendar.SelectionStart = timeFrameDate;
			if( ( controlTimeFrame.Properties != null )
				&& !string.IsNullOrEmpty( controlTimeFrame.Properties.EditText ) )
				labelPrompter.Text = controlTimeFrame.Properties.EditText;
			else
				labelPrompter.Text = "";
		}

		/// <summary>
		/// The prompt comes from the label text, or failing that from the tooltip. If both are
		/// empty, the prompt keeps its previous text, because enabling does not clear it. The
		/// calendar selection is not moved here.
		/// </summary>
		private void findDateBox_Enter( object sender, EventArgs e )
		{
			this.SetControlEnable( true );
			findDateBox = (FindDateBox)sender;
			controlTimeFrame = null;
			if( ( findDateBox.Label != null )
                && ( !string.IsNullOrEmpty( findDateBox.Label.Text ) ) )
				labelPrompter.Text = findDateBox.Label.Text;
            else if ( !string.IsNullOrEmpty( findDateBox.ToolTipText ) )
                labelPrompter.Text = findDateBox.ToolTipText;
		}

		/// <summary>
		/// Everything is disabled first. Then only the tab button comes back, and only if the
		/// control could take focus and its handle was kept.
		/// </summary>
		private void ctrlUnknown_Enter( object sender, EventArgs e )
		{
			this.SetControlEnable( false );
			controlHandle = IntPtr.Zero;
			findDateBox = null;
			controlTimeFrame = null;
			if( sender is Control )
			{
				Control control = (Control)sender;
				if( control.CanFocus || control.CanSelect )
					controlHandle = control.Handle;
			}
			buttonTab.Enabled =( controlHandle != IntPtr.Zero );
		}

        /// <summary>
        /// A date box simply gets focus back. Otherwise the first control in parentControls that
        /// can take focus is selected, in the order the controls were added.
        /// </summary>
        private void buttonReturn_Click( object sender, EventArgs e )
        {
			if( findDateBox != null )
			{
				findDateBox.Focus();
				return;
			}
			foreach( Control control in parentControls )
			{
				if( control.CanFocus )
				{
					control.Select();
					break;
				}
			}
        }

		/// <summary>
		/// Only e.End is used, formatted as a short date in the current culture.
		/// </summary>
		private void monthCalendar_DateSelected( object sender, DateRangeEventArgs e )
		{
			if( findDateBox != null )
			{
				findDateBox.Text = e.End.ToShortDateString();
				findDateBox.Focus();
			}
			else if( controlTimeFrame != null )
			{
				// Check to see if is is a date control
				if( ( controlTimeFrame.Properties == null )
					|| ( controlTimeFrame.Properties.TimeFrameUid != SystemGuid.TimeFrame_Default ) )
				{
					// If the time frame has no properties or uses another time frame, the default
					// time-frame record is loaded and its settings are copied onto the control
					// before the date is written. The context is disposed as soon as that lookup
					// is done.
					using( var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext() )
					{
						var factory = new ListTimeFrameFactory( context );
						ListTimeFrame data = factory.FindObject( SystemGuid.TimeFrame_Default );
						if( data != null )
						{
							if( controlTimeFrame.Properties == null )
								controlTimeFrame.Properties = new TimespanControlProperties();
							if( controlTimeFrame.Properties.TimeFrameUid != data.TimeFrameUid )
							{
								// A value from a different time frame is not carried into the
								// default one.
								controlTimeFrame.Properties.Value = null;
							}
							controlTimeFrame.Properties.TimeFrameUid = data.TimeFrameUid;
							controlTimeFrame.Properties.EditText = data.Name;
							// The stored default is applied only when it is present and positive.
							// A default of 0 leaves Value as it was, which is null if the time
							// frame just changed.
							if( !data.IsDBNullValue( "DefaultValue" ) && ( data.DefaultValue > 0 ) )
								controlTimeFrame.Properties.Value = data.DefaultValue.ToString();
							controlTimeFrame.Properties.DateTimeProperties.AddToDate = data.AddToDate;
							controlTimeFrame.Properties.DateTimeProperties.UserBirthDate = data.UseBirthDate;
							// The unit is matched by enum name, and a name with no match becomes
							// None.
							controlTimeFrame.Properties.DateTimeProperties.TimespanUnit = Enum.TryParse(data.TimespanUnitType.ToString(), out TimespanUnits unit) ? unit : TimespanUnits.None;
							// Refresh the time frame because the properties may have changed
							controlTimeFrame.OnEnter();
						}
					}
				}
				controlTimeFrame.LimitedTextBoxValue = e.End.ToShortDateString();
                controlTimeFrame.Invalidate( true );
			}
		}

		/// <summary>
		/// Only a date box is cleared; a time frame keeps its text.
		/// </summary>
		private void buttonClear_Click( object sender, EventArgs e )
		{
			if( findDateBox != null )
				findDateBox.Text = "";
		}

		/// <summary>
		/// The old list is unhooked before the controls are added, so nothing is hooked twice. With
		/// appendList true the old controls stay and are hooked again; with false they are dropped.
		/// Hooking also runs the generic Enter handler for each control of another kind, which
		/// resets the panel state.
		/// </summary>
		public void AddControls( Control.ControlCollection controls, bool appendList )
		{
			if( parentControls == null )
				parentControls = new ArrayList();
			else
			{
				UnhookArrayList( parentControls );
				if( !appendList )
					parentControls = new ArrayList();
			}
			foreach( Control control in controls )
				parentControls.Add( control );
			HookArrayList( parentControls );
		}

		/// <summary>
		/// Same steps as the collection overload, for a plain list of controls.
		/// </summary>
		public void AddControls( ArrayList controls, bool appendList )
		{
			if( parentControls == null )
				parentControls = new ArrayList();
			else
			{
				UnhookArrayList( parentControls );
				if( !appendList )
					parentControls = new ArrayList();
			}
			foreach( Control control in controls )
				parentControls.Add( control );
			HookArrayList( parentControls );
		}
		#endregion

		#region IControl Implementation
		public int ImageIndex
		{
			get
			{
				return 45;
			}
		}
		public State State
		{
			get
			{
				return State.DockLeft;
			}
		}

		/// <summary>
		/// Explicit interface member that forwards to the form's own Name.
		/// </summary>
		string IControl.Name
		{
			get { return this.Name; }
			set { this.Name = value; }
		}
		#endregion
	}

	/// <summary>
	/// Preview form that shows a user-defined control group's controls as they would look at run
	/// time.
	/// </summary>
	public class FormUserDefinedControls : PrmDOForm
	{

		#region Data Members
		private IContainer components;
		private ListUserDefinedControlGroup udcGroup;
		PrmButton prmButtonClose;
		PrmPanel prmPanel;
		PrmLabel labelQuestions;
		/// <summary>
		/// Filled by CreateCtrlsList, which appends without clearing, and searched by
		/// GetControlFromList. PlaceOnForm reads its controls from the data context instead.
		/// </summary>
		private ArrayList controlsList;
		#endregion

		#region Constants
		private const string PREVIEWCONTROLSCAPTION = "Preview Controls: {0}";
		#endregion

		#region Constructors

		public FormUserDefinedControls(PrmDataObject dataObjectParm ): base( dataObjectParm )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			udcGroup = (ListUserDefinedControlGroup)dataObjectParm.GO;
			controlsList = new ArrayList();
		}

		#endregion

		#region Dispose()
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.prmButtonClose = new PrmButton( components );
            this.prmPanel = new PrmPanel( components );
            this.labelQuestions = new PrmLabel();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add( this.labelQuestions );
            this.toolStripContainer.ContentPanel.Controls.Add( this.prmPanel );
            this.toolStripContainer.ContentPanel.Controls.Add( this.prmButtonClose );
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size( 1156, 585 );
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size( 1156, 646 );
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmButtonClose
            // 
            this.prmButtonClose.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.prmButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.prmButtonClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonClose.Image = null;
            this.prmButtonClose.IsDefault = true;
            this.prmButtonClose.Location = new System.Drawing.Point( 1031, 549 );
            this.prmButtonClose.Name = "prmButtonClose";
            this.prmButtonClose.Size = new System.Drawing.Size( 120, 32 );
            this.prmButtonClose.TabIndex = 3;
            this.prmButtonClose.Text = "&Close";
            // 
            // prmPanel
            // 
            this.prmPanel.AllowModifiedEvent = false;
            this.prmPanel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.prmPanel.AutoScroll = true;
            this.prmPanel.AutoUseParentDataObject = false;
            this.prmPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.prmPanel.Location = new System.Drawing.Point( 26, 47 );
            this.prmPanel.Name = "prmPanel";
            this.prmPanel.Size = new System.Drawing.Size( 1125, 493 );
            this.prmPanel.TabIndex = 1;
            // 
            // labelQuestions
            // 
            this.labelQuestions.Location = new System.Drawing.Point( 26, 12 );
            this.labelQuestions.Name = "labelQuestions";
            this.labelQuestions.Size = new System.Drawing.Size( 153, 35 );
            this.labelQuestions.TabIndex = 2;
            this.labelQuestions.Text = "Questions";
            this.labelQuestions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormUserDefinedControls
            // 
            this.AcceptButton = this.prmButtonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 144F, 144F );
            this.ClientSize = new System.Drawing.Size( 1156, 646 );
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size( 1178, 702 );
            this.Name = "FormUserDefinedControls";
            this.toolStripContainer.ContentPanel.ResumeLayout( false );
            this.toolStripContainer.ResumeLayout( false );
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout( false );

        }
        #endregion

		#region Methods

		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );

			// The caption shows the group name, for example "Preview Controls: Intake".
			if( udcGroup != null )
				SetCaption( string.Format( PREVIEWCONTROLSCAPTION, udcGroup.Name ), "" );

			prmButtonClose.Enabled = true;
			LoadControls();
		}

		private void DisposeAllPanelChildren()
		{
			// Runs backwards so that RemoveAt does not shift the children not yet visited. Each
			// child is disposed after it is removed.
			for( int index = prmPanel.Controls.Count - 1; index >= 0; index-- )
			{
				Control child = prmPanel.Controls[ index ];
				if( child != null )
				{
					prmPanel.Controls.RemoveAt( index );
					child.Dispose();
				}
			}
			prmPanel.Refresh();
		}

		/// <summary>
		/// Returns the first listed control whose SortOrder equals order, or null when none
		/// matches.
		/// </summary>
		private ListUserDefinedControl GetControlFromList( int order )
		{
			foreach( ListUserDefinedControl control in controlsList )
				if( control.SortOrder == order )
					return control;
			return null;
		}

		void CreateCtrlsList()
		{
			foreach( ListUserDefinedControl control in udcGroup.ListUserDefinedControlUserDefinedControlGroup )
				this.controlsList.Add( control );
		}

		#region methods for PlaceOnForm
		/// <summary>
		/// Controls are queried by the group's uid, sorted by ascending SortOrder, and skipped when
		/// null, inactive or typeless. They are placed at x 0, starting at y 10, and each one moves
		/// the next down by its own height. With heights 40 and 60, they land at y 10 and 50, and a
		/// third would land at y 110.
		/// </summary>
		void PlaceOnForm()
		{
			int yVal = 10;

            int xVal = 0;

            DisposeAllPanelChildren();

            System.Drawing.Point ctrlLocation = new System.Drawing.Point( xVal, yVal );	//points where the control to show

			ListUserDefinedControlGroup formData = dataObject.EO as ListUserDefinedControlGroup;

			ListUserDefinedControlFactory factory = new ListUserDefinedControlFactory( dataObject.Context );
			var ctrls = factory.Find( "UserDefinedControlGroupUid={0}", formData.UserDefinedControlGroupUid );

			if( ctrls != null )
			{
				( (IEntityObjectList)ctrls ).Sort( "SortOrder", SortDirection.Ascending );
				foreach( ListUserDefinedControl udc in ctrls )
				{
                    if (udc != null && udc.ControlType != null && !udc.Inactive)
                    {
                        if (udc.ControlProperties != null)
                        {
                            var cntrl = TypeResolver.CreateInstance(udc.ControlType.RunTimeClass) as UserDefinedCustomControl;

                            prmPanel.Controls.Add(cntrl);
                            // The control just added is the last child, so this positions cntrl.
                            prmPanel.Controls[prmPanel.Controls.Count - 1].Location = ctrlLocation;
                            cntrl.Name = udc.Name;
                            cntrl.Label = udc.Label;

                            cntrl.LoadUserDefinedData(udc.ControlProperties);

                            yVal += cntrl.Height;
                            ctrlLocation = new System.Drawing.Point(xVal, yVal);
                        }
                        else
                        {
                            // A control without properties gets a message instead of a slot, and
                            // the next control takes its y position.
                            MessageBox.Show(string.Format("The control, {0}, is configured incorrectly & will not" +
                                " be displayed!\nCheck the user defined control group, {1}, where this control" +
                                " is defined.", udc.Name, udc.UserDefinedControlGroup.Name),
                                "Invalid Control Configuration");
                        }
                    }
				}
			}
		}
		#endregion methods for PlaceOnForm

		private void LoadControls()
		{
            // The panel is also cleared again inside PlaceOnForm.
            DisposeAllPanelChildren();

            CreateCtrlsList();
            PlaceOnForm();
		}
		#endregion
	}
}
