#region Imports

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Framework.Activation;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;

#endregion

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Hosts one replaceable main control and forwards load, save and modified tracking to it. The
	/// main control is kept in its own field as well as in Controls, so it can be found without
	/// searching the collection.
	/// </summary>
	public class PrmPanelUserControl : PrmPanel
	{
		#region Declarations

		private System.ComponentModel.Container components;
		//must store control in here for designer, do not use the Controls collection of this panel as this collection is also used in runtime
		private Control control;
		//the eventhandler used of the ModifiedChanged event of the main control
		private EventHandler control_ModifiedChangedEventHandler;
		//flag set when data is beeing loaded into the control
		private bool inLoadData;

        private bool implementStandardInit;
        private bool implementStandardSave;

        private bool disposeControl = true;

		#endregion

		#region Constructors

		public PrmPanelUserControl()
		{
			//init component so the designer knows correctly if there is a control added
			this.InitializeComponent();
			//create event handler
			this.control_ModifiedChangedEventHandler += new EventHandler(control_ModifiedChanged);
		}

		public PrmPanelUserControl(System.ComponentModel.IContainer container): base(container)
		{
			//init component so the designer knows correctly if there is a control added
			this.InitializeComponent();
			//create event handler
			this.control_ModifiedChangedEventHandler += new EventHandler(control_ModifiedChanged);
		}

		#endregion

		#region Destructors

		/// <summary>
		/// The main control is disposed here whether or not disposing is true, because it is held
		/// in its own field as well as in Controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			//remove event handler from main control
			this.control_ModifiedChangedEventHandler -= new EventHandler(control_ModifiedChanged);

			//dispose main control as it is stored seperate from the control collection
			if (this.control != null)
			{
				this.control.Dispose();
				this.control = null;
			}

			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion

		#region Events

		protected virtual void OnControlCreated()
		{
			if (this.MainControlCreated != null)
			{
				this.MainControlCreated(this, EventArgs.Empty);
			}
		}

		public event EventHandler MainControlCreated;

		protected virtual void OnControlRemoved(Control c)
		{
			if (this.MainControlRemoved != null)
			{
				this.MainControlRemoved(c, EventArgs.Empty);
			}
		}

		public event EventHandler MainControlRemoved;

		#endregion

		#region Overloads
		/// <summary>
		/// inLoadData stays true for the whole load so change events raised by child controls while
		/// values are filled in do not mark this panel as modified.
		/// </summary>
		public override void LoadData()
		{
			try
			{
				this.inLoadData = true;
				base.LoadData();
			}
			finally
			{
				this.inLoadData = false;
			}
		}

		/// <summary>
		/// strData is wrapped in a root element so a fragment with several sibling elements still
		/// parses. If the first element has child elements, the data is treated as composite and
		/// handed to the child controls; otherwise the base class loads it. A malformed fragment
		/// throws from Parse, and the finally block still clears inLoadData.
		/// </summary>
		public override void LoadDataString(string strData)
		{
			try
			{
				this.inLoadData = true;

				//check to see if this is a composite control, if it is then put it in a <tag/>
				System.Xml.Linq.XElement root = System.Xml.Linq.XElement.Parse(string.Format("<root>{0}</root>", strData));

				System.Xml.Linq.XElement firstNode = root.FirstNode as System.Xml.Linq.XElement;

				if (firstNode != null && firstNode.HasElements)
				{
					DOControlUtility.LoadDataString(this.Controls, strData, false);
					// The composite branch resets the field directly, so the Modified setter does
					// not run and the value is not pushed down to the main control.
					this.modified = false;
				}
				else
				{
					base.LoadDataString(strData);
				}
			}
			finally
			{
				this.inLoadData = false;
			}
		}

		#endregion


		#region Public

		/// <summary>
		/// Creates the control given his Assembly qualified name.
		/// </summary>
		/// <param name="aqn">Assembly qualified name of the control type. Like this AssemblyName+ClassNameFullName</param>
		/// <returns>The control.</returns>
		public Control SetControl(string aqn)
		{
			System.Type type = TypeResolver.GetTypeWithPartialName(aqn, true);
			return SetControl(type);
		}

		/// <summary>
		/// Creates the control given a type. Type must have a default constructor.
		/// </summary>
		/// <param name="type">Control type.</param>
		/// <retun>The instantiated control</retun>
		public Control SetControl(System.Type type)
		{
			// CreateInstance throws when the type has no public parameterless constructor. The
			// cast throws when the type is not a Control.
			Control c = (Control)System.Activator.CreateInstance(type);
			if (c == null)
			{
				throw new System.ApplicationException("The control of type " + type.ToString() + " cannot be created");
			}
			// MainControlCreated is raised only after the control has been added and initialised,
			// so handlers see a fully set-up control.
			this.SetControl(c);
			this.OnControlCreated();
			return c;
		}

		/// <summary>
		/// Sets a control
		/// </summary>
		/// <param name="c">Control instance.</param>
		public void SetControl(Control c)
		{
			//remove control if already existing
			if (this.control != null)
			{
				this.RemoveControl();
			}
			//store control
			control = c;

            // The panel takes the control's size before docking, since Fill would otherwise
            // stretch the control to the panel's old size.
            Size oldSize = this.Size;
            this.Size = control.Size;
			//show control
			control.Dock = DockStyle.Fill;
			this.Controls.Add(control);

            // The parent form, if any, is grown only when it is sizable. For example, if the control
            // is 20 pixels wider and 0 pixels taller than the panel, the form grows by 21 by 1.
            // The new size also becomes the form's minimum size, so the user cannot shrink it back
            // below the control.
            if (oldSize.Width < control.Width || oldSize.Height < control.Height)
            {
                Form form = ControlUtility.GetParentForm(this);
                if (form != null && form.FormBorderStyle == System.Windows.Forms.FormBorderStyle.Sizable)
                {
                    int dWidth = Math.Max(0, control.Width - oldSize.Width);
                    int dHeight = Math.Max(0, control.Height - oldSize.Height);

                    form.Size = new Size(form.Width + dWidth + 1, form.Height + dHeight + 1);
                    form.MinimumSize = form.Size;
                }
            }

			//decide if processing of the main control is to be taken care here or we should delegate to the main control
			if (this.implementStandardInit)
			{
				if (PrmApplication.ApplicationContext.CurrentUser.AutoComplete)
				{
					DOControlUtility.LoadAutoComplete(this.Name, this.Controls);
				}

                 IPrmForm parentPrmForm = ControlUtility.FindParentControl<IPrmForm>(this);

                 if (this.control is IControlSliders)
                 {
                    ((IControlSliders)this.control).CreateSliders(parentPrmForm);
                 }

                 if (this.control is IControlToolStrips)
                 {
                    ((IControlToolStrips)this.control).CreateToolStrips(parentPrmForm);
                 }

                 if (this.control is IControlMenuStrips)
                 {
                    ((IControlMenuStrips)this.control).CreateMenuStrips(parentPrmForm);
                 }

				if (this.control is IControlConfiguration)
				{
					((IControlConfiguration)this.control).LoadConfiguration(this.control.Name);
				}

				//init DO
				if (this.DataObject != null)
				{
					DOControlUtility.InitDOControl(this.DataObject, this.Controls, this.control_ModifiedChangedEventHandler);
				}

				DOControlUtility.LoadData(this.Controls);

                this.Modified = false;
			}
			else
			{
				//attach events

				//to be able to capture the responsibility of save
				if (this.control is IPrmControl)
				{
					((IPrmControl)this.control).ModifiedChanged += this.control_ModifiedChangedEventHandler;
					DOControlUtility.SetModifiedChangedEvent(this.control.Controls, this.control_ModifiedChangedEventHandler);
				}
			}
		}

		/// <summary>
		/// Replaces the inner control.
		/// </summary>
		/// <param name="c">New control instance.</param>
		public void ReplaceControl(Control c)
		{
			this.RemoveControl();
			if (c != null)
			{
				this.SetControl(c);
			}
		}

		/// <summary>
		/// Removes the inner control.
		/// </summary>
		public void RemoveControl()
		{
			if (control != null)
			{
				if (this.implementStandardSave)
				{
					DOControlUtility.SaveData(this.Controls);
				}

				if (PrmApplication.ApplicationContext.CurrentUser.AutoComplete)
				{
					DOControlUtility.SaveAutoComplete(this.control.Controls);
				}

				if (this.control is IControlConfiguration)
				{
					((IControlConfiguration)this.control).SaveConfiguration(this.control.Name);
				}

				this.OnControlRemoved(this.control);

				IDOControl doc = this.control as IDOControl;

				if (doc != null)
				{
					doc.ModifiedChanged -= this.control_ModifiedChangedEventHandler;
				}

                if (this.control != null)
                {
                    //remove from control collection
                    if (this.disposeControl)
                    {
                        this.control.Dispose();
                        this.control = null;
                    }
                    else
                    {
                        this.Controls.Remove(this.control);
                        this.control = null;
                    }
                }
			}
		}

		/// <summary>
		/// Gets the current inner control or null if doesn't exists or cannot cast to specified type
		/// </summary>
		/// <typeparam name="T">Type of the requested control</typeparam>
		/// <returns>Returns the control if found, null otherwise.</returns>
        public T GetControl<T>() where T : Control
        {
			return this.control as T;
		}

		#endregion

		#region Events handling

		/// <summary>
		/// Only changes to true are passed up. A child going back to unmodified never clears this
		/// panel's Modified state.
		/// </summary>
		private void control_ModifiedChanged(object sender, EventArgs e)
		{
			//when inLoadData is true we dont want to pass the caught modified changed event

			if (!this.inLoadData)
			{
				IPrmControl control = sender as IPrmControl;

				if (control != null && control.Modified)
				{
					this.Modified = true;
				}
			}
		}

		#endregion

		#region Properties

        /// <summary>
		/// Main control getter. Can be used to gain access to the members of the control.
		/// </summary>
		public Control Control
		{
			get
			{
				return this.control;
			}
		}

		#endregion

        [Browsable(true)]
        [Category(" Dralano"), DefaultValue(false)]
        public override bool Modified
        {
            get
            {
                return base.Modified;
            }

            // The main control is updated before the base value so that both agree once the base
            // class raises its change.
            set
            {
                //if control is prmcontrol update modified property on control as this is the property used when setting new values on old data
                if (this.control != null && this.control is IPrmControl)
                {
                    ((IPrmControl)this.control).Modified = value;
                }

                base.Modified = value;
            }
        }

        [Browsable(true)]
        [Category(" Dralano"), DefaultValue(true)]
        public bool DisposeControl
        {
            get
            {
                return this.disposeControl;
            }

            set
            {
                this.disposeControl = value;
            }
        }

        [Browsable(true)]
        [Category(" Dralano"), DefaultValue(false)]
        public bool ImplementStandardInit
        {
            get
            {
                return this.implementStandardInit;
            }

            set
            {
                this.implementStandardInit = value;
            }
        }

        [Browsable(true)]
        [Category(" Dralano"), DefaultValue(false)]
        public bool ImplementStandardSave
        {
            get
            {
                return this.implementStandardSave;
            }

            set
            {
                this.implementStandardSave = value;
            }
        }
	}
}
