using System;
using System.Windows.Forms;
using System.ComponentModel;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls.Window;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
	/// <summary>
	/// Shows the related records of one relation of the data object in a grid, with a link label
	/// that opens a selection dialog. Changes are made through the dialog and the relation itself,
	/// so SaveData and the data string methods have nothing to write.
	/// </summary>
	public class PrmMultiSelect : UserControl, IDOControl, IControlLoadSave, IControlLoadSaveGeneralObject 
	{
		protected PrmLinkLabel _label;
		protected PrmSpreadSingleSheetNeo _spreadItems;
		private IContainer components;
		private PrmDataObject dataObject;
		private string columnName;
		private string relationTable;
		private string findTableName;
		private bool columnHeaderVisible;
		private string relationEditObjectName;
		private bool autoUseParentDataObject;
		private bool modified;
		private IReadXmlFindAttributes xmlFindAttribute;
		private bool saveWhenModified = true;
	    private bool allowModifiedEvent = true;
	    protected ControlContext controlContext;
	    protected readonly IReadXmlFindAttributesService _readXmlFindAttributesService;

        /// <summary>
        /// This event is raised when the data in this control has changed, but has \not yet been saved.
        /// </summary>
        public event EventHandler ModifiedChanged;

		/// <summary>Event FindControlSelected</summary>
		[Category(" Dralano")]
		public event FindControlSelectedEventHandler FindControlSelected;

		/// <summary>Event DataObjectDeleted</summary>
		[Category(" Dralano")]
		public event PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventHandler DataObjectDeleted;

		/// <summary>Event HyperlinkSelected</summary>
		[Category(" Dralano")]
		public event PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler HyperlinkSelected;
		/// <summary>Constructor of PrmMultiSelect</summary>
		public PrmMultiSelect()
		{
			InitializeComponent();
            if (Utility.IsDesignMode || this.DesignMode)
                return;

            // Resolved only at run time; in design mode the field stays null, and the
            // FindTableName setter also skips the lookup then.
            _readXmlFindAttributesService =
               PrmApplication.ApplicationContext.DependencyService.GetInstance<IReadXmlFindAttributesService>();

		}

		override protected void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
				this.dataObject = null;
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._label = new PrmLinkLabel(this.components);
			this._spreadItems = new PrmSpreadSingleSheetNeo();
			((System.ComponentModel.ISupportInitialize)this._spreadItems).BeginInit();
			this.SuspendLayout();
			// 
			// _label
			// 
			this._label.AutoSize = true;
			this._label.Location = new System.Drawing.Point(0, 0);
			this._label.Name = "_label";
			this._label.Size = new System.Drawing.Size(33, 13);
			this._label.TabIndex = 1;
			this._label.TabStop = true;
			this._label.Text = "Label";
			this._label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._label.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._label_LinkClicked);
			// 
			// _spreadItems
			// 
			this._spreadItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._spreadItems.AutoUseParentDataObject = false;
			this._spreadItems.ColumnDefinitionName = null;
			this._spreadItems.EditModePermanent = false;
			this._spreadItems.EnableDeleteItem = true;
			this._spreadItems.Location = new System.Drawing.Point(104, 0);
			this._spreadItems.Margin = new System.Windows.Forms.Padding(4);
			this._spreadItems.Name = "_spreadItems";
			this._spreadItems.RowCount = 10;
			this._spreadItems.SaveWhenModified = true;
			this._spreadItems.Size = new System.Drawing.Size(236, 108);
			this._spreadItems.TabIndex = 2;
			this._spreadItems.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Off;
			this._spreadItems.DataObjectClick += new PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectClickEventHandler(this._spreadItems_NeoEntityHighlighted);
			this._spreadItems.DataObjectDeleted += new PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectEventHandler(this._spreadItems_DataObjectDeleted);
			// 
			// PrmMultiSelect
			// 
			this.Controls.Add(this._spreadItems);
			this.Controls.Add(this._label);
			this.Name = "PrmMultiSelect";
			this.Size = new System.Drawing.Size(340, 108);
			((System.ComponentModel.ISupportInitialize)this._spreadItems).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region IPrmControl Members

		/// <summary>
		///  Property ControlContextKey
		/// </summary>
		[Category(" Dralano")]
		[Description("The key to be used for accessing the control context.")]
		public  string ControlContextKey
		{
			get => _spreadItems.ControlContextKey;
			set => _spreadItems.ControlContextKey = value;
		}
        [Category(" Dralano")]
        [Description("when true the Modified event handler is automatically set, the default is true and find control sets to false.")]
        public bool AllowModifiedEvent
	    {
	        get { return allowModifiedEvent; }
	        set { allowModifiedEvent = value; }
	    }
        /// <summary>
        /// Method to initialize control
        /// </summary>
        /// <param name="cv"></param>
        public void InitControlFromContext(ControlContextValue cv)
		{
            _spreadItems.InitControlFromContext(cv);
        }
		#endregion
		#region IsDOControl

        /// <summary>
        /// the Modified property.
        /// </summary>
        [Browsable(false)]
        public bool Modified
        {
            get
            {
                return modified;
            }
            set
            {
                // ModifiedChanged fires on every set to true, even when the control was already
                // modified, and never on a reset to false.
                this.modified = value;
                if (this.modified)
                    OnModifiedChanged(null);
            }
        }


        virtual public void InitDOControl(PrmDataObject dataObject)
		{
			this.dataObject = dataObject;
			// The header setting is pushed to the grid only here, so changing ColumnHeaderVisible
			// later has no effect until the next InitDOControl.
			_spreadItems.ColumnHeaderVisible = this.columnHeaderVisible;
		}
        
        /// <summary>
        /// This method sets the data object to a new context, and was created to be called after saving parent object when there are new
        /// ones; in such a state, if you don't call this, this control will reference the PDO in the old context. 
        /// Unfortunately, the parent object cannot just be trivially reinitialized at that point to get a PDO in the new context because if it is 
        /// a Form editor, like PrmDOChildForm, it will have been disposed. Additionally only called on specified controls, since calling it on non-
        /// reference objects (GeneralObject's in brackets like [Event]) tends to reload from the database, messing stuff up.
        /// </summary>
        /// <param name="dataObject"></param>
        virtual public void RemapDOControl(PrmDataObject dataObject)
        {
            InitDOControl(dataObject);
        }

        /// <summary>
        /// place data into this control
        /// </summary>
        public void LoadData()
		{
			LoadDataMultiSelectRelationTable();
		}

		/// <summary>
		/// Load data from a data string
		/// </summary>
		/// <param name="strData"></param>
		public void LoadDataString(string strData)
		{
		}

		/// <summary>
		/// ValidateRequiredInContainer method
		/// </summary>
		/// <param name="container"></param>
		/// <returns></returns>
		public bool ValidateRequiredInContainer(Control container)
		{
			return true;
		}

		/// <summary>
		/// check database data are completed.
		/// </summary>
		/// <returns>true/false</returns>
		virtual public bool ValidateRequired()
		{
			return ValidateRequiredInContainer(null);
		}

		/// <summary>
		/// Validate data on this control
		/// </summary>
		/// <param name="bBypassRequiredCheck"></param>
		/// <returns></returns>
		public bool SaveData(bool bBypassRequiredCheck)
		{
			return true;
		}

		/// <summary>
		/// SaveDataString method
		/// </summary>
		/// <param name="bBypassRequiredCheck"></param>
		/// <param name="strData"></param>
		/// <returns></returns>
		public bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			strData = "";
			return true;
		}

		/// <summary>
		/// returns all attribute values as if there is no any data in this control.
		/// </summary>
		/// <param name="bBypassRequiredCheck"></param>
		/// <param name="strData"></param>
		/// <returns></returns>
		virtual public bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
		{
		    return SaveDataString(bBypassRequiredCheck, out strData);
		}

		public void ClearData()
		{
		}
		#endregion

		#region IsDOControlProperties

		/// <summary>
		/// the EnableDeleteItem property.
		/// </summary>
		[Category(" Dralano")]
		public bool EnableDeleteItem
		{
			get
			{
				return _spreadItems.EnableDeleteItem;
			}
			set
			{
				_spreadItems.EnableDeleteItem = value;
			}
		}

		/// <summary>
		/// AutoUseParentDataObject
		/// </summary>
		[Category(" Dralano")]
		virtual public bool AutoUseParentDataObject
		{
			get
			{
				return this.autoUseParentDataObject;
			}
			set
			{
				this.autoUseParentDataObject = value;
			}
		}

		/// <summary>
		/// the SaveWhenModified property.
		/// </summary>
		[Category(" Dralano")]
		[Description("Set this to true to auto-save data for this control")]
		public bool SaveWhenModified
		{
			get
			{
				return this.saveWhenModified;
			}
			set
			{
				this.saveWhenModified = value;
			}
		}

		/// <summary>
		/// the database data field "Column name" for this control.
		/// </summary>
		[Category(" Dralano")]
		[Description("the database data field \"Column name\" for this control.")]
		public string ColumnName
		{
			get
			{
				return this.columnName;
			}
			set
			{
				this.columnName = value;
			}
		}

		/// <summary>
		/// the DataObject property.
		/// </summary>
		[Browsable(false)]
		public PrmDataObject DataObject
		{
			get
			{
				return dataObject;
			}
		}
		/// <summary>
		/// GO property
		/// </summary>
		[Browsable(false)]
		public IGeneralObject GO => DataObject?.GO;
	    #endregion
		#region "Private Method"

		/// <summary>
		/// Place all relation table descriptions into grid.
		/// </summary>
		private void LoadDataMultiSelectRelationTable()
		{
			// Requires InitDOControl first; dataObject is null before it and this would throw.
			IEntityObjectRelation relation = (IEntityObjectRelation)dataObject.GetProperty(this.relationTable);

            // A UDF view relation on an object that is only created, not yet saved, is shown empty
            // instead of listing its related objects.
            if (relation == null || relation.Relation.ChildEntity.IsUDFView && dataObject.GO.IsCreated)
            {
                _spreadItems.EntityList = null;
            }
            else
            {
                _spreadItems.EntityList = relation.RelatedEntityObjects;
            }
		}

        /// <summary>
        /// Raises the ModifiedChanged event.
        /// </summary>
        /// <param name="e">The e.</param>
        protected virtual void OnModifiedChanged(EventArgs e)
        {
            if (this.ModifiedChanged != null)
                this.ModifiedChanged(this, e);
        }

        /// <summary>
        /// Does work of loading the relation into the child datacontext.
        /// </summary>
        /// <param name="pdo"></param>
        /// <returns></returns>
        private static PrmDataObject LoadIntoChildContext(PrmDataObject pdo)
	    {
	        // The dialog works on a fresh copy of the object in a child context, so edits there
	        // stay out of the parent context until that child context is handed back or saved.
	        ObjectContext objctx = ObjectContextFactory.CreateChildContext(pdo.Context, "PrmMultiSelect::LoadIntoChildContext" );
	        IEntityMap map = ObjectContext.EntityMapFactory.GetMap(pdo.GO.GetType(), true);
	        string[] primKeys = map.PrimaryKeyColumns;
	        // Only the first primary key column is used, so the entity must have a single key
	        // column holding a GUID.
	        Guid key = pdo.GetGuid(primKeys[0]);
	        IEntityObject eo = objctx.GetObjectFromTable(map.TableName, new object[] { key }, null,
	            ObjectContext.LoadRules.Preferred);
	        return new PrmDataObject(eo);
	    }   

		private void _label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		    using (
		        FormMultiSelect formNeoSelect = new FormMultiSelect(this._label.Text, LoadIntoChildContext(this.dataObject),
		            this.FindTableName, this.RelationTable, this.SpreadFindXmlTableName, this.ColumnHeaderVisible))

		    {

		        formNeoSelect.ControlContext = controlContext;

		        formNeoSelect.FindControlSelected += this.formMultiSelect_FindControlSelected;
		        formNeoSelect.HyperlinkSelected += this.spread_HyperlinkSelected;
		        // Only an accepted dialog reloads the grid and marks the control modified;
		        // cancelling leaves both unchanged.
		        if (formNeoSelect.ShowDialog(this) == DialogResult.OK)
		        {
		            this.LoadDataMultiSelectRelationTable();
		            this.Modified = true;
		        }
		    }
		}

		private void _spreadItems_NeoEntityHighlighted(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
		{
			if (e.IsHyperlink)
				this.spread_HyperlinkSelected(this, e);
		}

        private void formMultiSelect_FindControlSelected(object sender, FindControlSelectedEventArgs e)
        {
            this.FindControlSelected?.Invoke(sender, e);
            this.Modified = true;
        }

		private void _spreadItems_DataObjectDeleted(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventArgs e)
		{
            this.DataObjectDeleted?.Invoke(sender, e);
            this.Modified = true;
        }

		/// <summary>
		/// Raises the <see cref="HyperlinkSelected"/> event; without a handler, opens the edit form
		/// of the selected item and, when it is accepted, reloads the data and marks this control as modified.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>		
		private void spread_HyperlinkSelected(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
		{
			if (this.HyperlinkSelected != null)
			{
				this.HyperlinkSelected(sender, e);
			}
			else
			{
				// Use the default implementation
				PrmDOForm editForm = null;
				try
				{
				    // RelationEditObjectName names the property of the link row that holds the
				    // object to edit; xmlFindAttribute must have been set through FindTableName or
				    // this throws.
				    IEntityObject editObject = (IEntityObject)e.DataObject.GetProperty(this.relationEditObjectName);
				    PrmDataObject childDataObject = LoadIntoChildContext(new PrmDataObject(editObject));
				    // A user control edit type is hosted in a FormEdit; a form edit type must have
				    // a constructor taking a PrmDataObject.
				    if (xmlFindAttribute.EditFormType.IsSubclassOf(typeof(PrmDOUserControl)))
				    {
				        editForm = new FormEdit(xmlFindAttribute.FindDialogCaption, childDataObject, 
				            (PrmDOUserControl)Activator.CreateInstance(xmlFindAttribute.EditFormType));
				    }
				    else if (xmlFindAttribute.EditFormType.IsSubclassOf(typeof(PrmDOForm)))
				    {
				        editForm =
				            (PrmDOForm)Activator.CreateInstance(xmlFindAttribute.EditFormType, childDataObject);
				    }
				    else
				    {
				        throw new Exception(xmlFindAttribute.EditFormTypeName + " is an EditFormType this method cannot handle!");
				    }

				    if (editForm.ShowDialog() == DialogResult.OK)
					{
						// When the edit came from the selection dialog, only that dialog's grid is
						// refreshed and its OK button enabled; this control is refreshed later
						// when the dialog is accepted.
						if ( sender is FormMultiSelect)
						{
							FormMultiSelect form = (FormMultiSelect)sender;
							form.RefreshSpreadData();
							((PrmButton)form.AcceptButton).Enabled = true;
						}
						else
						{
							this.LoadDataMultiSelectRelationTable();
							this.Modified = true;
						}

					}
				}
				finally
				{
					if (editForm != null)
						editForm.Dispose();
				}
			}
		}
		#endregion
		#region Layout properties

		/// <summary>
		/// the LabelOnTop property.
		/// </summary>
		[Category(" Dralano")]
		public bool LabelOnTop
		{
			get
			{
				// The label-on-top layout is recognised only by the grid's X position of 3, so
				// moving the grid by other means changes what this getter returns.
				return _spreadItems.Location.X == 3;
			}
			set
			{
				if(value)
				{
					// Docking to the bottom first and then undocking with the anchors restored
					// keeps the explicit bounds set here.
					this._spreadItems.Dock = DockStyle.Bottom;
					this._spreadItems.Location = new System.Drawing.Point(3, 23);
					this._spreadItems.Size = new System.Drawing.Size(334, 85);

					// set back to default styles
					this._spreadItems.Dock = DockStyle.None;
					this._spreadItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
				}
				else
				{
					this._spreadItems.Location = new System.Drawing.Point(104, 0);
					this._spreadItems.Size = new System.Drawing.Size(236, 108);
					
					this._spreadItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
				}
			}
		}

		/// <summary>
		/// the Label property.
		/// </summary>
		[Category(" Dralano")]
		public string Label
		{
			get
			{
				return this._label.Text;
			}
			set
			{
				this._label.Text = value;
			}
		}

		/// <summary>
		/// the LabelWidth property.
		/// </summary>
		[Category(" Dralano")]
		public int LabelWidth
		{
			get
			{
				return this._label.Size.Width;
			}
			set
			{
				// The difference moves the grid's left edge with the label edge and widens the
				// grid by the same amount, keeping its right edge fixed; e.g. width 100 to 80
				// gives 20, so the grid moves 20 left and grows 20 wider.
				int width = this._label.Size.Width - value; 
				this._label.Size = new System.Drawing.Size(value, this._label.Size.Height);
				this._spreadItems.Location = new System.Drawing.Point(this._spreadItems.Location.X - width, this._spreadItems.Location.Y);
				this._spreadItems.Size = new System.Drawing.Size(this._spreadItems.Size.Width + width, this._spreadItems.Size.Height);
			}
		}

		/// <summary>
		/// the LabelHeight property.
		/// </summary>
		[Category(" Dralano")]
		public int LabelHeight
		{
			get
			{
				return this._label.Size.Height;
			}
			set
			{
				this._label.Size = new System.Drawing.Size(this._label.Size.Width, value);
			}
		}

		/// <summary>
		/// the SpreadFindXmlTableName property.
		/// </summary>
		[Category(" Dralano")]
		public string SpreadFindXmlTableName
		{
			get
			{
				return this._spreadItems.ColumnDefinitionName;
			}
			set
			{
				this._spreadItems.ColumnDefinitionName = value;
			}
		}
		#endregion

		#region DataControlProperties

		/// <summary>Property FindTableName</summary>
		[Category(" Dralano")]
		public string FindTableName
		{
			get
			{
				return findTableName;
			}
			set
			{
				findTableName = value;
				// Setting an empty name keeps the previously loaded find attributes.
				if (!(Utility.IsDesignMode || Uty.IsStringEmpty(findTableName)))
				{
					xmlFindAttribute = _readXmlFindAttributesService.GetFindTable(findTableName);
				}

			}
		}

		/// <summary>Property RelationTable</summary>
		[Category(" Dralano")]
		public string RelationTable
		{
			get
			{
				return relationTable;
			}
			set
			{
				relationTable = value;
			}
		}

		/// <summary>Property RelationEditObjectName</summary>
		[Category(" Dralano")]
		public string RelationEditObjectName
		{
			get
			{
				return relationEditObjectName;
			}
			set
			{
				relationEditObjectName = value;
			}
		}

		/// <summary>Property ColumnHeaderVisible</summary>
		[Category(" Dralano")]
		public bool ColumnHeaderVisible
		{
			get
			{
				return columnHeaderVisible;
			}
			set
			{
				columnHeaderVisible = value;
			}
		}

		#endregion

        string IControl.Name
        {
            get { return Name; }
            set { Name = value; }
        }
    }

	#region delegate & EventArgs
	public delegate void FindControlSelectedEventHandler(object sender, FindControlSelectedEventArgs e);

    /// <summary>
    /// Carries the selected item together with the object context it was loaded in.
    /// </summary>
    public class FindControlSelectedEventArgs : EventArgs
	{
		public SelectedItem selectedItem;

		public ObjectContext objectContext;

		public FindControlSelectedEventArgs(SelectedItem selectedItem, ObjectContext objectContext)
		{
			this.selectedItem = selectedItem;
			this.objectContext = objectContext;
		}
	}
	#endregion
}
