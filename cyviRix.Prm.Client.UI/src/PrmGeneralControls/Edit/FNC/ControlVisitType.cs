/*
 * Windows Forms control that shows a visit's type (standard, private or struck out), a reason
 * note, and a visit note access list of users and groups. LoadData reads the visit from
 * DataObject.GO, sets enabled states from permissions and the current type, and checks the
 * matching radio button while ignoreCheckEvents suppresses the confirmation prompt. Picking
 * private or struck out asks for confirmation and makes the reason required. SaveData(bool)
 * rejects those two types when the note is blank, then SaveData(Visit) stamps the note, sets the
 * type, flags attachments when struck out and stores the note in the first visit comment.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using FormLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using BO = cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject;
using System.Data;
using cyviRix.FrameworkBO.Services.ChartAccess.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.FNC
{
	/// <summary>
	/// Lets the user set the type of a visit and edit the visit note access list.
	/// </summary>
	public class ControlVisitType : PrmDOUserControl
    {
        /// <summary>
        /// True only while LoadData checks radio buttons itself, so the CheckedChanged handlers
        /// skip the confirmation prompt.
        /// </summary>
        private bool ignoreCheckEvents = false;
        /// <summary>
        /// Assigned only in LoadData and null before that, so MergeDefaultChartAccessLists depends
        /// on LoadData having run.
        /// </summary>
        private IVisitAccessService visitAccessService;
        
        #region Designer Variables
        private System.ComponentModel.IContainer components = null;

        
        #endregion

        #region Controls

        private PrmGroupBox typesGroupBox;
        private PrmRadioButton typePrivateRadioButton;
        private PrmRadioButton typeStandardRadioButton;
        private PrmRadioButton typeStruckRadioButton;
        private PrmSpellCheckNote typeReasonNote;
        private PrmGroupBox groupBoxVisitNoteAccessList;
        private PrmLabel labelVisitNoteAccess;
        private BaseControls.FindTextControl findUserAndUserGroup;

        #endregion

        public ControlVisitType() : base()
        {
            InitializeComponent();
            // The permission lookup runs only outside design mode. LoadData repeats the same
            // check.
            if (!DesignMode)
            {
                if (PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(BO.SystemGuid.ChartAccessControlsSecurityUid).Allow)
                {
                    findUserAndUserGroup.Enabled = true;
                }
                else
                {
                    findUserAndUserGroup.Enabled = false;
                }

            }
        }

        public override void LoadData()
        {
            visitAccessService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IVisitAccessService>();
            if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(BO.SystemGuid.ChartAccessControlsSecurityUid).Allow)
            {
                findUserAndUserGroup.Enabled = true;
            }
            else {
                findUserAndUserGroup.Enabled = false;
            }

            // Without this permission the struck-out button is disabled. No later step in LoadData
            // enables it again.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission("strikeoutvisits").Allow)
            {
                typeStruckRadioButton.Enabled = false;
            }
            // With no data object the note still gets its font size and struck out is disabled.
            // The method returns before base.LoadData.
            if (DataObject == null || DataObject.GO == null)
            {
                this.typeReasonNote.ApplyUserFNCFontSize();
                typeStruckRadioButton.Enabled = false;
                return;
            }

            BO.Visit visit = ((BO.Visit)DataObject.GO);
            // A visit with an empty uid disables the whole control and returns before
            // base.LoadData.
            if (visit == null || visit.VisitUid == Guid.Empty)
            {
                this.Enabled = false;
                return;
            }

            FNCDefinition.LoadVisitComment(this.typeReasonNote, visit, "VisitTypeComment");
            this.typeReasonNote.ApplyUserFNCFontSize();
            // An empty VisitTypeUid means a standard visit. Struck out is offered only once the
            // visit is completed and the permission check above passed.
            if (visit.VisitTypeUid == Guid.Empty)
            {
                // Standard Visit
                // Struck Out button is disabled while the visit is open
                if (!visit.IsCompleted)
                {
                    typeStruckRadioButton.Enabled = false;
                }
            }
            else
            {
                // Once a VisitType is set, do not allow it to change it.
                typePrivateRadioButton.Enabled = false;
                // Once a type is stored, all three buttons are disabled and only the note stays
                // editable, and only while the visit is open.
                typeStandardRadioButton.Enabled = false;
                typeStruckRadioButton.Enabled = false;
                typeReasonNote.Enabled = !visit.IsCompleted;

                // Setting Checked below would fire the handlers and show the prompt, so they are
                // muted until the reset after this block.
                ignoreCheckEvents = true;
                if (visit.VisitTypeUid == SystemGuid.VisitType_Private)
                {
                    typesGroupBox.Text = "Private Visit";
                    typePrivateRadioButton.Checked = true;
                }
                else if (visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut)
                {
                    typesGroupBox.Text = "This Visit Is Struck Out";
                    typeStruckRadioButton.Checked = true;
                }
                else
                {
                    // Any other non-empty type only changes the title. No radio button is checked
                    // here.
                    typesGroupBox.Text = "System Visit Type";
                }
            }
            this.ignoreCheckEvents = false;
            base.LoadData();
		}	
	

        /// <summary>
        /// Override the Save Data so we "intercept" it and take care of some "custom" stuff before we save ...
        /// </summary>
        /// <returns></returns>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
            base.SaveData(bBypassRequiredCheck);

            BO.Visit visit = ((BO.Visit)DataObject.GO);

            // Don't save if they didn't modify anything, if row is detached ...
            if (visit.Row.RowState == DataRowState.Detached)
                return true;

            // Private or struck out needs a reason that is not blank after trimming. Returning
            // false here leaves the visit unchanged.
            if (typeStruckRadioButton.Checked || typePrivateRadioButton.Checked)
            {
                if (this.typeReasonNote.Text.Trim().Length < 1)
                {
                    // Can't save if there's no note.
                    return false;
                }
            }

            SaveData(visit);
            return true;
		}

        /// <summary>
        /// You would just call this if you wanted to save this custom object
        /// without saving anything else.
        /// </summary>
        public void SaveData(BO.Visit visit)
        {
            // Both strings stay empty when the note is empty or the RTF has no "\par" after index
            // 0. Stamped text is not written in that case.
            string RTFTabName = "";
            string VisitTypeCommentTab = "";
            if (this.typeReasonNote.Rtf == null)
                return;
            // i is the position of the last "\par" in the RTF. Inserting at i puts the stamp at
            // the end of the last paragraph rather than after the closing markup.
            int i = this.typeReasonNote.Rtf.LastIndexOf("\\par");
             
            // The stamp is added only once. If the text already contains "  Type set ", it is kept
            // as is. Example: "Duplicate chart" becomes "Duplicate chart  Type set by: Last,First
            // on: " followed by the full ("F") date and time.
            if (this.typeReasonNote.Text.Length > 0 && i > 0 && !this.typeReasonNote.Text.Contains("  Type set "))
            {
                PersonFactory pFactory = new PersonFactory(visit.Context);
                BO.Person user = pFactory.FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
                System.Text.StringBuilder timeComment = new System.Text.StringBuilder();
                if (user != null)
                {
                    timeComment.Append("  Type set by: " + user.LastName + "," + user.FirstName);
                }
                // If the current user is not found, the builder is still empty and the shorter "
                // Type set on: ..." form is used.
                if (timeComment.Length > 0)
                {
                    timeComment.Append(" on: " + DateTime.Now.ToString("F"));
                }
                else
                {
                    timeComment.Append("  Type set on: " + DateTime.Now.ToString("F"));                    
                }
                RTFTabName = this.typeReasonNote.Rtf.Insert(i, timeComment.ToString());
                // This is a plain-text copy with the same stamp, used for attachment strike-out
                // notes.
                VisitTypeCommentTab = this.typeReasonNote.Text + timeComment.ToString();
            }
            else if (this.typeReasonNote.Text.Length > 0 && i > 0)
            {
                RTFTabName = this.typeReasonNote.Rtf;
                VisitTypeCommentTab = this.typeReasonNote.Text;
            }

            // Struck out sets the type and flags every attachment in every related attachment
            // group.
            if (typeStruckRadioButton.Checked)
            {
                visit.VisitTypeUid = BO.SystemGuid.VisitType_StrikeOut;
                if (visit.RelAttachmentGroupVisit != null && visit.RelAttachmentGroupVisit.Count > 0)
                {
                    foreach (BO.RelAttachmentGroup ag in visit.RelAttachmentGroupVisit)
                    {
                        foreach (BO.Attachment attachment in ag.AttachmentGroup.AttachmentAttachmentGroup)
                        {
                            attachment.StrikeOut = true;
                            // StrikeOutNotes gets the plain-text note with the stamp. It is an
                            // empty string when the note is empty or i is not above 0.
                            attachment.StrikeOutNotes = VisitTypeCommentTab;
                        }
                    }
                }
            }
            else if (typePrivateRadioButton.Checked)
            {
                visit.VisitTypeUid = BO.SystemGuid.VisitType_Private;
            }

            // This also runs for a type loaded earlier and left unchanged. The RTF goes into the
            // first comment by ascending DisplayOrder, or into a new comment with DisplayOrder 0.
            if (visit.VisitTypeUid != Guid.Empty)
            {
                if (this.typeReasonNote.Text.Length > 0 && i > 0)
                {
                    VisitCommentFactory f = new VisitCommentFactory(visit.Context);
                    IEntityObjectList<VisitComment> VisitCommentList = f.Find("VisitUid = {0}", visit.VisitUid);
                    if (VisitCommentList != null && VisitCommentList.Count > 0)
                    {
                        VisitCommentList.Sort("DisplayOrder", SortDirection.Ascending);
                        VisitCommentList[0].VisitTypeComment = RTFTabName;
                    }
                    else
                    {
                        VisitComment vc = f.CreateObject();
                        vc.VisitTypeComment = RTFTabName;
                        vc.VisitUid = visit.VisitUid;
                        vc.DisplayOrder = 0;
                    }
                }
            }
            else
            {
                // For a standard visit the reason text is cleared rather than saved.
                this.typeReasonNote.Text = "";
            }
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // The reason starts out optional. WarnThemAboutChangingType makes it required once the
            // user confirms a type.
            this.typeReasonNote.Required = false;
            this.typeReasonNote.Label = "Reason For Type";
        }

        public bool IsReasonSet
        {
            get
            {
                // Whitespace counts as text here, unlike SaveData(bool), which trims before
                // checking.
                if (typeStruckRadioButton.Checked || typePrivateRadioButton.Checked)
                {
                    if (this.typeReasonNote.Text.Length > 0)
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Set the visit type to Private, and set the Reason For type to required.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void typePrivateRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // The handler reacts only when this button becomes checked, not when it is unchecked,
            // and not during LoadData.
            if (ignoreCheckEvents || !typePrivateRadioButton.Checked)
                return;
            WarnThemAboutChangingType();
        }

        /// <summary>
        /// Set The Visit Type to Struck Out, and set the Reason For type to required.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void typeStruckRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ignoreCheckEvents || !typeStruckRadioButton.Checked)
                return;
            WarnThemAboutChangingType();
        }

        private void WarnThemAboutChangingType()
        {
            // Cancel is the default button. Declining checks Standard again and leaves Required
            // unchanged.
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to set the visit type?  Once set, the visit type cannot be modified.", "Set Visit Type?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                // If they opt not to change it, set it to Standard
                this.typeStandardRadioButton.Checked = true;
                return;
            }
            this.typeReasonNote.Required = true;
        }

        public void LoadProviderDefaultChartAccessList(Guid UserUid)
        {
            // The method does nothing for an empty user uid, a missing data object or a visit
            // without a uid.
            if (UserUid == Guid.Empty)
                return;
            if (DataObject == null || DataObject.GO == null)
                return;
            BO.Visit visit = ((BO.Visit)DataObject.GO);
            if (visit == null || visit.VisitUid == Guid.Empty)
                return;

            MergeDefaultChartAccessLists(visit, UserUid);
        }

        public void MergeDefaultChartAccessLists(BO.Visit visit, Guid providerUid)
        {
            // The list starts with the guids already selected in the access control.
            List<Guid> list = new List<Guid>();
            Guid[] TextItems = findUserAndUserGroup.SelectedGuids;
            // Cast and Select pass each guid through unchanged, so this is a plain copy of the
            // array.
            list.AddRange(TextItems.Cast<Guid>().Select(Uid => Uid));

            // The list is read again after this call, so the control reloads from whatever the
            // list holds then.
            visitAccessService.GetMergedVisitAccessUids(list, visit, providerUid);

            // An empty list leaves the control unchanged and not marked modified.
            if (list.Count > 0)
            {
                findUserAndUserGroup.LoadData(list.ToArray());
                findUserAndUserGroup.Modified = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the designer-created group boxes and is disposed only on an
			// explicit dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.typesGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.typeReasonNote = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this.typeStruckRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.typePrivateRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.typeStandardRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupBoxVisitNoteAccessList = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.labelVisitNoteAccess = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findUserAndUserGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
           
            this.typesGroupBox.SuspendLayout();
           
           
            ((System.ComponentModel.ISupportInitialize)(this.typeReasonNote)).BeginInit();
            this.groupBoxVisitNoteAccessList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findUserAndUserGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // typesGroupBox
            // 
            this.typesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.typesGroupBox.Controls.Add(this.typeReasonNote);
            this.typesGroupBox.Controls.Add(this.typeStruckRadioButton);
            this.typesGroupBox.Controls.Add(this.typePrivateRadioButton);
            this.typesGroupBox.Controls.Add(this.typeStandardRadioButton);
            this.typesGroupBox.Location = new System.Drawing.Point(5, 68);
            this.typesGroupBox.Name = "typesGroupBox";
            this.typesGroupBox.Size = new System.Drawing.Size(480, 205);
            this.typesGroupBox.TabIndex = 0;
            this.typesGroupBox.TabStop = false;
            this.typesGroupBox.Text = "Visit Type";
            // 
            // typeReasonNote
            // 
            this.typeReasonNote.AcceptsReturn = true;
            this.typeReasonNote.AllowHorizontalScroll = false;
            this.typeReasonNote.AllowModifiedEvent = true;
            this.typeReasonNote.BackColor = System.Drawing.Color.White;
            this.typeReasonNote.ControlContextKey = null;
            this.typeReasonNote.FindTableName = "ListGeneralNote";
            this.typeReasonNote.Label = "Reason For Type";
            this.typeReasonNote.Location = new System.Drawing.Point(7, 99);
            this.typeReasonNote.LoginName = null;
            this.typeReasonNote.Modified = false;
            this.typeReasonNote.Name = "typeReasonNote";
            this.typeReasonNote.NoteMaxLength = 2147483647;
            this.typeReasonNote.NoteType = "Case";
            this.typeReasonNote.Rtf = "";
            this.typeReasonNote.Size = new System.Drawing.Size(463, 54);
            this.typeReasonNote.TabIndex = 3;
            this.typeReasonNote.UseRichTextBox = true;

            // 
            // typeStruckRadioButton
            // 
            this.typeStruckRadioButton.Actions = null;
            this.typeStruckRadioButton.AutoSize = true;
            this.typeStruckRadioButton.AutoUseParentDataObject = false;
            this.typeStruckRadioButton.Location = new System.Drawing.Point(183, 69);
            this.typeStruckRadioButton.Name = "typeStruckRadioButton";
            this.typeStruckRadioButton.Size = new System.Drawing.Size(125, 22);
            this.typeStruckRadioButton.TabIndex = 2;
            this.typeStruckRadioButton.Text = "Strike Out Visit";
            this.typeStruckRadioButton.ToolTipText = "This visit is removed from this patient\'s record.";
            this.typeStruckRadioButton.UseVisualStyleBackColor = true;
            this.typeStruckRadioButton.CheckedChanged += new System.EventHandler(this.typeStruckRadioButton_CheckedChanged);
            // 
            // typePrivateRadioButton
            // 
            this.typePrivateRadioButton.Actions = null;
            this.typePrivateRadioButton.AutoSize = true;
            this.typePrivateRadioButton.AutoUseParentDataObject = false;
            this.typePrivateRadioButton.Location = new System.Drawing.Point(183, 44);
            this.typePrivateRadioButton.Name = "typePrivateRadioButton";
            this.typePrivateRadioButton.Size = new System.Drawing.Size(106, 22);
            this.typePrivateRadioButton.TabIndex = 1;
            this.typePrivateRadioButton.Text = "Private Visit";
            this.typePrivateRadioButton.ToolTipText = "The visit cannot be reviewed by any relative, only the patient.";
            this.typePrivateRadioButton.UseVisualStyleBackColor = true;
            this.typePrivateRadioButton.CheckedChanged += new System.EventHandler(this.typePrivateRadioButton_CheckedChanged);
            // 
            // typeStandardRadioButton
            // 
            this.typeStandardRadioButton.Actions = null;
            this.typeStandardRadioButton.AutoSize = true;
            this.typeStandardRadioButton.AutoUseParentDataObject = false;
            this.typeStandardRadioButton.Checked = true;
            this.typeStandardRadioButton.Enabled = false;
            this.typeStandardRadioButton.Location = new System.Drawing.Point(183, 19);
            this.typeStandardRadioButton.Name = "typeStandardRadioButton";
            this.typeStandardRadioButton.Size = new System.Drawing.Size(120, 22);
            this.typeStandardRadioButton.TabIndex = 0;
            this.typeStandardRadioButton.TabStop = true;
            this.typeStandardRadioButton.Text = "Standard Visit";
            this.typeStandardRadioButton.ToolTipText = "The default visit type for new visits.";
            this.typeStandardRadioButton.UseVisualStyleBackColor = true;


            //
            //Visit Note Access
            //
            this.groupBoxVisitNoteAccessList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxVisitNoteAccessList.Controls.Add(this.labelVisitNoteAccess);
            this.groupBoxVisitNoteAccessList.Controls.Add(this.findUserAndUserGroup);
            this.groupBoxVisitNoteAccessList.Location = new System.Drawing.Point(5, 1);
            this.groupBoxVisitNoteAccessList.Name = "groupBoxVisitNoteAccessList";
            this.groupBoxVisitNoteAccessList.Size = new System.Drawing.Size(480, 62);
            this.groupBoxVisitNoteAccessList.TabIndex = 8;
            this.groupBoxVisitNoteAccessList.TabStop = false;
            this.groupBoxVisitNoteAccessList.Text = " Visit Note Access ";

            // 
            // labelVisitNoteAccess
            // 
            this.labelVisitNoteAccess.AutoSize = true;
            this.labelVisitNoteAccess.Location = new System.Drawing.Point(15, 28);
            this.labelVisitNoteAccess.Name = "labelVisitNoteAccess";
            this.labelVisitNoteAccess.Size = new System.Drawing.Size(121, 17);
            this.labelVisitNoteAccess.TabIndex = 9;
            this.labelVisitNoteAccess.Text = "Visit Note Access ";
            this.labelVisitNoteAccess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findUserAndUserGroup
            // 
            this.findUserAndUserGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findUserAndUserGroup.BackColor = System.Drawing.Color.White;
            this.findUserAndUserGroup.ColumnName = "VisitAccessUid;UserUid;UserGroupUid";
            this.findUserAndUserGroup.ControlContextKey = "VisitAccessUid;UserUid;UserGroupUid";
            findUserAndUserGroup.FindTableName = "ViewFindUserAndUserGroup";
            findUserAndUserGroup.Location = new System.Drawing.Point(145, 26);
            findUserAndUserGroup.Margin = new System.Windows.Forms.Padding(20);
            findUserAndUserGroup.MultiSelect = true;
            findUserAndUserGroup.Name = "findUserAndUserGroup";
            findUserAndUserGroup.RelationTable = "VisitAccessVisit";
            findUserAndUserGroup.Size = new System.Drawing.Size(329, 23);
            findUserAndUserGroup.TabIndex = 8;
            findUserAndUserGroup.ToolTipText = "";

            // 
            // ControlVisitType
            // 
            this.Controls.Add(this.groupBoxVisitNoteAccessList);
            this.Controls.Add(this.typesGroupBox);
            this.Name = "ControlVisitType";
            this.Size = new System.Drawing.Size(490, 279);
            this.typesGroupBox.ResumeLayout(false);
            this.typesGroupBox.PerformLayout();
           
            ((System.ComponentModel.ISupportInitialize)(this.typeReasonNote)).EndInit();
            this.groupBoxVisitNoteAccessList.ResumeLayout(false);
            this.groupBoxVisitNoteAccessList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findUserAndUserGroup)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
