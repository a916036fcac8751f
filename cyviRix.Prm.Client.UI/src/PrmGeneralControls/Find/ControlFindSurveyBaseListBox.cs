/*
 * Provides a two-pane editor: a list of groups on the left and, on the right, the items of the
 * active group, each with New, Modify and Merge buttons and a Save As menu. Groups are fetched
 * into one shared object context, while each group's items go into their own object context,
 * cached by group uid in itemObjectContext. Reordering or checking rows only marks the data
 * modified. SaveHideData later asks the user and then saves every cached context plus the shared
 * one, and reloads and form closing run it first. Subclasses supply the entity types, edit control
 * types, stored procedures, table names and security id, and can override the virtual hooks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.FrameworkBO;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Framework.Service;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// ControlFindSurveyBaseListBox.
	/// </summary>
	public class ControlFindSurveyBaseListBox : PrmDOUserControl
	{
    #region Enums

    public enum HideType
    {
        None
    }

    #endregion

		protected PrmCheckBox checkIncludeHidden;
        protected PrmCheckBox checkIncludeInactive;
        protected PrmCheckSelectListBox listGroup;
		protected PrmButton buttonGroupNew;
		protected PrmButton buttonGroupModify;
        protected PrmButton buttonGroupMerge;
        protected PrmButton buttonItemMerge;
		protected PrmButton buttonItemModify;
		protected PrmButton buttonItemNew;
        protected PrmCheckSelectListBox listItem;
        private PrmMenuStrip mainMenu;
        private PrmToolStripMenuItem menuFile;
        private PrmToolStripMenuItem commandSaveAs;
        protected PrmToolStripMenuItem commandSaveAsGroup;
        protected PrmToolStripMenuItem commandSaveAsItem;
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// One object context per group, keyed by the group's uid. Item changes for several groups
		/// stay pending here until SaveHideData saves all of them. DisposeItemObjectContext
		/// disposes and removes entries.
		/// </summary>
		protected Dictionary<Guid, ObjectContext> itemObjectContext;
		private SecurityMask security;
		/// <summary>
		/// Set by reordering, renumbering and check changes. While true, SaveData, LoadGroups and
		/// the form's Closing handler first ask the user whether to save.
		/// </summary>
		private bool hideDataModified = false;
        /// <summary>
        /// Uid to reselect on the next LoadItems (newItemUid) or LoadGroups (newGroupUid). That
        /// load reads it and resets it to Guid.Empty.
        /// </summary>
        protected Guid newItemUid = Guid.Empty;
        protected Guid newGroupUid = Guid.Empty;
        /// <summary>
        /// Holds the group entities. It is the parent form's context when there is one, otherwise a
        /// context created and disposed by this control.
        /// </summary>
        protected ObjectContext objectContext;
        /// <summary>
        /// Used by merge, CheckUnique, SaveAs, EditDialog and ItemAppendQualifier. LoadGroups and
        /// LoadItems build their own local maps from groupType and itemType and do not assign these
        /// fields.
        /// </summary>
        protected EntityMap groupEntityMap = null;
        protected EntityMap itemEntityMap = null;
		/// <summary>
		/// When not empty, New on that list first shows a FormFind on this table so the user picks
		/// the record to add.
		/// </summary>
		protected string newGroupFindTableName;
        protected string newItemFindTablaName;
        /// <summary>
        /// Instantiated with Activator.CreateInstance for every edit dialog and cast to
        /// PrmDOUserControl. SetDisplayOrder then casts the form's control to ControlKdbBaseNew.
        /// </summary>
        protected Type groupEditFormType;
        protected Type itemEditFormType;
        /// <summary>
        /// Entity types whose maps LoadGroups and LoadItems fetch with.
        /// </summary>
        protected Type groupType;
        protected Type itemType;
		/// <summary>
		/// Passed to FormEdit.LoadDataObject for the group or item list respectively.
		/// </summary>
		protected string groupStoredProcedure;
		protected string itemStoredProcedure;
		/// <summary>
		/// Permission key read by SetSecurity.
		/// </summary>
		protected string securityId;
		/// <summary>
		/// Column naming the group on item rows, used by CheckUnique and ItemMergeContext. When it
		/// is null or empty, those conditions are skipped.
		/// </summary>
		protected string itemGroupColumnName = null;
        protected string itemItemColumnName = null;
        /// <summary>
        /// When false, SetDisplayOrder leaves the edit control's BaseDisplayOrder unset for that
        /// list.
        /// </summary>
        protected bool groupHasSort = true;
        protected bool itemHasSort = true;
        /// <summary>
        /// Sent to the server Save As task. It is replaced by an empty string when it equals the
        /// find table's business object name.
        /// </summary>
        protected string groupPrequelTableName;
        protected string itemPrequelTableName;
        protected PrmLabel labelPatientHxQuestionWarning;
        /// <summary>
        /// True only when this control created objectContext itself, so Dispose knows whether to
        /// dispose it.
        /// </summary>
        private bool disposeObjectContext;

        /// <summary>
        /// Raised through OnChangeHideValue.
        /// </summary>
        public event EventHandler ChangeHideValue;

        #region C'tors

		/// <summary>
		/// Builds the controls, then chooses the object context: the parent form's if one exists,
		/// otherwise a new default context owned by this control.
		/// </summary>
		public ControlFindSurveyBaseListBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Designer instances stop here, so both context fields stay null.
			if (this.DesignMode)
			{
				return;
			}

            this.itemObjectContext = new Dictionary<Guid, ObjectContext>();

			if (this.ParentDOForm == null)
			{
				// Because disposeObjectContext is set, Dispose releases this context together with
				// the control.
				this.objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
				this.disposeObjectContext = true;
			}
			else
			{
				this.objectContext = this.ParentDOForm.ObjectContext;
			}

            this.groupPrequelTableName = null;
            this.itemPrequelTableName = null;
            this.hideDataModified = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
                // Only a self-created context is disposed; a context borrowed from the parent form
                // is left alone.
                if (this.disposeObjectContext)
                {
                    this.objectContext.Dispose();
                }

				// Guid.Empty disposes every cached per-group context and empties the cache.
				DisposeItemObjectContext( Guid.Empty );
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
            this.listGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox();
            this.buttonGroupNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.buttonGroupModify = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.buttonGroupMerge = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.buttonItemMerge = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.buttonItemModify = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.buttonItemNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.listItem = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox();
            this.checkIncludeHidden = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.mainMenu = new cyviRix.Prm.Client.UI.BaseControls.PrmMenuStrip();
            this.menuFile = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.commandSaveAs = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.commandSaveAsGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.commandSaveAsItem = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.labelPatientHxQuestionWarning = new PrmLabel();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // listGroup
            // 
            this.listGroup.AllowDragDrop = true;
            this.listGroup.AllowOrdering = true;
            this.listGroup.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left)));
            this.listGroup.BackColor = System.Drawing.SystemColors.Control;
            this.listGroup.HasLabelSearchBox = true;
            this.listGroup.LabelIsHyperlink = false;
            this.listGroup.Location = new System.Drawing.Point( 8, 40 );
            this.listGroup.MinColumnWidth = 100;
            this.listGroup.Name = "listGroup";
            this.listGroup.ShowCheckColumn = false;
            this.listGroup.Size = new System.Drawing.Size( 240, 328 );
            this.listGroup.TabIndex = 0;
            this.listGroup.UseExpandButton = true;
            this.listGroup.ItemCheckChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>( this.list_ItemCheckedChanged );
            this.listGroup.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>( this.listGroup_ActiveItemChanged );
            this.listGroup.ItemsSwapped += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBoxItemCollection.ItemSwapEventArgs>( this.list_ItemsSwapped );
            this.listGroup.ItemsSorted += new System.EventHandler( this.list_ItemsSorted );
            // 
            // buttonGroupNew
            // 
            this.buttonGroupNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonGroupNew.Location = new System.Drawing.Point( 8, 376 );
            this.buttonGroupNew.Name = "buttonGroupNew";
            this.buttonGroupNew.Size = new System.Drawing.Size( 75, 22 );
            this.buttonGroupNew.TabIndex = 1;
            this.buttonGroupNew.Text = "New";
            this.buttonGroupNew.Click += new System.EventHandler( this.buttonGroupNew_Click );
            // 
            // buttonGroupModify
            // 
            this.buttonGroupModify.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonGroupModify.Location = new System.Drawing.Point( 88, 376 );
            this.buttonGroupModify.Name = "buttonGroupModify";
            this.buttonGroupModify.Size = new System.Drawing.Size( 75, 22 );
            this.buttonGroupModify.TabIndex = 2;
            this.buttonGroupModify.Text = "Modify";
            this.buttonGroupModify.Click += new System.EventHandler( this.buttonGroupModify_Click );
            // 
            // buttonGroupMerge
            // 
            this.buttonGroupMerge.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonGroupMerge.Location = new System.Drawing.Point( 168, 376 );
            this.buttonGroupMerge.Name = "buttonGroupMerge";
            this.buttonGroupMerge.Size = new System.Drawing.Size( 75, 22 );
            this.buttonGroupMerge.TabIndex = 3;
            this.buttonGroupMerge.Text = "Merge";
            this.buttonGroupMerge.Click += new System.EventHandler( this.buttonGroupMerge_Click );
            // 
            // buttonItemMerge
            // 
            this.buttonItemMerge.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonItemMerge.Location = new System.Drawing.Point( 424, 376 );
            this.buttonItemMerge.Name = "buttonItemMerge";
            this.buttonItemMerge.Size = new System.Drawing.Size( 75, 22 );
            this.buttonItemMerge.TabIndex = 7;
            this.buttonItemMerge.Text = "Merge";
            this.buttonItemMerge.Click += new System.EventHandler( this.buttonItemMerge_Click );
            // 
            // buttonItemModify
            // 
            this.buttonItemModify.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonItemModify.Location = new System.Drawing.Point( 344, 376 );
            this.buttonItemModify.Name = "buttonItemModify";
            this.buttonItemModify.Size = new System.Drawing.Size( 75, 22 );
            this.buttonItemModify.TabIndex = 6;
            this.buttonItemModify.Text = "Modify";
            this.buttonItemModify.Click += new System.EventHandler( this.buttonItemModify_Click );
            // 
            // buttonItemNew
            // 
            this.buttonItemNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonItemNew.Location = new System.Drawing.Point( 264, 376 );
            this.buttonItemNew.Name = "buttonItemNew";
            this.buttonItemNew.Size = new System.Drawing.Size( 75, 22 );
            this.buttonItemNew.TabIndex = 5;
            this.buttonItemNew.Text = "New";
            this.buttonItemNew.Click += new System.EventHandler( this.buttonItemNew_Click );
            // 
            // listItem
            // 
            this.listItem.AllowDragDrop = true;
            this.listItem.AllowOrdering = true;
            this.listItem.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right) ;
            this.listItem.BackColor = System.Drawing.SystemColors.Control;
            this.listItem.HasLabelSearchBox = true;
            this.listItem.LabelIsHyperlink = false;
            this.listItem.Location = new System.Drawing.Point( 264, 40 );
            this.listItem.MinColumnWidth = 100;
            this.listItem.Name = "listItem";
            this.listItem.ShowCheckColumn = false;
            this.listItem.Size = new System.Drawing.Size( 232, 328 );
            this.listItem.TabIndex = 4;
            this.listItem.UseExpandButton = true;
            this.listItem.ItemCheckChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>( this.list_ItemCheckedChanged );
            this.listItem.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>( this.listItem_ActiveItemChanged );
            this.listItem.ItemsSwapped += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBoxItemCollection.ItemSwapEventArgs>( this.list_ItemsSorted );
            this.listItem.ItemsSorted += new System.EventHandler( this.list_ItemsSorted );
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.FlatStyle = FlatStyle.Standard;
            this.checkIncludeHidden.Location = new System.Drawing.Point( 0, 0 );
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            this.checkIncludeHidden.Size = new System.Drawing.Size( 104, 20 );
            this.checkIncludeHidden.TabIndex = 1;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.Location = new System.Drawing.Point(8, 536);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size(169, 16);
            this.checkIncludeInactive.TabIndex = 19;
            this.checkIncludeInactive.Text = "Include inactive items in list";
            this.checkIncludeInactive.Click += new System.EventHandler(this.checkIncludeInactive_Click);
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new ToolStripItem[] {
            this.menuFile});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(504, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "Main Menu";
            // 
            // menuFile
            // 
            this.menuFile.Description = "default menu item";
            this.menuFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.commandSaveAs});
            this.menuFile.Index = 0;
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(37, 20);
            this.menuFile.Text = "&File";
            // 
            // commandSaveAs
            // 
            this.commandSaveAs.Description = "MenuItem";
            this.commandSaveAs.DropDownItems.AddRange(new ToolStripItem[] {
            this.commandSaveAsGroup,
            this.commandSaveAsItem});
            this.commandSaveAs.Index = 0;
            this.commandSaveAs.Name = "commandSaveAs";
            this.commandSaveAs.Size = new System.Drawing.Size(114, 22);
            this.commandSaveAs.Text = "&Save As";
            // 
            // commandSaveAsGroup
            // 
            this.commandSaveAsGroup.Description = "MenuItem";
            this.commandSaveAsGroup.Index = 0;
            this.commandSaveAsGroup.Name = "commandSaveAsGroup";
            this.commandSaveAsGroup.Size = new System.Drawing.Size(107, 22);
            this.commandSaveAsGroup.Text = "Group";
            this.commandSaveAsGroup.Click += new System.EventHandler(this.commandSaveAsGroup_Click);
            // 
            // commandSaveAsItem
            // 
            this.commandSaveAsItem.Description = "MenuItem";
            this.commandSaveAsItem.Index = 0;
            this.commandSaveAsItem.Name = "commandSaveAsItem";
            this.commandSaveAsItem.Size = new System.Drawing.Size(107, 22);
            this.commandSaveAsItem.Text = "Item";
            this.commandSaveAsItem.Click += new System.EventHandler(this.commandSaveAsItem_Click);
            // 
            // labelPatientHxQuestionWarning
            // 
            this.labelPatientHxQuestionWarning.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelPatientHxQuestionWarning.Location = new System.Drawing.Point(5, 404);
            this.labelPatientHxQuestionWarning.Name = "labelPatientHxQuestionWarning";
            this.labelPatientHxQuestionWarning.Size = new System.Drawing.Size(478, 54);
            this.labelPatientHxQuestionWarning.TabIndex = 28;
            this.labelPatientHxQuestionWarning.Text = "The selected questionnaire section contains either a patient problem, family history or immunization history question.  Please use the Modify Questionnaire Section dialog to configure these questions.";
            this.labelPatientHxQuestionWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPatientHxQuestionWarning.Visible = false;
            // 
            // ControlFindSurveyBaseListBox
            // 
            this.Controls.Add(this.labelPatientHxQuestionWarning);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add( this.checkIncludeHidden );
            this.Controls.Add(this.checkIncludeInactive);
            this.Controls.Add( this.buttonItemMerge );
            this.Controls.Add( this.buttonItemModify );
            this.Controls.Add( this.buttonItemNew );
            this.Controls.Add( this.listItem );
            this.Controls.Add( this.buttonGroupMerge );
            this.Controls.Add( this.buttonGroupModify );
            this.Controls.Add( this.buttonGroupNew );
            this.Controls.Add( this.listGroup );
            this.Name = "ControlFindSurveyBaseListBox";
            this.Size = new System.Drawing.Size(504, 560);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns true without prompting when no order change is pending. Otherwise it returns
        /// SaveHideData's answer, which is false when the user cancels.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return !this.hideDataModified || this.SaveHideData();
        }

        #endregion
        #region Overrides and Events

        /// <summary>
        /// Configures both lists for single selection with ordering, loads the groups and hooks the
        /// top-level form's Closing event so that pending order changes are offered for saving.
        /// </summary>
        protected override void OnLoad( EventArgs e )
		{
            base.OnLoad( e );

            if (this.DesignMode)
            {
                return;
            }

            PrmDOForm form = this.ParentDOForm;

			this.listGroup.ShowCheckColumn = false;
			this.listGroup.AllowOrdering = true;
			this.listItem.ShowCheckColumn = false;
			this.listItem.AllowOrdering = true;

			// SetSecurity runs both before and after loading. Its enable rules depend on list
			// counts and active rows, which exist only once LoadGroups has run.
			this.SetSecurity( false );

			this.LoadGroups( false );

			this.SetSecurity( false );
            this.OnChangeSelectedGroup();

            // The Closing handler calls SaveData, so a Cancel at the save prompt keeps the window
            // open.
            if (this.Parent != null)
            {
                (this.ParentForm as Form).Closing += new System.ComponentModel.CancelEventHandler(PrmDOForm_Closing);
            }
		}

		private void listGroup_ActiveItemChanged( object sender, SelectListBoxItemEventArgs e )
		{
			// Tag holds the group entity. UserDefined must be a boxed short for this cast, and
			// Merge is enabled only when it equals 1.
			IEntityObject eo = (IEntityObject)e.Item.Tag;
			this.buttonGroupMerge.Enabled = (short)eo.GetProperty( "UserDefined" ) == 1;

            this.commandSaveAsGroup.Text = "Save As " + eo.GetProperty( "Name" );
            // The item list is refetched for the newly active group, using that group's cached
            // context if it has one.
            this.LoadItems();
            this.OnChangeSelectedGroup();
		}

		private void listItem_ActiveItemChanged( object sender, SelectListBoxItemEventArgs e )
		{
			// Same rule as for groups: Merge needs UserDefined equal to 1 on the active item.
			IEntityObject eo = (IEntityObject)e.Item.Tag;
			this.buttonItemMerge.Enabled = (short)eo.GetProperty( "UserDefined" ) == 1;

            this.commandSaveAsItem.Text = "Save As " + eo.GetProperty("Name");
            this.OnChangeSelectedItem();
		}

		protected virtual void buttonGroupNew_Click( object sender, EventArgs e )
		{
            // true opens an empty record; the Modify buttons pass false to edit the active row.
            this.EditDialog( true, listGroup );
		}

        protected virtual void buttonGroupModify_Click( object sender, EventArgs e )
		{
			this.EditDialog( false, listGroup );
		}

		/// <summary>
		/// FormMerge picks the target record. On OK, the server MergeItem task gets the table name,
		/// the source uid and caption, the target uid and name, the current user and the machine
		/// name. The groups are then refetched.
		/// </summary>
		protected virtual void buttonGroupMerge_Click( object sender, EventArgs e )
		{
			using (new PrmCursor(this))
			{
				PrmSelectListBoxItem item = this.listGroup.ActiveItem;

				using (FormMerge merge = new FormMerge())
				{
					this.GroupMergeContext( merge );

					DialogResult result = merge.ShowDialog(this,
						this.listGroup.Text,
						this.groupEntityMap.TableName,
						item.Caption,
						item.Uid,
						this.objectContext,
						this.groupEntityMap.TableName);

					if (result == DialogResult.OK)
					{
						SyncTaskManagerClient.StartSyncTaskWithMethod<object>(PrmApplication.RuntimeContext.Server,
						"FrameworkBO.Util.ImportExport.Merge", "MergeItem", new object[]{this.groupEntityMap.TableName, 
						item.Uid, item.Caption, merge.NewUid, merge.NewName, PrmApplication.RuntimeContext.CurrentUserGuid,
						Environment.MachineName, Guid.Empty});

						// Drops the merged-away group's cached item context so that its items are
						// not reused from memory.
						this.DisposeItemObjectContext( item.Uid );

						// replace is true here, as after any change made on the server.
						this.LoadGroups( true );
					}
				}
			}
		}

		protected virtual void buttonItemNew_Click( object sender, EventArgs e )
		{
            this.EditDialog(true, listItem);
		}

		protected virtual void buttonItemModify_Click( object sender, EventArgs e )
		{
            this.EditDialog(false, listItem );
		}

		protected virtual void buttonItemMerge_Click( object sender, EventArgs e )
		{
			using (new PrmCursor(this))
			{
				PrmSelectListBoxItem item = this.listItem.ActiveItem;
				PrmSelectListBoxItem groupItem = this.listGroup.ActiveItem;

				using (FormMerge merge = new FormMerge())
				{
					// The default hook adds the active group's uid under itemGroupColumnName, when
					// that column is set.
					this.ItemMergeContext( merge, groupItem );

					DialogResult result = merge.ShowDialog(this,
						this.listItem.Text,
						this.itemEntityMap.TableName,
						item.Caption,
						item.Uid,
						this.objectContext,
						this.itemEntityMap.TableName);

					if (result == DialogResult.OK)
					{
						SyncTaskManagerClient.StartSyncTaskWithMethod<object>(PrmApplication.RuntimeContext.Server,
							"FrameworkBO.Util.ImportExport.Merge", "MergeItem", new object[]{this.itemEntityMap.TableName, item.Uid,
							 item.Caption, merge.NewUid, merge.NewName, PrmApplication.RuntimeContext.CurrentUserGuid,
							 Environment.MachineName, Guid.Empty});

						// Drops the active group's cached context so that LoadItems creates a
						// fresh one and fetches the merged rows.
						this.DisposeItemObjectContext( groupItem.Uid );

						this.LoadItems();
					}
				}
			}
		}
        /// <summary>
        /// Exchanges the DisplayOrder values of the two swapped rows; for example, 20 and 30 become
        /// 30 and 20. DisplayOrder must be a boxed int.
        /// </summary>
        private void list_ItemsSwapped( object sender, PrmSelectListBoxItemCollection.ItemSwapEventArgs e )
        {
            using (new PrmCursor( this ))
            {
                IEntityObject eo1 = ( IEntityObject )e.Item1.Tag;
                IEntityObject eo2 = ( IEntityObject )e.Item2.Tag;
                PrmSelectListBox list = ( PrmSelectListBox )sender;

                int do1 = ( int )eo1.GetProperty( "DisplayOrder" );
                int do2 = ( int )eo2.GetProperty( "DisplayOrder" );

                // With equal values a swap would change nothing, so the whole list is renumbered
                // by position instead.
                if (do1 == do2)
                {
                    // If we are in deep trouble, just reorder them all
                    ReorderAll( list );
                }
                else
                {
                    eo1.SetProperty( "DisplayOrder", do2 );
                    eo2.SetProperty( "DisplayOrder", do1 );
                }

                // Marks the order unsaved, so reloads and closing will prompt to save.
                this.hideDataModified = true;
                this.Modified = true;
            }
        }

        private void list_ItemsSorted( object sender, EventArgs e )
        {
            using (new PrmCursor( this ))
            {
                // ReorderAll renumbers the list's rows by their new positions and marks the data
                // modified.
                ReorderAll( ( PrmSelectListBox )sender );
            }
        }

        private void list_ItemCheckedChanged( object sender, SelectListBoxItemEventArgs e )
        {
            using (new PrmCursor( this ))
            {
                // No entity property is changed here; only the pending-save flag is raised.
                this.hideDataModified = true;
                this.Modified = true;
            }
        }

        private void checkIncludeHidden_Click( object sender, EventArgs e )
        {
            // Reloads the groups, first offering to save pending changes.
            this.LoadGroups( false );
        }

        private void checkIncludeInactive_Click( object sender, EventArgs e )
        {
            // Reloads with or without inactive rows, according to the box's new state.
            this.LoadGroups( false );
        }
        #endregion

        #region Protected Members

		/// <summary>
		/// Offers to save pending changes first, remembers which group to reselect, refetches the
		/// groups sorted by DisplayOrder then Name, drops all cached item contexts and rebinds the
		/// list.
		/// </summary>
		protected virtual void LoadGroups( bool replace )
		{	
			using (new PrmCursor(this))
			{
				// A Cancel at the save prompt aborts the reload and leaves both lists as they are.
				if (this.hideDataModified && !this.SaveHideData())
				{
					return;
				}

				PrmSelectListBoxItem currentItem = this.listGroup.ActiveItem;
				Guid uid = Guid.Empty;
				if (currentItem != null)
				{
					uid = currentItem.Uid;
				}

				// A group just created or saved in the edit dialog takes priority over the
				// previous selection.
				if (newGroupUid != Guid.Empty)
				{
					uid = newGroupUid;
					newGroupUid = Guid.Empty;
				}

                // Runs only after the pending-save check above, since the refetch below replaces
                // the group entities held in this context.
                this.objectContext.Clear();
                EntityMap groupEntityMap =
                    ( EntityMap )ObjectContext.EntityMapFactory.GetMap( this.groupType, true );
                FetchSpecification fetch = new FetchSpecification( groupEntityMap );
                DynamicQualifier q = new DynamicQualifier();

                if (!this.checkIncludeInactive.Checked)
                {
                    // Inactive = 0 keeps only active rows unless the include-inactive box is
                    // checked.
                    q.AppendCondition("Inactive", 0);
                }

				this.GroupAppendQualifier( q );

				fetch.Qualifier = q.Qualifer;

                fetch.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending), new PropertyComparer("Name", SortDirection.Ascending) };
				// replace comes from the caller: true after an edit or merge, false for plain
				// reloads.
				IList list = this.objectContext.GetObjects( fetch, replace, GetObjectsRules.Default, -1 );

				// Every cached item context is disposed, so each group's items are fetched into a
				// new context when next shown.
				DisposeItemObjectContext(Guid.Empty);

				// Rows are keyed by the first primary key column, captioned by Name and use
				// Inactive as the inactive column.
				this.listGroup.LoadData(list, groupEntityMap.PrimaryKeyColumns[0], "Name", null, null, 
                    "Inactive"
                    );
				// Reselects the remembered group if it is still in the list.
				currentItem = this.listGroup.Items.GetItem( uid );
				if (currentItem != null)
				{
					this.listGroup.ActiveItem = currentItem;
				}
				else if (this.listGroup.Items.Count == 0)
				{
					// With no groups there is nothing to load items for, so the item list is
					// emptied.
					this.listItem.Items.Clear();
				}

                OnChangeSelectedGroup();

				this.SetSecurity( false );
			}
		}

		

		/// <summary>
		/// Fetches the active group's items into that group's cached context, creating and caching
		/// one on first use, then reselects the remembered item.
		/// </summary>
		protected virtual void LoadItems()
		{
			PrmSelectListBoxItem groupItem = this.listGroup.ActiveItem;
			PrmSelectListBoxItem itemItem = this.listItem.ActiveItem;

			Guid uid = Guid.Empty;
			if (itemItem != null)
			{
                uid = itemItem.Uid;
            }

			// newItemUid is read and reset before the null-group check, so it is consumed even
			// when no group is active.
			if (this.newItemUid != Guid.Empty)
			{
				uid = this.newItemUid;
				this.newItemUid = Guid.Empty;
			}

            if (groupItem == null)
            {
                return;
            }

			ObjectContext oc = null;
            if (this.itemObjectContext.ContainsKey(groupItem.Uid))
            {
                oc = this.itemObjectContext[groupItem.Uid];
            }
            else
            {
                oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                this.itemObjectContext.Add( groupItem.Uid, oc );
            }

            EntityMap itemEntityMap =
                ( EntityMap )ObjectContext.EntityMapFactory.GetMap( this.itemType, true );
			FetchSpecification fetch = new FetchSpecification( itemEntityMap );
			DynamicQualifier q = new DynamicQualifier();

            if (!this.checkIncludeInactive.Checked)
            {
                q.AppendCondition("Inactive", 0);
            }

			this.ItemAppendQualifier( q, groupItem );

			fetch.Qualifier = q.Qualifer;
            fetch.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending), new PropertyComparer("Name", SortDirection.Ascending) };
            // Items always fetch with replace true, unlike LoadGroups, where the caller decides.
            IList list = oc.GetObjects(fetch, true, GetObjectsRules.Default, -1);

            this.listItem.LoadData(list, itemEntityMap.PrimaryKeyColumns[0], "Name", null, null,
                 "Inactive"
                );

			itemItem = this.listItem.Items.GetItem( uid );
			if (itemItem != null)
			{
				this.listItem.ActiveItem = itemItem;
			}

            // Save As for items needs at least one row and the New permission; an empty list
            // disables Modify, Merge and Save As.
            if (this.listItem.Items.Count > 0)
            {
                this.buttonItemModify.Enabled = true;
                this.commandSaveAsItem.Enabled = this.security.New;
            }
            else
            {
                this.buttonItemModify.Enabled = false;
                this.buttonItemMerge.Enabled = false;
                this.commandSaveAsItem.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false when the control is disposed or the user picks Cancel. No clears the flag
        /// without saving, though changed values stay in the contexts. Yes saves every per-group
        /// context, then the shared context, and clears the flag.
        /// </summary>
        protected bool SaveHideData()
        {
            if (this.IsDisposed)
            {
                return false;
            }
            
            DialogResult result = MessageBox.Show(
				this,
				"You have modified the ordering.  Would you like to save it?",
				"KDB Editing",
				MessageBoxButtons.YesNoCancel);

            if (result == DialogResult.Cancel)
            {
                return false;
            }

			if (result == DialogResult.No)
			{
				this.hideDataModified = false;
				return true;
			}

            using (new PrmCursor(this))
            {
                foreach (ObjectContext oc in this.itemObjectContext.Values)
                {
                    oc.SaveChanges(true);
                }

                this.objectContext.SaveChanges(true);
            }

            this.hideDataModified = false;

            return true;
        }

        protected virtual void SetSecurity( bool disableAll )
        {
            // Permissions are re-read on every call; the later rules in this method depend on the
            // result.
            this.security = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission( this.securityId );
			
			// Visibility follows the permissions: New shows the New buttons, Modify or ReadOnly
			// shows the Modify buttons, Delete shows the Merge buttons.
			this.buttonGroupNew.Visible = this.security.New;
			this.buttonGroupModify.Visible = this.security.Modify || this.security.ReadOnly;
			this.buttonGroupMerge.Visible = this.security.Delete;
			this.commandSaveAsGroup.Enabled = this.security.New;

			this.buttonItemNew.Visible = this.security.New;
			this.buttonItemModify.Visible = this.security.Modify || this.security.ReadOnly;
			this.buttonItemMerge.Visible = this.security.Delete;
			this.commandSaveAsItem.Enabled = this.security.New;

			// Enabled state is then derived from disableAll, the list counts and the active rows,
			// in that order; later steps can only disable.
			this.buttonGroupNew.Enabled = !disableAll;
			this.buttonGroupModify.Enabled = !disableAll;
			this.buttonGroupMerge.Enabled = !disableAll;
            this.commandSaveAsGroup.Enabled = !disableAll && this.security.New;

			this.buttonItemNew.Enabled = !disableAll;
			this.buttonItemModify.Enabled = !disableAll;
			this.buttonItemMerge.Enabled = !disableAll;
            this.commandSaveAsItem.Enabled = !disableAll && this.security.New;

			// Without groups there is nothing to modify, merge or copy, and no group to add an
			// item to.
			if (this.listGroup.Items.Count == 0)
			{
				this.buttonGroupModify.Enabled = false;
				this.buttonGroupMerge.Enabled = false;
                this.commandSaveAsGroup.Enabled = false;
				this.buttonItemNew.Enabled = false;
			}

			if (this.listItem.Items.Count == 0)
			{
				this.buttonItemModify.Enabled = false;
				this.buttonItemMerge.Enabled = false;
                this.commandSaveAsItem.Enabled = false;
			}

            PrmSelectListBoxItem item = this.listGroup.ActiveItem;
            IEntityObject itemEntity;

            if (item != null)
            {
                itemEntity = item.Tag as IEntityObject;

                // Rows whose UserDefined is not 1 cannot be merged.
                if (itemEntity != null && (short)itemEntity.GetProperty("UserDefined") != 1)
                {
                    this.buttonGroupMerge.Enabled = false;
                }

                // A ViewSurveySection whose ContainsPatientHxQuestion is true locks item New,
                // Modify and Merge while it is the active group.
                if (itemEntity != null && itemEntity is ViewSurveySection && Convert.ToBoolean(itemEntity.GetProperty("ContainsPatientHxQuestion"))
                    )
                {
                    this.buttonItemNew.Enabled = false;
                    this.buttonItemModify.Enabled = false;
                    this.buttonItemMerge.Enabled = false;
                }
            }

            item = this.listItem.ActiveItem;

            if (item != null)
            {
                itemEntity = item.Tag as IEntityObject;

                if (itemEntity != null && (short)itemEntity.GetProperty("UserDefined") != 1)
                {
                    this.buttonItemMerge.Enabled = false;
                }

                if (itemEntity != null && itemEntity is ViewSurveySection && Convert.ToBoolean(itemEntity.GetProperty("ContainsPatientHxQuestion"))
                    )
                {
                    this.buttonItemMerge.Enabled = false;
                }
            }

            // Drag ordering is allowed only where the Modify button is visible and not everything
            // is disabled.
            this.listGroup.AllowOrdering = !disableAll && this.buttonGroupModify.Visible;
            this.listItem.AllowOrdering = !disableAll && this.buttonItemModify.Visible;
        }

		/// <summary>
		/// Opens FormEdit with a new instance of the list's edit control, for the active row or
		/// Guid.Empty when new. For a new record, an optional FormFind first picks the entry to add
		/// and rejects duplicates. On OK the list is reloaded with the saved uid selected and
		/// OnModifiedItem is called.
		/// </summary>
		protected void EditDialog( bool isNew, PrmCheckSelectListBox listBox )
		{
			FormFind findForm = null;

			try
			{
				using (new PrmCursor(this))
				{
					// Figure out our guid
					Guid guid = Guid.Empty;
					PrmSelectListBoxItem ad = listBox.ActiveItem;

					// Modify with no active row still opens the form, with Guid.Empty.
					if (!isNew && ad != null)
					{
						guid = ad.Uid;
					}

                    using (FormEdit form = new FormEdit(listBox.Text, guid, (PrmDOUserControl)Activator.CreateInstance((listBox == listGroup) ? this.groupEditFormType : this.itemEditFormType)))
					{
						form.IsReadOnly = this.security.ReadOnly;
						form.ItemName = listBox.Text;

						// Gives the record a display order that places it just after the active
						// row.
						this.SetDisplayOrder( ( ControlKdbBaseNew )form.PrmDOUserControl, listBox );

						if (isNew)
						{
							Guid groupUid = Guid.Empty;

							if (listBox == listGroup
								&& !Uty.IsStringEmpty( this.newGroupFindTableName ))
							{
								findForm = new FormFind( null, this.newGroupFindTableName, true);
								// New groups receive GroupUid from GroupFilterUid, which is
								// Guid.Empty unless overridden.
								form.ControlContext.Add( "GroupUid", this.GroupFilterUid, true, false );
							}
							else if (listBox == listItem)
							{
								// New items are tied to the active group; SetSecurity disables
								// item New when the group list is empty.
								groupUid = this.listGroup.ActiveItem.Uid;
								form.ControlContext.Add( "GroupUid", groupUid, true, true );
                                if (!Uty.IsStringEmpty(this.newItemFindTablaName))
                                {
								    findForm = new FormFind( null, this.newItemFindTablaName, true);
                                }
							}

							if (findForm != null)
							{
								this.OnFindDialog( findForm, listBox == listGroup );
								findForm.ControlFind.AllowNewOnly = true;
								// Cancelling the picker abandons the new record; the finally block
								// still disposes the picker.
								if (findForm.ShowDialog( this ) == DialogResult.Cancel)
								{
									return;
								}

								Guid newUid = findForm.ControlFind.SelectedGuid;
								if (newUid != Guid.Empty)
								{
									bool unique;
									if (listBox == listGroup)
									{
										// For groups, the picked uid is tested in
										// itemGroupColumnName on the group map. For items, a row
										// matching both the group uid and the picked item uid
										// counts as a duplicate.
										unique = this.CheckUnique( this.groupEntityMap, this.itemGroupColumnName, newUid, null, Guid.Empty );
									}
									else
									{
										unique = this.CheckUnique( this.itemEntityMap, this.itemGroupColumnName, groupUid, this.itemItemColumnName, newUid );
									}

									if (!unique)
									{
										MessageBox.Show( this, "This item is already in the list", "KDB Editing", MessageBoxButtons.OK );
										return;
									}
								}

								// newGuid could be Guid.Empty
								form.ControlContext.Add( "ItemUid", findForm.ControlFind.SelectedGuid, true, true );
								form.ControlContext.Add( "Name", findForm.ControlFind.NameText );
							}
						}

						this.OnEditDialog( form, listBox == listGroup );

                        // Chooses the stored procedure and concrete object type of the list being
                        // edited.
                        form.LoadDataObject((listBox == listGroup) ? this.groupStoredProcedure : this.itemStoredProcedure, (listBox == listGroup) ? this.groupEntityMap.ConcreteObjectType : this.itemEntityMap.ConcreteObjectType, guid);
						if (form.ShowDialog( this ) == DialogResult.OK)
						{
							if (listBox == listGroup)
							{
								// LoadGroups will reselect the saved group through newGroupUid.
								this.newGroupUid = form.Guid;
								this.LoadGroups( true );
							}
							else
							{
								// LoadItems will reselect the saved item through newItemUid.
								this.newItemUid = form.Guid;
								this.DisposeItemObjectContext( this.newItemUid );
								this.LoadItems();
							}

							this.OnModifiedItem( listBox == listGroup, form.Guid );
						}
					}
				}
			}
			finally
			{
				// Runs on every exit path, including the early returns above.
				if (findForm != null)
				{
					findForm.Dispose();
				}
			}
		}

		/// <summary>
		/// Returns true when no row matches. A condition is added only for a column that is
		/// non-empty and paired with a non-empty uid; for example, with both columns set, a row
		/// having both uids makes the result false. The fetch goes into the shared context with
		/// replace false.
		/// </summary>
		protected virtual bool CheckUnique( EntityMap entityMap, string groupColumn, Guid groupUid, string itemColumn, Guid itemUid )
		{
			DynamicQualifier q = new DynamicQualifier();
			FetchSpecification fetch = new FetchSpecification( entityMap );
            
			if (!Uty.IsStringEmpty( groupColumn )
				&& groupUid != Guid.Empty)
			{
				q.AppendCondition( groupColumn, groupUid );
			}

			if (!Uty.IsStringEmpty( itemColumn )
				&& itemUid != Guid.Empty)
			{
				q.AppendCondition( itemColumn, itemUid );
			}

			fetch.Qualifier = q.Qualifer;

            IList objects = this.objectContext.GetObjects(fetch, false, GetObjectsRules.Default, -1);
			return (objects.Count == 0);
		}

		/// <summary>
		/// Sets BaseDisplayOrder just after the active row. Active 20 with next 30 gives 21; the
		/// last row at 50 gives 51; no active row gives 10. Active 20 with next 21 leaves no gap,
		/// so the list is renumbered by tens, the active row's new value is read (for example 40)
		/// and 41 is used.
		/// </summary>
		protected void SetDisplayOrder( ControlKdbBaseNew control, PrmCheckSelectListBox listBox )
		{
            if (!this.groupHasSort && listBox == listGroup)
            {
                return;
            }

            if (!this.itemHasSort && listBox == listItem)
            {
                return;
            }

			PrmSelectListBoxItem nextItem = null;
			PrmSelectListBoxItem lastItem = listBox.ActiveItem;
			int index = listBox.ActiveItemIndex;
			if (index < listBox.Items.Count - 1)
			{
				nextItem = listBox.Items[index + 1];
			}

			if (lastItem == null)
			{
				control.BaseDisplayOrder = 10;
				return;
			}

			IEntityObject eo = (IEntityObject)lastItem.Tag;
			int displayOrder;
			this.GetDisplayOrder( eo, out displayOrder );
			if (nextItem != null)
			{
				IEntityObject nextEo = (IEntityObject)nextItem.Tag;
				int nextDisplayOrder;
				this.GetDisplayOrder( nextEo, out nextDisplayOrder );

				if (displayOrder + 1 >= nextDisplayOrder)
				{
					this.ReorderAll( listBox );
					// ReorderAll also marks the data modified, so the renumbering is offered for
					// saving.
					displayOrder = (int)((IEntityObject)lastItem.Tag).GetProperty( "DisplayOrder" );
				}
			}

			control.BaseDisplayOrder = displayOrder + 1;
		}

		protected void GetDisplayOrder( IEntityObject eo, out int baseDisplayOrder )
		{
			// DisplayOrder must be a boxed int, or this cast throws.
			baseDisplayOrder = (int)eo.GetProperty("DisplayOrder");
		}

		/// <summary>
		/// Renumbers rows by position in steps of 10: positions 0, 1, 2 become 0, 10, 20. Only
		/// values that differ are set, but the data is marked modified even when nothing changed.
		/// </summary>
		protected void ReorderAll( PrmSelectListBox list )
		{
            for (int i = 0; i < list.Items.Count; i++)
            {                   
                IEntityObject eo = (IEntityObject)list.Items[i].Tag;
                if ((int)eo.GetProperty( "DisplayOrder" ) != i * 10)
                {
                    eo.SetProperty( "DisplayOrder", i * 10 );
                }                
            }

            this.hideDataModified = true;
            this.Modified = true;
		}

		protected object[] GetUdfParms()
		{
			object[] parms = new object[2];
			return parms;
		}

		/// <summary>
		/// Copies the active row on the server under a name chosen in FormSaveAs. Returns the new
		/// uid and reloads the groups on success; returns Guid.Empty on cancel or when the server
		/// gives an empty uid.
		/// </summary>
		protected virtual Guid SaveAs( PrmCheckSelectListBox list )
		{
			string findTableName;
			string prequelTableName;
			if (list == listGroup)
			{
				findTableName = this.groupEntityMap.TableName;
				prequelTableName = this.groupPrequelTableName;
			}
			else
			{
				findTableName = this.itemEntityMap.TableName;
				prequelTableName = this.itemPrequelTableName;
			}

			// The find-table attributes give the business object names the server task needs;
			// missing attributes raise an ApplicationException.
			IReadXmlFindAttributes findOptions = this._readXmlFindAttributesService.GetFindTable( findTableName );
			if (findOptions == null)
			{
				throw new ApplicationException( "Could not load the attributes for the find table " + findTableName, null );
			}

			// EditBusinessObjectName is preferred and BusinessObjectName is the fallback.
			string prequel = findOptions.EditBusinessObjectName;
			if (Uty.IsStringEmpty( prequel ))
			{
				prequel = findOptions.BusinessObjectName;
			}

			// Needs an active row; the Save As commands are disabled when the list is empty.
			string currentName = list.ActiveItem.Caption;
			Guid uid = list.ActiveItem.Uid;

			if (prequel.Equals( prequelTableName ))
			{
				prequelTableName = string.Empty;
			}

			using (FormSaveAs fsa = new FormSaveAs())
			{
				if (fsa.ShowDialog(this, currentName, findOptions.SaveAsBusinessObject) == DialogResult.OK)                
				{
					string newName = fsa.NewName;					

					Guid newUid = (Guid)SyncTaskManagerClient.StartSyncTask(PrmApplication.RuntimeContext.Server,
						typeof(cyviRix.FrameworkBO.SaveAs),
						new object[]{ uid, prequel, findOptions.SaveAsBusinessObject, newName, prequelTableName });
					if (newUid != Guid.Empty)
					{
						// Stored in newItemUid, which the next LoadItems reads to select the copy.
						this.newItemUid = newUid;
						this.LoadGroups( true );
						return this.newItemUid;
					}
				}
			}

			return Guid.Empty;
		}

        /// <summary>
        /// Guid.Empty disposes and clears the whole cache; any other uid disposes only that entry,
        /// and an unknown uid does nothing.
        /// </summary>
        protected void DisposeItemObjectContext(Guid uid)
        {
            if (uid == Guid.Empty)
            {
                foreach (ObjectContext oc in this.itemObjectContext.Values)
                {
                    oc.Dispose();
                }

                this.itemObjectContext.Clear();
                return;
            }

            if (this.itemObjectContext.ContainsKey(uid))
            {
                this.itemObjectContext[uid].Dispose();
                this.itemObjectContext.Remove(uid);
            }
        }
        #endregion
        #region Delegate methods and events

		/// <summary>
		/// Override to add criteria from the context.
		/// </summary>
		protected virtual Guid GroupFilterUid
		{
			// Supplied as GroupUid to the edit form when a new group is created.
			get
			{
				return Guid.Empty;
			}
		}

	/// <summary>
		/// Add criteria to the default fetch specification
		/// </summary>
		protected virtual void GroupAppendQualifier( DynamicQualifier qualifier )
		{
		}

		/// <summary>
		/// Add criteria to the default fetch specification
		/// </summary>
		protected virtual void ItemAppendQualifier( DynamicQualifier qualifier, PrmSelectListBoxItem item )
		{
			// By default, items are filtered on the column named like the group map's first
			// primary key column, equal to the group's uid. groupEntityMap must therefore be set.
			qualifier.AppendCondition( this.groupEntityMap.PrimaryKeyColumns[0], item.Uid );
		}

		/// <summary>
		/// Give a chance to adding context before the merge is shown
		/// </summary>
		protected virtual void GroupMergeContext( FormMerge merge )
		{
		}

		/// <summary>
		/// Give a chance to adding context before the merge is shown
		/// </summary>
        protected virtual void ItemMergeContext(FormMerge merge, PrmSelectListBoxItem currentGroup)
		{
			// Limits the merge to the current group when the item rows name their group.
			if (!Uty.IsStringEmpty( this.itemGroupColumnName ))
			{
				merge.ControlContext.Add( this.itemGroupColumnName, currentGroup.Uid, true, false );
			}
		}

		/// <summary>
		/// Called just before the FormEdit is shown
		/// </summary>
		protected virtual void OnEditDialog( FormEdit fe, bool group )
		{
		}

		/// <summary>
		/// Called just before the FormFind for a new entry is shown
		/// </summary>
		protected virtual void OnFindDialog( FormFind fd, bool group )
		{
		}

		/// <summary>
		/// Called when we did a modify or new listItem
		/// </summary>
		protected virtual void OnModifiedItem( bool group, Guid uid )
		{
		}

		/// <summary>
		/// Called when the hidden value changed
		/// </summary>
		protected virtual void OnChangeHideValue()
		{
            // Raises ChangeHideValue when it has subscribers.
            if (this.ChangeHideValue != null)
            {
                this.ChangeHideValue(this, EventArgs.Empty);
            }
        }

		protected virtual void OnChangeSelectedGroup()
		{
		}

		protected virtual void OnChangeSelectedItem()
		{
		}

        private void PrmDOForm_Closing( object sender, System.ComponentModel.CancelEventArgs e )
        {
            // A Cancel at the save prompt cancels the closing.
            if (!SaveData( true ))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The returned uid is not used; SaveAs reloads the lists itself.
        /// </summary>
        private void commandSaveAsGroup_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                this.SaveAs( this.listGroup );
            }
        }

        private void commandSaveAsItem_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                this.SaveAs( this.listItem );
            }
        }
        #endregion
	}
}
