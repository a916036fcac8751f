/*
 * Provides a find panel for looking up user directory entries, plus the data-access class that
 * runs those lookups through SecurityManagerClient. The panel's text boxes are tagged with the
 * column names LoginID, LastName, FirstName and Email. The qualifier-based Find matches those same
 * names, converts % to * and calls DirectorySearchStatic. Results replace the contents of
 * EntityObjectResultList as UserDirectoryEntry objects. The panel's spread then reads their fields
 * through GetProperty, finds rows by the Guid of each row's Tag, and copies the chosen entry onto
 * a SelectedItem.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Security;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Each text box's ColumnName and ControlContextKey must match a name checked in the DBAccess
	/// Find loop; a box whose name appears nowhere there is silently left out of the search.
	/// </summary>
	public class ControlFindcyviRixDirectoryUser : ControlFindBase
	{
		private PrmLabel _labelID;
		private PrmTextBox _textExternalID;
		private PrmTextBox _textLastName;
		private PrmLabel _labelLastName;
        private PrmTextBox textFirstName;
		private PrmLabel _labelFirstName;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private PrmTextBox _textEmail;
        private PrmLabel labelEmail;

        public ControlFindcyviRixDirectoryUser(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textLastName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelLastName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textEmail = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelEmail = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textEmail)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(8, 8);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(64, 20);
            this._labelID.TabIndex = 0;
            this._labelID.Text = "Username";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "LoginID";
            this._textExternalID.ControlContextKey = "LoginID";
            this._textExternalID.Label = this._labelID;
            this._textExternalID.Location = new System.Drawing.Point(78, 8);
            this._textExternalID.Mask = null;
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.Size = new System.Drawing.Size(253, 20);
            this._textExternalID.TabIndex = 1;
            this._textExternalID.TabStop = false;
            this._textExternalID.ToolTipText = "enter the id of the provider to find";
            // 
            // _textLastName
            // 
            this._textLastName.ColumnName = "LastName";
            this._textLastName.ControlContextKey = "LastName";
            this._textLastName.Label = this._labelLastName;
            this._textLastName.Location = new System.Drawing.Point(78, 34);
            this._textLastName.Mask = null;
            this._textLastName.Name = "_textLastName";
            this._textLastName.OnEnterValue = null;
            this._textLastName.Size = new System.Drawing.Size(253, 20);
            this._textLastName.TabIndex = 3;
            this._textLastName.TabStop = false;
            this._textLastName.ToolTipText = "enter the last name of the user to find";
            // 
            // _labelLastName
            // 
            this._labelLastName.Location = new System.Drawing.Point(8, 34);
            this._labelLastName.Name = "_labelLastName";
            this._labelLastName.Size = new System.Drawing.Size(64, 20);
            this._labelLastName.TabIndex = 2;
            this._labelLastName.Text = "Last Name";
            this._labelLastName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFirstName
            // 
            this.textFirstName.ColumnName = "FirstName";
            this.textFirstName.ControlContextKey = "FirstName";
            this.textFirstName.Label = this._labelFirstName;
            this.textFirstName.Location = new System.Drawing.Point(78, 60);
            this.textFirstName.Mask = null;
            this.textFirstName.Name = "textFirstName";
            this.textFirstName.OnEnterValue = null;
            this.textFirstName.Size = new System.Drawing.Size(253, 20);
            this.textFirstName.TabIndex = 5;
            this.textFirstName.TabStop = false;
            this.textFirstName.ToolTipText = "enter the first name of the user to find";
            // 
            // _labelFirstName
            // 
            this._labelFirstName.Location = new System.Drawing.Point(8, 60);
            this._labelFirstName.Name = "_labelFirstName";
            this._labelFirstName.Size = new System.Drawing.Size(61, 20);
            this._labelFirstName.TabIndex = 4;
            this._labelFirstName.Text = "First Name";
            this._labelFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textEmail
            // 
            this._textEmail.ColumnName = "Email";
            this._textEmail.ControlContextKey = "Email";
            this._textEmail.Label = this.labelEmail;
            this._textEmail.Location = new System.Drawing.Point(78, 86);
            this._textEmail.Mask = null;
            this._textEmail.Name = "_textEmail";
            this._textEmail.OnEnterValue = null;
            this._textEmail.Size = new System.Drawing.Size(253, 20);
            this._textEmail.TabIndex = 7;
            this._textEmail.TabStop = false;
            this._textEmail.ToolTipText = "enter the Login ID of the user to find";
            // 
            // labelEmail
            // 
            this.labelEmail.Location = new System.Drawing.Point(8, 86);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(52, 20);
            this.labelEmail.TabIndex = 6;
            this.labelEmail.Text = "Email";
            this.labelEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindcyviRixDirectoryUser
            // 
            this.Controls.Add(this._textEmail);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this._labelID);
            this.Controls.Add(this._textExternalID);
            this.Controls.Add(this._textLastName);
            this.Controls.Add(this._labelLastName);
            this.Controls.Add(this.textFirstName);
            this.Controls.Add(this._labelFirstName);
            this.Name = "ControlFindcyviRixDirectoryUser";
            this.Size = new System.Drawing.Size(341, 115);
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textEmail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        /// <summary>
        /// Maps the external id to the username box, so setting ExternalIdText prefills the LoginID
        /// criterion.
        /// </summary>
        public override string ExternalIdText
        {
            get { return this._textExternalID.Text; }
            set { this._textExternalID.Text = value; }
        }

        /// <summary>
        /// Maps only to the last-name box; first name and email have no such accessor.
        /// </summary>
        public override string NameText
        {
            get { return this._textLastName.Text; }
            set { this._textLastName.Text = value; }
        }

        protected override Control NameControl
        {
            get { return this._textLastName; }
        }

        protected override Control ExternalIDControl
        {
            get { return this._textExternalID; }
        }

        /// <summary>
        /// Must stay the same template type that Init casts Spread to, or that cast fails.
        /// </summary>
        public override Type SpreadType
        {
            get { return typeof(PrmSpreadSingleSheetDataTemplate<cyviRix.Framework.Interfaces.UserDirectoryEntry>); }
        }

        /// <summary>
        /// Spread callback that reads a field from the row's entry by its indexer and returns its
        /// string form. A null or empty field yields null, so an empty Email gives null, not "". It
        /// reports handled as true on every call.
        /// </summary>
        public object GetProperty(object o, string name, string datatype, ref bool handled)
        {
            handled = true;
            string value = null;
            cyviRix.Framework.Interfaces.UserDirectoryEntry searchOption = o as UserDirectoryEntry;
            if (searchOption[name] != null && searchOption[name].ToString().Length > 0)
            {
                value = searchOption[name].ToString();
            }
            return value;
        }
        public override bool SetSelectedItem(SelectedItem item, Guid guid, FarPoint.Win.Spread.Cells cells, int row)
        {
            base.SetSelectedItem(item, guid, cells, row);

            // Overrides the base result: Name comes from the external id column's cell in this
            // row, and the row Tag, the entry itself, becomes OtherObject.
            item.Name = (string)cells[row, Spread.GetColumnIndexByName(this.XmlFindAttributes.ExternalIdColumn)].Value;
            item.OtherObject = this.Spread.Rows[row].Tag;
            return true;
        }

        public override void Init(PrmSpreadSingleSheetData spread)
        {
            base.Init(spread);
            // Registers GetProperty for cell reads and GetRowByUid for row lookups once base.Init
            // has run.
            spread.GetDataObjectValueMethod = GetProperty;
            ((PrmSpreadSingleSheetDataTemplate<cyviRix.Framework.Interfaces.UserDirectoryEntry>)this.Spread).SetDelegateGetRowByUid(GetRowByUid);
        }

        /// <summary>
        /// Scans rows in order, parsing each Tag's Guid string and comparing it to uid. It returns
        /// the first matching index, or -1 if none matches. Every Tag must be a UserDirectoryEntry
        /// with a parseable Guid.
        /// </summary>
        protected int GetRowByUid(Guid uid)
        {
            for (int i = 0; i < Spread.Sheet.RowCount; i++)
            {
                UserDirectoryEntry o = (UserDirectoryEntry)Spread.Rows[i].Tag;
                if (new Guid(o.Guid) == uid)
                    return i;
            }
            return -1;
        }
	}

    /// <summary>
    /// Every Find overload here ends in DirectorySearch, which replaces the current result list
    /// with the new matches.
    /// </summary>
    public class ControlFindcyviRixDirectoryUserDBAccess : FindDBAccess
	{
        public ControlFindcyviRixDirectoryUserDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
		{
		}

        /// <summary>
        /// Clears the previous results before adding the new ones, so a search returning null or
        /// nothing leaves the list empty.
        /// </summary>
        private void DirectorySearch(string accountName, string lastName, string firstName, string email, Guid guid, string sid)
        {
            UserDirectoryEntry[] results = DirectorySearchStatic(accountName, lastName, firstName, email, guid, sid);
            if (this.entityObjectResultList != null)
            {
                EntityObjectResultList.Clear();
            }
            if (results != null && results.GetLength(0) > 0)
            {
                foreach (UserDirectoryEntry entity in results)
                {
                    EntityObjectResultList.Add(entity);
                }
            }
        }
        public static UserDirectoryEntry[] DirectorySearchStatic(string accountName, string lastName, string firstName, string email, Guid guid, string sid)
        {
            UserDirectoryEntry searchOption = new UserDirectoryEntry();
            searchOption.AccountName = accountName;
            searchOption.LastName = lastName;
            searchOption.FirstName = firstName;
            searchOption.Email = email;
            // Guid.Empty means no guid criterion and is sent as null; any other guid is sent as
            // its string form.
            searchOption.Guid = guid == Guid.Empty ? null : guid.ToString();
            searchOption.SID = sid;
            var results = SecurityManagerClient.cyviRixDirectorySearch(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, searchOption);
            // In debug logging, writes one entry per result with all of its fields.
            if (logger.IsDebugEnabled)
            {
                foreach (var result in results)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("AccountName {0}, LastName {1}, FirstName {2}, Email {3}, PhoneNumber {4}, Description {5}, SID {6}, Guid {7} ",
                        result.AccountName, result.LastName, result.FirstName, result.Email, result.PhoneNumber, result.Description, result.SID, result.Guid);
                    sb.AppendLine();
                    logger.Debug(sb);
                }
            }
            return results;
        }
        protected override void Find(Guid guid)
        {
            // Searches by guid alone, with every other criterion null.
            this.DirectorySearch(null, null, null, null, guid, null);
        }

        protected override void Find(string externalId, string name, Guid guid, string tag)
        {
            // The name goes to last name only, and the tag is passed as the SID.
            this.DirectorySearch(externalId, name, null, null, guid, tag);
        }

        public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
        {
            ArrayList columnList = ConvertQualifierToArray(qualifier.QualifierFormat);

            string username = null;
            string lastName = null;
            string firstName = null;
            string email = null;

            // With no criteria the user must confirm. Cancel returns before searching, leaving the
            // previous results in place.
            if (columnList.Count == 0 && MessageBox.Show("Running this search with no search criteria could take a long time.\nPress OK to search with no criteria, or Cancel to go back.",
                "Directory Lookup", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
            {
                return;
            }

            // Columns and Parameters pair up by index, and unrecognised columns are skipped. Each
            // % becomes *, so "Sm%" is sent as "Sm*".
            for (int i = 0; i < columnList.Count; i++)
            {
                if ((string)columnList[i] == "LoginID")
                {
                    username = ((string)qualifier.Parameters[i]).Replace("%", "*");
                }
                else if ((string)columnList[i] == "LastName")
                {
                    lastName = ((string)qualifier.Parameters[i]).Replace("%", "*");
                }
                else if ((string)columnList[i] == "FirstName")
                {
                    firstName = ((string)qualifier.Parameters[i]).Replace("%", "*");
                }
                else if ((string)columnList[i] == "Email")
                {
                    email = ((string)qualifier.Parameters[i]).Replace("%", "*");
                }
            }
            DirectorySearch(username, lastName, firstName, email, Guid.Empty, null);
        }

        public override void SetSelectedItem(SelectedItem item, object o)
        {
            cyviRix.Framework.Interfaces.UserDirectoryEntry entity = (cyviRix.Framework.Interfaces.UserDirectoryEntry)o;

            // Fields are read through the configured column names, and the guid column must hold a
            // parseable GUID string. Name and ExternalId both come from the external id column.
            item.GuidKey = new Guid(entity[XmlFindAttributes.GuidColumn].ToString());
            item.Name = entity[XmlFindAttributes.ExternalIdColumn].ToString();
            item.ExternalId = entity[XmlFindAttributes.ExternalIdColumn].ToString();
            item.Tag = entity[XmlFindAttributes.TagColumn].ToString();

            item.OtherObject = entity;
        }
    }
}
