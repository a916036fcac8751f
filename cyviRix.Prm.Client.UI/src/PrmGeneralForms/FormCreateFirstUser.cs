/*
 * Creates the first user account for a given login name and SID. When the form has no data object
 * yet, LoadData creates a new UserPRM and attaches it. It then fills in login, names and email
 * from the directory entry found for the SID. The person control lets the operator pick an
 * existing person, but a person who is already a user is rejected. SaveData writes the
 * constructor's username and SID onto the user and sets a default user setting before the base
 * save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralForms;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Framework;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using SysBase = cyviRix.Framework;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms
{
    public class FormCreateFirstUser : PrmDOForm
    {
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCancel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonOK;
        private ControlPerson _controlPerson;

        string username;
        string sid;

        /// <summary>
        /// Builds the controls only and sets neither username nor sid, so SaveData would write
        /// nulls for them.
        /// </summary>
        private FormCreateFirstUser()
        {
            InitializeComponent();
        }

        public FormCreateFirstUser(ObjectContext objectContext, string username, string sid)
            : base(objectContext)
        {
            InitializeComponent();
            this.username = username;
            this.sid = sid;

            // Runs after InitializeComponent, which sets CanChangePerson to true, so this value
            // overrides the designer's.
            _controlPerson.CanChangePerson = false;
            _controlPerson.FirstUser = true;

            #region set form caption
            this.SetCaption("Create First User", null);
            #endregion
        }

        #region Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._controlPerson = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPerson();
            this.buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // toolStripContainer.BottomToolStripPanel
            //
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            //
            // toolStripContainer.ContentPanel
            //
            this.toolStripContainer.ContentPanel.Controls.Add(this._controlPerson);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonOK);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(498, 549);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(498, 573);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            //
            // _controlPerson
            //
            this._controlPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right));
            this._controlPerson.CanChangePerson = true;
            this._controlPerson.ColumnName = "Person";
            this._controlPerson.ControlContextKey = "Person";
            this._controlPerson.HideOtherInformation = true;
            this._controlPerson.Location = new System.Drawing.Point(8, 8);
            this._controlPerson.Modified = true;
            this._controlPerson.Name = "_controlPerson";
            this._controlPerson.Size = new System.Drawing.Size(478, 509);
            this._controlPerson.TabIndex = 0;
            this._controlPerson.TextEmail1 = "";
            this._controlPerson.TextFirst = "";
            this._controlPerson.TextLast = "";
            this._controlPerson.TextPhonePrimary = "";
            this._controlPerson.PersonChangedEvent += new ControlPerson.PersonChangedEventHandler(_controlPerson_PersonChangedEvent);
            //
            // buttonCancel
            //
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(422, 523);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(64, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "&Cancel";
            //
            // buttonOK
            //
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(352, 523);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(64, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            //
            // FormCreateFirstUser
            //
            this.AcceptButton = this.buttonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(498, 573);
            this.Name = "FormCreateFirstUser";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void LoadData()
        {
            // An existing data object is loaded as is; no new user is created and no directory
            // lookup is made.
            if (this.DataObject != null)
            {
                base.LoadData();
                return;
            }

            // Create the base object
            IEntityObject go = base.ObjectContext.CreateObject(typeof(UserPRM), null);
            // The new object is attached before its fields are filled, so the edits below apply to
            // the object the form displays.
            base.IsNew = true;
            this.SetDataObject(new PrmDataObject(go));

            // Fill in the user's details from the directory entry for the sid
            try
            {
                UserPRM user = (UserPRM)go;
                // The search uses only the sid; only the first entry is used, and empty fields
                // leave the new user's values unchanged.
                UserDirectoryEntry[] userEntries = ControlFindcyviRixDirectoryUserDBAccess.DirectorySearchStatic(
                    null, null, null, null, Guid.Empty, sid);
                if (userEntries != null && userEntries.GetLength(0) > 0)
                {
                    UserDirectoryEntry entry = userEntries[0];
                    if (!string.IsNullOrEmpty(entry.AccountName))
                        user.Login = entry.AccountName;
                    if (!string.IsNullOrEmpty(entry.FirstName))
                        user.Person.FirstName = entry.FirstName;
                    if (!string.IsNullOrEmpty(entry.LastName))
                        user.Person.LastName = entry.LastName;
                    if (!string.IsNullOrEmpty(entry.Email))
                        user.Person.Email1 = entry.Email;
                }
            }
            catch (Exception ex)
            {
                // Lookup failures are logged and swallowed, so the form still opens with the
                // fields left blank.
                Logging.LogException("FormCreateFirstUser LoadData failed:", ex);
            }

            // set defaults and get data
            this.InitData();
            base.LoadData();
        }

        protected override void SaveData()
        {
            //set the UserName and SID
            UserPRM user = (UserPRM)this.DataObject.GO;
            // Replaces any AccountName copied in LoadData with the username passed to the
            // constructor.
            user.Login = username;
            user.SID = sid;

            //set the sys person
            user.Person.LastModifiedByUid = System.Guid.Empty;

            if (user.UserSettingUid == System.Guid.Empty)
            {
                // The default is applied only when no setting was chosen, so an existing setting
                // is kept.
                user.UserSettingUid = SystemGuid.UserSetting_Default;
            }

            //Save the data
            base.SaveData();
        }

        private void _controlPerson_PersonChangedEvent(object sender, PersonChangedEventArgs e)
        {
            UserPRM user = (UserPRM)this.DataObject.GO;

            // If any user already references the selected person's Guid, the method returns early,
            // and the current person and data object stay unchanged.
            if (DBUtility.AlreadyExists(this.DataObject.Context, typeof(UserPRMFactory), "PersonUid", e.Guid))
            {
                MessageBox.Show("This person is already a user in the system.  You must modify this user instead of creating a second one.");
                return;
            }
            // The old person is marked deleted before the chosen one takes its place.
            // ChangeDataObject then refreshes the form, and Modified is set again so the change is
            // kept.
            user.Person.Delete();
            user.Person = (Person)e.DataObject.GO;

            this.ChangeDataObject(this.DataObject, true);
            _controlPerson.Modified = true;
        }
    }
}
