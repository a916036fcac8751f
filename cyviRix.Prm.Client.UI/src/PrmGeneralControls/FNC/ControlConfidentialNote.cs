/*
 * Shows a visit's confidential note and decides whether the current user may see it. LoadData
 * works on the entity that InitDOControl bound. For a newly created note with no access rows, it
 * seeds rows from the provider's default access list. Otherwise it checks the existing rows
 * against the current user, both directly and through group membership. The result is kept in
 * thisUserAllowed, which LoadData applies to Visible and OnVisibleChanged enforces later, and each
 * granted read is audited.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Framework.Audit;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	public class ControlConfidentialNote : cyviRix.Prm.Client.UI.FNC.ControlRtfNote, IFNCControl
	{
		/// <summary>
		/// Starts false and is set only by LoadData, so until LoadData grants access
		/// OnVisibleChanged keeps the control hidden.
		/// </summary>
		private bool thisUserAllowed = false;
		/// <summary>
		/// Multi-select lookup over users and groups, bound in InitializeComponent to the note's
		/// access relation and loaded and saved with the note.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl whoHasAccessFindControl;
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel accessPanel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel accessLabel;
		#region Constructors

		public ControlConfidentialNote()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Without Require Care Team Only

			this.whoHasAccessFindControl.ControlContext.Add("RequireCareTeamOrProvider", 1);
            

			this.ColumnName = "VisitCommentExtensionVisit.ConfidentialNote";
		}

		#endregion

		#region Public Methods

		public override void InitDOControl(PrmDataObject dataObject, bool bRecurse)
		{
            // The path is derived from ColumnName by StringLib.StripLastItem, and the resulting
            // parent entity, not dataObject, becomes this control's data object.
            Neo.Core.IEntityObject parentObject = (Neo.Core.IEntityObject)dataObject.GO.GetPropertyPath(StringLib.StripLastItem(this.ColumnName, '.'), true);
			_dataObject = new PrmDataObject(parentObject); ;
		}

		public override void LoadData()
		{
			base.LoadData();

            // Other entity types skip all access logic, leaving thisUserAllowed unchanged.
            if (_dataObject.GO is VisitCommentExtension)
			{
                VisitCommentExtension visitCommentExtension = (VisitCommentExtension)_dataObject.GO;
				// A new note with no access rows yet: seed them from the provider's defaults. The
				// current user is always allowed on this path.
				if (visitCommentExtension.IsCreated && (visitCommentExtension.RelVisitConfidentialNoteAccessVisitCommentExtension == null || visitCommentExtension.RelVisitConfidentialNoteAccessVisitCommentExtension.Count == 0))
				{
					// This is a new object.  Use provider default.

					int displayOrder = 1;

					bool providerUserUidRelated = false;

                    RelVisitConfidentialNoteAccessFactory relVisitConfidentialNoteAccessFactory = new RelVisitConfidentialNoteAccessFactory(Context);
                    RelVisitConfidentialNoteAccess access;
                    ViewFindUserAndUserGroupFactory viewFindUserAndUserGroupFactory = new ViewFindUserAndUserGroupFactory(Context);

					// With no default list, no access rows are created, yet the user is still
					// allowed below.
					if (this.visitNote.Visit.Provider.ProviderDefaultConfidentialAccessProvider != null)
					{
						foreach (ProviderDefaultConfidentialAccess defaultAccess in this.visitNote.Visit.Provider.ProviderDefaultConfidentialAccessProvider)
						{
							access = relVisitConfidentialNoteAccessFactory.CreateObject();
                            access.VisitCommentExtensionUid = this.visitNote.Visit.VisitUid;
							
							access.DisplayOrder = displayOrder++;

							// A non-empty group Uid wins, and the default's user Uid is then
							// ignored.
							if (defaultAccess.UserGroupUid != Guid.Empty)
							{
								access.UserGroupUid = defaultAccess.UserGroupUid;
							}
							else
							{
                                access.UserPRMUid = defaultAccess.UserUid;
                                if (defaultAccess.UserUid == PrmApplication.RuntimeContext.CurrentUserGuid)
                                {
                                    providerUserUidRelated = true;
                                }
							}

						}

					    // Only user defaults can set this flag, so a current user reached only
					    // through a default group still gets a personal row.
					    if (!providerUserUidRelated)
                        {
                            access = relVisitConfidentialNoteAccessFactory.CreateObject();
                            access.VisitCommentExtensionUid = this.visitNote.Visit.VisitUid;
							
							access.DisplayOrder = displayOrder++;

                            access.UserPRMUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                        }
					}

					this.thisUserAllowed = true;

                    Auditing.WriteAudit("Confidential note from visit on " + visitNote.VisitDate.ToShortDateString() + " accessed.", "userRead", visitNote.Visit.PatientUid);
				}
				else
				{
					// Stops at the first match. A row naming another user is skipped without
					// checking its group, and each group row costs one ViewUserGroupUser query.
					foreach (RelVisitConfidentialNoteAccess access in visitCommentExtension.RelVisitConfidentialNoteAccessVisitCommentExtension)
					{
						if (access.UserPRMUid != Guid.Empty)
						{
							if (access.UserPRMUid != PrmApplication.RuntimeContext.CurrentUserGuid)
								continue;

							this.thisUserAllowed = true;
							break;
						}

						if (access.UserGroupUid != Guid.Empty)
						{
                            FetchSpecification<ViewUserGroupUser> members = new FetchSpecification<ViewUserGroupUser>(Context);
							members.Qualifier = Qualifier.Format("UserGroupUid = {0} AND MemberUserUid={1}", access.UserGroupUid, PrmApplication.RuntimeContext.CurrentUserGuid);
							IEntityObjectList<ViewUserGroupUser> memberList = members.GetObjects(false);

							if (memberList != null && memberList.Count > 0)
							{
								this.thisUserAllowed = true;
								break;
							}
						}
					}

					// Only this branch changes Visible; a newly created note keeps its current
					// visibility.
					this.Visible = this.thisUserAllowed;

                    if (thisUserAllowed)
                        Auditing.WriteAudit("Confidential note from visit on " + visitNote.VisitDate.ToShortDateString() + " accessed.", "userRead", visitNote.Visit.PatientUid);
				}
			}

			// Loaded for every entity type, even when access is denied; Modified is cleared
			// afterwards so loading leaves the control unchanged.
			this.whoHasAccessFindControl.LoadData();

			this.Modified = false;
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			// Any attempt to show the control without granted access is turned back to hidden.
			if (this.thisUserAllowed)
			{
				base.OnVisibleChanged (e);
			}
			else
			{
				this.Visible = false;
			}
		}



		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// The find control saves first, so the loop below sees the relation as it stands after
			// that save.
			this.whoHasAccessFindControl.SaveData(bBypassRequiredCheck);

            if (_dataObject.GO is VisitCommentExtension)
			{
                VisitCommentExtension visitCommentExtension = (VisitCommentExtension)_dataObject.GO;
				// Missing orders count up from the row count: with three rows and one unset, that
				// row gets 3.
				int displayOrder = visitCommentExtension.RelVisitConfidentialNoteAccessVisitCommentExtension.Count;
				foreach (RelVisitConfidentialNoteAccess access in visitCommentExtension.RelVisitConfidentialNoteAccessVisitCommentExtension)
				{
					if (access.GetProperty("DisplayOrder") == null)
						access.DisplayOrder = displayOrder++;
				}
			}
			
			return base.SaveData(bBypassRequiredCheck);
		}

		#endregion
        
        /// <summary>
        /// True when any row names userUid as its user or its group; an empty list gives false.
        /// </summary>
        private bool AlreadyLinked(IEntityObjectList<RelVisitConfidentialNoteAccess> existing, Guid userUid)
        {
            foreach (RelVisitConfidentialNoteAccess access in existing)
            {
                if (access.UserGroupUid == userUid ||
                    access.UserPRMUid == userUid)
                {
                    return true;
                }
            }

            return false;
        }

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
            // Cleared whether or not disposing is true, before the base control disposes.
            visitNote = null;
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.accessPanel = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.whoHasAccessFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.accessLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.splitter.Panel1.SuspendLayout();
            this.splitter.Panel2.SuspendLayout();
            this.splitter.SuspendLayout();
            this.groupNoteType.SuspendLayout();
            this.panelRtf.SuspendLayout();
            this.panelInk.SuspendLayout();
            this.accessPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.whoHasAccessFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // splitter
            // 
            this.splitter.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitter.Location = new System.Drawing.Point(0, 41);
            this.splitter.Size = new System.Drawing.Size(439, 294);
            // 
            // panelRtf
            // 
            this.panelRtf.Size = new System.Drawing.Size(285, 294);
            // 
            // rtf
            // 
            this.rtf.Size = new System.Drawing.Size(285, 269);
            // 
            // panelInk
            // 
            this.panelInk.Size = new System.Drawing.Size(285, 294);
            // 
            // listGraphicNote
            // 
            this.listGraphicNote.Size = new System.Drawing.Size(146, 226);
            // 
            // controlGraphicNoteInk
            // 
            this.controlGraphicNoteInk.Size = new System.Drawing.Size(285, 269);
            // 
            // accessPanel
            // 
            this.accessPanel.Controls.Add(this.whoHasAccessFindControl);
            this.accessPanel.Controls.Add(this.accessLabel);
            this.accessPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.accessPanel.Location = new System.Drawing.Point(0, 0);
            this.accessPanel.Name = "accessPanel";
            this.accessPanel.Size = new System.Drawing.Size(439, 41);
            this.accessPanel.TabIndex = 2;
            // 
            // whoHasAccessFindControl
            // 
            this.whoHasAccessFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.whoHasAccessFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.whoHasAccessFindControl.ColumnName = "VisitCommentExtensionUid;UserPRMUid;UserGroupUid";
            this.whoHasAccessFindControl.ControlContextKey = "VisitCommentExtensionUid;UserPRMUid;UserGroupUid";
            this.whoHasAccessFindControl.FindTableName = "ViewFindUserAndUserGroup";
            this.whoHasAccessFindControl.Location = new System.Drawing.Point(224, 11);
            this.whoHasAccessFindControl.MultiSelect = true;
            this.whoHasAccessFindControl.Name = "whoHasAccessFindControl";
            this.whoHasAccessFindControl.RelationTable = "RelVisitConfidentialNoteAccessVisitCommentExtension";
            this.whoHasAccessFindControl.Size = new System.Drawing.Size(212, 20);
            this.whoHasAccessFindControl.TabIndex = 1;
            // 
            // accessLabel
            // 
            this.accessLabel.AutoSize = true;
            this.accessLabel.Location = new System.Drawing.Point(4, 11);
            this.accessLabel.Name = "accessLabel";
            this.accessLabel.Size = new System.Drawing.Size(208, 13);
            this.accessLabel.TabIndex = 0;
            this.accessLabel.Text = "Providers and/or Care Groups with Access";
            this.accessLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlConfidentialNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accessPanel);
            this.Modified = true;
            this.Name = "ControlConfidentialNote";
            this.Controls.SetChildIndex(this.accessPanel, 0);
            this.Controls.SetChildIndex(this.splitter, 0);
            this.splitter.Panel1.ResumeLayout(false);
            this.splitter.Panel2.ResumeLayout(false);
            this.splitter.Panel2.PerformLayout();
            this.splitter.ResumeLayout(false);
            this.groupNoteType.ResumeLayout(false);
            this.groupNoteType.PerformLayout();
            this.panelRtf.ResumeLayout(false);
            this.panelRtf.PerformLayout();
            this.panelInk.ResumeLayout(false);
            this.panelInk.PerformLayout();
            this.accessPanel.ResumeLayout(false);
            this.accessPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.whoHasAccessFindControl)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #region IFNCControl Members

        /// <summary>
        /// Explicit interface member exposing the control's Windows Forms Name.
        /// </summary>
        string IFNCControl.Name
        {
            get
            {
                return Name;
            }
        }

		#endregion

    }
}
