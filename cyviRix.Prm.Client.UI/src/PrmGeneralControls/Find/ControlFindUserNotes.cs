/*
 * A find panel that picks one user and triggers a search when the user or the Include Inactive box
 * changes. Each search is started through OnSearch, and it only runs once a user is selected.
 * GenerateControlContext packs the chosen user and this panel's record type into a ControlContext.
 * The static AppendFindQualifierContext turns such a context into conditions on a
 * DynamicQualifier. Name, external id and search/clear buttons are switched off, so the user field
 * is the only search input.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindUserNotes : ControlFindBase
    {
        private FindTextControl findUser;
        private PrmLabel labelUser;
        private PrmCheckBox checkIncludeInactive;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.Container components = null;

        protected ControlFindUserNotes() : base()
        {
            InitializeComponent();
        }

        public ControlFindUserNotes( FindDBAccess findDBAccess ) : base( findDBAccess )
		{
            InitializeComponent();
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.findUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelUser = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.findUser)).BeginInit();
            this.SuspendLayout();
            // 
            // findUser
            // 
            this.findUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findUser.BackColor = System.Drawing.SystemColors.Control;
            this.findUser.ColumnName = "UserPRMUid";
            this.findUser.ControlContextKey = "UserPRMUid";
            this.findUser.FindTableName = "ViewFindUser";
            this.findUser.Label = this.labelUser;
            this.findUser.Location = new System.Drawing.Point(53, 4);
            this.findUser.Name = "findUser";
            this.findUser.Size = new System.Drawing.Size(213, 20);
            this.findUser.TabIndex = 10;
            this.findUser.ToolTipText = "";
            this.findUser.SelectionChanged += new System.EventHandler(this.findUser_SelectionChanged);
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(6, 4);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(38, 17);
            this.labelUser.TabIndex = 11;
            this.labelUser.Text = "User";
            this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.AutoSize = true;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 28);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size(130, 22);
            this.checkIncludeInactive.TabIndex = 12;
            this.checkIncludeInactive.Text = "Include Inactive";
            this.checkIncludeInactive.CheckedChanged += new System.EventHandler(this.checkIncludeInactive_CheckedChanged);
            // 
            // ControlFindUserNotes
            // 
            this.Controls.Add(this.checkIncludeInactive);
            this.Controls.Add(this.findUser);
            this.Controls.Add(this.labelUser);
            this.Name = "ControlFindUserNotes";
            this.Size = new System.Drawing.Size(269, 52);
            ((System.ComponentModel.ISupportInitialize)(this.findUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The box changes nothing unless a search has already been possible, so with no user
        /// selected the toggle waits for a later selection. The PrmCursor is disposed when the
        /// search call returns.
        /// </summary>
        private void checkIncludeInactive_CheckedChanged( object sender, EventArgs e )
        {
            using( new PrmCursor( this ) )
            {
                // re-search when they have already searched
                if( findUser.SelectedGuid != Guid.Empty )
                {
                    OnSearch();
                }
            }
        }

        private void findUser_SelectionChanged( object sender, EventArgs e )
        {
            using( new PrmCursor( this ) )
            {
                // Unlike the checkbox handler, this also requires Spread.ColumnDefinition, so a
                // selection made before the result grid is configured does not search.
                if( findUser.SelectedGuid != Guid.Empty && Spread.ColumnDefinition != null )
                {
                    OnSearch();
                }
            }
        }

        public override ControlContext GenerateControlContext()
		{
			ControlContext controlContext = new ControlContext();

			// Only the first selected item's key is sent. With no selection the user key is
			// omitted entirely, not sent as empty.
			if( findUser.SelectedItems.Count > 0 )
				controlContext.Add( "UserPRMUid", findUser.SelectedItems.Item(0).GuidKey, true, false );
			
            // The record type comes from this control's own context under ControlContextKey and is
            // passed on as RecordTypeID.
            controlContext.Add( "RecordTypeID", Convert.ToInt16(this.ControlContext["ControlContextKey"]) );
            return controlContext;
        }

        public override void LoadData()
        {
            base.LoadData();
            // With the user field hidden, HeightDelta is the space from its top to the bottom,
            // e.g. 52 - 4 = 48 at the designer size.
            if( !findUser.Visible )
            {
                HeightDelta = Height - findUser.Top;
            }
        }

        public static void AppendFindQualifierContext( bool fromControlFindBase,
            ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters )
        {
            // The user condition is skipped when the caller is the base find control or no user is
            // in the context.
            if( !fromControlFindBase && controlContext["UserPRMUid"] != null )
            {
                qualifier.AppendCondition( "UserPRMUid", controlContext["UserPRMUid"] );
            }

            // With both keys, RecordTypeID matches either value, e.g. keys 3 and 5 give
            // RecordTypeID 3 or 5. With just one key, that key alone sets the filter. With
            // neither, no record type condition is added.
            if (controlContext.Contains("ControlContextKey") && controlContext.Contains("RecordTypeID2"))
            {
                qualifier.AppendMultipleOrCondition("RecordTypeID", DynamicQualifier.ComparisonType.Equal,
                    new object[] { Convert.ToInt32( controlContext["ControlContextKey"] ), Convert.ToInt32(controlContext["RecordTypeID2"]) });
            }
            else if (controlContext.Contains("ControlContextKey"))
            {
                qualifier.AppendCondition("RecordTypeID", Convert.ToInt32( controlContext["ControlContextKey"] ));
            }
            else if (controlContext.Contains("RecordTypeID2"))
            {
                qualifier.AppendCondition("RecordTypeID", Convert.ToInt32(controlContext["RecordTypeID2"]));
            }
        }

        /// <summary>
        /// This panel has no name or external id fields, so these text properties always read empty
        /// and ignore writes.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        public override string NameText
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        protected override Control NameControl
        {
            get
            {
                return null;
            }
        }

        protected override Control ExternalIDControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Search and clear buttons are never shown, and setting this property has no effect.
        /// </summary>
        public override bool ShowSearchClearButtons
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
    }
}
