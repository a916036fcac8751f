using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using Framework.Activation;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Use this control to statically define a container to attach other controls to it.
    /// </summary>
    public class PrmDOUserControl : PrmUserControlBase, IDOControl, IParentDOControl, IControlLoadSave
    {
        protected System.ComponentModel.Container components;

        public PrmDOUserControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Drops the entity-object listeners before the data object is cleared, so a
                // disposed control no longer receives column-change callbacks.
                DetachEntityObjectUpdateEventHandler();
                _dataObject = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.Name = "PrmDOUserControl";
            this.ResumeLayout(false);
        }

        #region IControlLoadSave members
        protected PrmDataObject _dataObject;

        /// <summary>
        /// The DataObject bound to this control, initialize it in InitDOControl
        /// </summary>
        [Browsable(false)]
        public virtual PrmDataObject DataObject
        {
            get { return _dataObject; }
        }

        /// <summary>
        /// The IGeneralObject bound to this control, initialize it in InitDOControl
        /// </summary>
        [Browsable(false)]
        public Neo.Core.IGeneralObject GO
        {
            get
            {
                if (_dataObject == null) return null;
                return _dataObject.GO;
            }
        }

        /// <summary>
        /// The IEntityObject bound to this control, initialize it in InitDOControl
        /// </summary>
        [Browsable(false)]
        public Neo.Core.IGeneralObject EO
        {
            get
            {
                if (_dataObject != null) return _dataObject.GO;
                return null;
            }
        }

        /// <summary>
        /// Get Context which is used to create the entity
        /// </summary>
        [Browsable(false)]
        public Neo.Core.ObjectContext Context
        {
            get
            {
                if (_dataObject != null) return _dataObject.Context;
                return null;
            }
        }

        /// <summary>
        /// Initializes the control by binding the specified dataobject, 
        /// the dataobject passed in will look up for the child control's column name so specific
        /// entity can be bound to the child control.  It also invokes Initdocontrol of child controls that 
        /// implement the IdoControl Interface.
        /// </summary>
        /// <param name="dataObject"></param>
        public virtual void InitDOControl(PrmDataObject dataObject)
        {
            InitDOControl(dataObject, true);
        }

        public virtual void InitDOControl(PrmDataObject dataObject, bool bRecurse)
        {
            // The data object is replaced outright, so passing null unbinds the control and skips
            // child initialization.
            _dataObject = dataObject;
            if (_dataObject != null)
            {
                // When ColumnName names a related general object, this control and its children
                // bind to that object instead of the one passed in. If the path yields nothing or
                // a non-general object, the passed object stays bound.
                if (!String.IsNullOrEmpty(ColumnName))
                {
                    // the ColumnName can only be an IGeneralObject
                    Neo.Core.IGeneralObject go = _dataObject.GO.GetPropertyPath(ColumnName, true) as Neo.Core.IGeneralObject;
                    if (go != null)
                        _dataObject = new PrmDataObject(go);
                }

                // Children are bound to the possibly narrowed data object, and their modified
                // changes are routed to ChildControlModifiedChanged.
                if (bRecurse)
                    DOControlUtility.InitDOControl(_dataObject, Controls, new EventHandler(ChildControlModifiedChanged));
            }
        }

        /// <summary>
        /// Maps the control to different dataobject, 
        /// the dataobject passed in will look up for the child control's column name so specific
        /// entity can be bound to the child control.  It also invokes Maporcontrol of child controls that 
        /// implement the IdoControl Interface.
        /// </summary>
        /// <param name="dataObject"></param>
        public virtual void RemapDOControl(PrmDataObject dataObject)
        {
            // Rebinding skips the child pass, so only this control's own data object changes and
            // child controls keep their current binding.
            InitDOControl(dataObject, false);
        }

        //Finds all child controls in this container's control collection which implement 
        //IPrmControl & calls PrmControl.LoadData
        //then set control's modified = false
        public virtual void LoadData()
        {
            DOControlUtility.LoadData(Controls);
            // Loading counts as a clean state, so Modified is reset after the children are filled.
            modified = false;
        }

        /// <summary>
        ///  Loads the data string into an xml document and then loads the xml document into the control hierarchy.
        /// </summary>
        /// <param name="strData"></param>
        public virtual void LoadDataString(string strData)
        {
            DOControlUtility.LoadDataString(Controls, strData, true);
            // LoadDataString passes true for its last argument, and Modified is then cleared just
            // as in LoadData.
            modified = false;
        }

        /// <summary>
        /// Calls IControlLoader.ValidateRequired()
        /// in all child controls within the specified container that implement 
        /// IControlLoader.
        /// <br>All IControlLoader controls should implement this method.
        /// The easiest thing to do is use the DOControlUtility.ValidateRequiredInContainer private method.
        /// </br>
        /// </summary>
        /// <returns></returns>
        public virtual bool ValidateRequiredInContainer(Control container)
        {
            return DOControlUtility.ValidateRequiredInContainer(Controls, container);
        }

        public virtual bool ValidateRequired()
        {
            // A null container asks the utility to validate every child instead of one
            // sub-container.
            return ValidateRequiredInContainer(null);
        }

        //Call backs IControlLoader's SaveData for all the child controls that implement
        //IControlLoader.  
        public virtual bool SaveData(bool bBypassRequiredCheck)
        {
            // The bypass flag is passed through unchanged, and the result is false when any child
            // save fails.
            return DOControlUtility.SaveData(Controls, bBypassRequiredCheck);
        }

        /// <summary>
        /// Calls back all the childcontrols that implement idocontrol, creates an XML document and then 
        /// outputs the XML to a string.
        /// <br>This method will be called recursively so that logical hierarchies of controls are stored in this string.
        /// This method is parallel to the LoadDataString method.
        /// </br>
        /// </summary>
        /// <param name="bBypassRequiredCheck"></param>
        /// <param name="strData"></param>
        /// <returns></returns>
        public virtual bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            // strData is always assigned, even on failure, because it is an out parameter.
            strData = "";
            string strInnerXml;
            if (!DOControlUtility.SaveDataString(Controls, out strInnerXml))
                return false;

            // With no child XML, this emits a self-closing attribute tail, for example
            // ColumnName="Notes" />.
            if (Uty.IsStringEmpty(strInnerXml))
            {
                strData = string.Format("ColumnName=\"{0}\" />", ColumnName);
            }
            else
            {
                // With a column name, the child XML is wrapped and closed by a Control end tag,
                // for example ColumnName="Notes" >...</Control>. Without one, the start tag
                // self-closes and the children follow as siblings.
                if (!Uty.IsStringEmpty(ColumnName))
                    strData = string.Format("ColumnName=\"{0}\" >{1}</Control>", ColumnName, strInnerXml);
                else
                    strData = string.Format("/>{0}", strInnerXml);
            }
            return true;
        }

        public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
        {
            // The bypass flag is passed on, and the same string as SaveDataString is produced.
            return SaveDataString(bBypassRequiredCheck, out strData);

        }

        public virtual void ClearData()
        {
            DOControlUtility.ClearData(this.Controls);
        }
		#endregion


		[Category(" Dralano")]
		[Description("Set this to false to stop use of LoadData/SaveData for this control")]
		[DefaultValue(true)]
		public virtual bool AutoUseParentDataObject
		{
			get { return autoUseParentDataObject; }
			set { autoUseParentDataObject = value; }
		}
		private bool autoUseParentDataObject = true;

		/// <summary>
		/// re-initiate the context for a control
		/// </summary>
		/// <param name="controlContext">the new context related key</param>
		/// <param name="recursive">"true" to init all child controls, "false" just this one</param>
		/// <param name="sControlKeyPrefix" >this is the part of the key that should be ignored, this is used when you are asking some control to init its child</param>
		public virtual void InitControlFromContext(Control c, ControlContext controlContext, bool recursive, string sControlKeyPrefix)
		{
			// A null or empty context leaves every control untouched.
			if (controlContext != null && controlContext.Count > 0)
			{
				foreach (Control cc in c.Controls)
				{
					if (cc is IPrmControl)
					{
						IPrmControl pc = (IPrmControl)cc;
						string sControlKey = pc.ControlContextKey;
                        if (sControlKey != null)
						{
							// A key that is not present yields null, and that control is skipped.
							ControlContextValue value = (ControlContextValue)controlContext[sControlKey];
							if (value != null)
								pc.InitControlFromContext(value);
						}
					}
					if (recursive)
					{
						// A nested PrmDOUserControl recurses through its own method, carrying the
						// prefix. Other containers are searched child by child with this method.
						if (cc is PrmDOUserControl)
						{
							PrmDOUserControl pdouc = (PrmDOUserControl)cc;
                            string sControlKey = pdouc.ControlContextKey;
							if (sControlKey != null && sControlKey != "")
							{
                                // The prefix is reset to empty or ".", and then this control's key
                                // is appended, so the earlier prefix text is not kept.
                                sControlKeyPrefix = sControlKeyPrefix == "" ? "" : ".";
                                sControlKeyPrefix += sControlKey;
							}
							pdouc.InitControlFromContext(pdouc, controlContext, recursive, sControlKeyPrefix);
						}
						else
							InitControlFromContext(cc, controlContext, recursive, sControlKeyPrefix);
					}
				}
			}
		}
		
		#region Listening for changes in the EO in the controls

		protected void AttachEntityObjectUpdateEventHandler(Neo.Core.IEntityObject eo, Neo.Core.Util.ColumnChangeBroker.ColumnChangeHandler handler)
		{
			if (entityObjectEventHandlerList == null)
				entityObjectEventHandlerList = new List<EntityObjectEventHandlerBuilder>();

			// A null entity object is ignored, but the list is still created.
			if (eo != null)
				entityObjectEventHandlerList.Add(new EntityObjectEventHandlerBuilder(eo, handler));
		}

		protected void DetachEntityObjectUpdateEventHandler()
		{
			if (entityObjectEventHandlerList == null)
				return;
			
			// Each builder is disposed so its handler is unhooked. Nulling the list lets a later
			// Attach start a new one.
			foreach (EntityObjectEventHandlerBuilder eventHandler in entityObjectEventHandlerList)
				eventHandler.Dispose();

			entityObjectEventHandlerList = null;
		}
		

		private List<EntityObjectEventHandlerBuilder> entityObjectEventHandlerList;

		#endregion

        /// <summary>
        /// Set this to decide if the control should be autosaved.  The default value is False.  When Modified set to true, 
        /// any child control should be triggering the code to auto-save the control, this is only hooked up if the control is 
        /// debriefed.
        /// </summary>
        [Category(" Dralano")]
		[Description("Set this to true to auto-save data for this control")]
		[DefaultValue(false)]
        public bool SaveWhenModified
        {
            get { return saveWhenModified; }
            set { saveWhenModified = value; }
        }
        private bool saveWhenModified = false;

        /// <summary>
        /// This is the label to prepend to the required label
        /// </summary>
        [Category(" Dralano")]
        [Description("Sets the label to Prepend to the required field")]
        [DefaultValue(null)]
        public string RequiredLabel
        {
            get { return requiredLabel; }
            set { requiredLabel = value; }
        }
        protected string requiredLabel = null;

        [Browsable(false)]
        [DefaultValue(false)]
        public override bool Modified
        {
            get
            {
                return base.Modified;
            }
            set
            {
                base.Modified = value;
                // Setting Modified to true with SaveWhenModified on saves at once and bypasses the
                // required-field check.
                if (value && saveWhenModified)
                    SaveData(true);
            }
        }

        /// <summary>
        /// The OK button starts enabled only when there are unsaved changes.
        /// </summary>
        public virtual bool OKButtonInitEnabled { get { return Modified; } }
        protected string _strData;

        


        /// <summary>
        /// Form Edit checks this property to decide if it should initialize itself as a resizable form or not.  The default value
        /// is false.  Set this property to return true if you want the Maximize/Minimize buttons and the resizable grip on 
        /// the form visible.
        /// </summary>
        [DefaultValue(false), Description("Form Edit checks this property to decide if it should initialize itself as a resizable form or not.  The default value is false. Set this property to return true if you want the Maximize/Minimize buttons and the resizable grip on the form visible.")]
        public virtual bool IsFormResizable
        {
            get { return _isFormResizable; }
            set { _isFormResizable = value; }
        }

        protected bool _isFormResizable = false;

        public static PrmDOUserControl CreateControl(string controlName, params object[] args)
        {
            // The control name is resolved to a type name through the current user's license. An
            // unlicensed or unknown name throws rather than returning null.
            string typeName = global::FrameworkBO.WebServices.LicensedProducts.GetControlFromLicense(controlName, PrmApplication.ApplicationContext.CurrentUser.License, true);
            if (string.IsNullOrEmpty(typeName))
                throw new ApplicationException("The standard form " + controlName + " could not be found in the resource file");

            // Returns null if the resolved type is not a PrmDOUserControl.
            return TypeResolver.CreateInstance(typeName, args) as PrmDOUserControl;
        }


        public virtual PrmDataObject GetPrmDataObject(params object[] args) { return null; }

        #region IControl Members

        string IControl.Name
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }

        #endregion
    }
}
