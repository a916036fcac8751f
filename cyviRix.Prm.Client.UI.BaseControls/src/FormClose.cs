using System;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Prm.Client.Interfaces;


namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Form that hosts a child control above a Close button.
	/// </summary>
	public class FormClose : PrmDOForm
	{
		private const int CONTROL_PAD = 4;
		private const int BORDER = 80;

		// Hold flag for recursion
		private bool formResize = false;

		// Child control that is being housed on form
		PrmDOUserControl _control = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		protected PrmButton buttonClose;
		protected PrmPanel panelClose;
		private System.ComponentModel.IContainer components;
    /// <summary>
    /// Associate a Help file name with a form. This will have no effect if the help overwrite is enabled in the master project config file
    /// and a topic exists for the control.
    /// </summary>

     public string HelpName { get; set; }
		public FormClose()
		{
			// Required designer support
			InitializeComponent();
			// Make default button be close button
      buttonClose.IsDefault = true;
		}
		public FormClose(string title, PrmDOUserControl c) : this(title, c, true)
		{
		}
    public FormClose(string title, PrmDOUserControl c, bool autoSizing) 
		{    
			// Required designer support
			InitializeComponent();

			// Call initialization
      Init(title, c, autoSizing);
		}

		/// <summary>
		/// Initialize form with owner, control to put on form, and title for form 
		/// </summary>
    public FormClose(string title, Neo.Core.ObjectContext objectContext, PrmDOUserControl c) : base(objectContext)
		{
			// Required designer support
			InitializeComponent();

			// Call initialization
			Init(title, c,true);
    }
    public FormClose(string title, System.Type userControlType, params object[] args)
    {
      // Required designer support
      InitializeComponent();
      // userControlType must derive from PrmDOUserControl and have a constructor that takes args.
      // Otherwise Activator or the cast throws before Init runs.
      PrmDOUserControl c = (PrmDOUserControl)Activator.CreateInstance(userControlType,args);
      Init(title, c, true);
      Console.WriteLine("name "+c.Name);
    }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed children are released only on explicit disposal, never from the finalizer
			// path.
			if( disposing )
			{
				// Dispose the child control
				if ( _control != null )
				{
					try
					{
						_control.Dispose();
					}
					catch
					{
					}
					finally
					{
						// The reference is dropped even if the child's Dispose throws, so a second
						// Dispose call does not touch it again.
						_control = null;
					}
				}
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonClose = new PrmButton(this.components);
			this.panelClose = new PrmPanel(this.components);
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.panelClose.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.ContentPanel.Controls.Add(this.panelClose);
			this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(481, 334);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(481, 388);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonClose.Image = null;
			this.buttonClose.Location = new System.Drawing.Point(387, 3);
			this.buttonClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(90, 27);
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// panelClose
			// 
			this.panelClose.Controls.Add(this.buttonClose);
			this.panelClose.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelClose.Location = new System.Drawing.Point(0, 302);
			this.panelClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panelClose.Name = "panelClose";
			this.panelClose.Size = new System.Drawing.Size(481, 32);
			this.panelClose.TabIndex = 4;
			// 
			// FormClose
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(481, 388);
			this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.Name = "FormClose";
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.panelClose.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Called to initialize the form
		/// </summary>
		private void Init (string title, PrmDOUserControl c, bool autoSizing)
		{
			// Make default button be close button
			this.buttonClose.IsDefault = true;

			// c must not be null, because every following step dereferences it.
			_control = c;

			// Set up child control
			_control.Location = new System.Drawing.Point(CONTROL_PAD, CONTROL_PAD);
      _control.AllowModifiedEvent = true;
      // Cleared after setup, so the child starts unmodified when the form opens.
      _control.Modified = false; 
			_control.TabIndex = 0;

			// First check if this control wants dynamic sizing and the form wants sizing 
			if ( _control is IFormCloseControl )
				autoSizing = ((IFormCloseControl)_control).AutoSizing;

			// Resize the form
			this.MinimumSize = 
				new System.Drawing.Size(_control.Location.X + _control.Size.Width + BORDER,
				_control.Location.Y + _control.Size.Height + buttonClose.Height + BORDER);


			if ( autoSizing )
			{
				_control.SizeChanged +=new EventHandler(_control_SizeChanged);
				// Run once now so the form fits the child's current size before it is docked.
				// Later child size changes come through the subscribed handler.
				_control_SizeChanged(_control, EventArgs.Empty);
			}

			// Set the control size
			_control.Size = new Size(this.toolStripContainer.ContentPanel.Size.Width - CONTROL_PAD,
				this.toolStripContainer.ContentPanel.Size.Height - buttonClose.Height - CONTROL_PAD);
			// Fill is set only after the explicit size. From here on the child follows the form
			// instead of setting it.
			_control.Dock = System.Windows.Forms.DockStyle.Fill;

			// Add control to form
			this.toolStripContainer.ContentPanel.Controls.Add(_control);
			// Docking lays out controls from the back of the z-order first. Bringing the child to
			// the front lets it fill only the space left above the Close panel docked at the
			// bottom.
			_control.BringToFront ();
			this.SetCaption (title, null);	
			this.HelpName = title;
			// The form name gets the child's name appended, for example "FormClose-" followed by
			// that name, so each hosted control gives a distinct form name.
			this.Name = this.Name + "-" + _control.Name;

			// Set focus
			_control.Focus ();
		}
		
		/// <summary>
		/// OnResize
		/// </summary>
		protected override void OnResize ( EventArgs e )
		{
			// The flag is held only while the base resize runs. The docked child's SizeChanged
			// fires during that layout, and the flag stops _control_SizeChanged from resizing the
			// form again and recursing.
			formResize = true;
			base.OnResize (e);
			formResize = false;
		}
		
		/// <summary>
		/// Child control resized itself
		/// </summary>
		private void _control_SizeChanged(object sender, EventArgs e)
		{
			// When the size is user-configurable, the child never drives the form size, so a saved
			// window size is kept.
			if ( !formResize && !IsSizeConfigurable )
			{
				// The form is sized to wrap the child. A 400x300 child at (4,4) with the 27-high
				// Close button gives 4+400+16 = 420 wide and 4+300+80+27 = 411 high.
				this.Size = new Size(_control.Location.X + _control.Size.Width + 16, 
					_control.Location.Y + _control.Size.Height + BORDER + buttonClose.Height);
			}
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			Close ();
		}

		/// <summary>
		/// Returns to child control
		/// </summary>
		public PrmDOUserControl PrmDOUserControl
		{
			get { return _control; }
		}

		/// <summary>
		/// Get Close Button
		/// </summary>
		public PrmButton ButtonClose
		{
			get { return buttonClose; }
		}
		public PrmPanel PanelClose
		{
			get { return panelClose; }
		}
		
		/// <summary>
		/// Get/Set IsSizeConfigurable - even if the Auto-sizing functions are run,
		/// the window size can be changed by the user in future windows loads
		/// </summary>
		private bool _isSizeConfigurable = false;
		public bool IsSizeConfigurable 
		{
			get{ return _isSizeConfigurable; }
			set{ _isSizeConfigurable = value; }
		}

    protected override string GetHelpTopic()
    {
      // A non-empty topic from the child wins, then HelpName, which Init sets to the title, then
      // the base topic.
      if (PrmDOUserControl is IControlHelp)
      {
        String helpName = ((IControlHelp)PrmDOUserControl).HelpTopic;
        if (!string.IsNullOrEmpty(helpName))
        {
          return helpName;
        }
      }

      if (!string.IsNullOrEmpty(HelpName))
      {
        return HelpName;
      }

      return base.GetHelpTopic();
    }

    protected override void OnLoad(System.EventArgs e)
    {
      base.OnLoad(e);

      //create the sliders if this control contans any
      if (_control != null )
      {
        // Sliders, tool strips and menu strips are created in this order, once the base load has
        // run.
        if (PrmDOUserControl is IControlSliders)
        {
          ((IControlSliders)PrmDOUserControl).CreateSliders((IPrmForm)this);
        }
        
        //create tool strip items if this contorl any
        if (PrmDOUserControl is IControlToolStrips)
        {
          ((IControlToolStrips)PrmDOUserControl).CreateToolStrips((IPrmForm)this);
        }

        //creates menu strip if the control has any
        if (PrmDOUserControl is IControlMenuStrips)
        {
          ((IControlMenuStrips)PrmDOUserControl).CreateMenuStrips((IPrmForm)this);
        }
      } 
    }
		
    public override void LoadConfiguration(string name)
    {
      // The form's own settings load first, then the child's settings under the same name.
      base.LoadConfiguration (name);
      
      if ( PrmDOUserControl is IControlConfiguration )
        ((IControlConfiguration) PrmDOUserControl).LoadConfiguration(name);
    }

    public override void SaveConfiguration(string name)
    {
      base.SaveConfiguration (name);
      // Saving mirrors loading: the form first, then the child under the same name.
      if ( PrmDOUserControl is IControlConfiguration )
        ((IControlConfiguration) PrmDOUserControl).SaveConfiguration(name);
    }

    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
      base.OnClosing(e);
    }
	}
}
