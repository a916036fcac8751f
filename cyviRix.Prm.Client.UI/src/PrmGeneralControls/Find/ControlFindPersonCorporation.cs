/*
 * A search control for finding a responsible party record, which can be a Person or a Corporation.
 * The search panel's inputs each carry a ColumnName and ControlContextKey that tie them to a
 * search column, and the question panel holds the Person, Corporation and Cancel buttons.
 * ModifyDialog hands editing to the static Modify, which loads or creates the entity in its own
 * object context, shows it in a FormEdit and returns the resulting uid by ref. The two static type
 * helpers map a selected row to the edit control type and business object type, using the same
 * foreign key index rule.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	using cyviRix.Prm.BusinessObject;
	using cyviRix.Prm.Client.Data;
	using cyviRix.Prm.Client.UI.BaseControls;
	using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

	/// <summary>
	/// Search panel for a responsible party, which is either a Person or a Corporation. Both panels
	/// fill the whole control.
	/// </summary>
	public class ControlFindPersonCorporation : cyviRix.Prm.Client.UI.BaseControls.ControlFindBase
	{
		/// <summary>
		/// Each input field below is paired with one of these label fields through its Label
		/// property, which is set in InitializeComponent.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelID;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPrimaryPhone;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkIncludeInactive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textExternalId;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textPrimaryPhone;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textLastName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelLastName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel _panelSearch;
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel _panelQuestion;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonPerson;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonCorporation;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonCancel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelQuestion;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelFirstName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxFirstName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textSSN;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelSSN;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelDOB;
		private cyviRix.Prm.Client.UI.BaseControls.FindDateBox _textDOB;
	
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The FindDBAccess is passed on to the base unchanged. InitializeComponent must run here
		/// because NameText, ExternalIdText and OnClear use the fields it creates.
		/// </summary>
		public ControlFindPersonCorporation(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only on an explicit dispose. The panels and buttons were
			// built with the components container, so disposing it also disposes them.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base dispose runs in both cases so the inherited control can release its own
			// resources.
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
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPrimaryPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textPrimaryPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textLastName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelLastName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._panelSearch = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._textSSN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelSSN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelDOB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textDOB = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._labelFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._panelQuestion = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._labelQuestion = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonCorporation = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonPerson = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPrimaryPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textLastName)).BeginInit();
            this._panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textSSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxFirstName)).BeginInit();
            this._panelQuestion.SuspendLayout();
            this.SuspendLayout();
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(3, 3);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(40, 20);
            this._labelID.TabIndex = 15;
            this._labelID.Text = "&ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPrimaryPhone
            // 
            this._labelPrimaryPhone.Location = new System.Drawing.Point(289, 3);
            this._labelPrimaryPhone.Name = "_labelPrimaryPhone";
            this._labelPrimaryPhone.Size = new System.Drawing.Size(45, 20);
            this._labelPrimaryPhone.TabIndex = 19;
            this._labelPrimaryPhone.Text = "&Phone";
            this._labelPrimaryPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkIncludeInactive
            // 
            this._checkIncludeInactive.ColumnName = "Inactive";
            this._checkIncludeInactive.ControlContextKey = "Inactive";
            this._checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkIncludeInactive.Location = new System.Drawing.Point(6, 77);
            this._checkIncludeInactive.Name = "_checkIncludeInactive";
            this._checkIncludeInactive.Size = new System.Drawing.Size(176, 19);
            this._checkIncludeInactive.TabIndex = 21;
            this._checkIncludeInactive.Text = "Include in&active items in search";
            // 
            // _textExternalId
            // 
            this._textExternalId.ColumnName = "ExternalID";
            this._textExternalId.ControlContextKey = "ExternalID";
            this._textExternalId.Label = this._labelID;
            this._textExternalId.Location = new System.Drawing.Point(137, 1);
            this._textExternalId.Mask = null;
            this._textExternalId.Name = "_textExternalId";
            this._textExternalId.OnEnterValue = null;
            this._textExternalId.Size = new System.Drawing.Size(136, 20);
            this._textExternalId.TabIndex = 16;
            this._textExternalId.ToolTipText = "enter the id of the person to find";
            // 
            // _textPrimaryPhone
            // 
            this._textPrimaryPhone.ColumnName = "PhoneNumber1";
            this._textPrimaryPhone.ControlContextKey = "PhoneNumber1";
            this._textPrimaryPhone.Label = this._labelPrimaryPhone;
            this._textPrimaryPhone.Location = new System.Drawing.Point(340, 1);
            this._textPrimaryPhone.Mask = null;
            this._textPrimaryPhone.Name = "_textPrimaryPhone";
            this._textPrimaryPhone.OnEnterValue = null;
            this._textPrimaryPhone.Size = new System.Drawing.Size(136, 20);
            this._textPrimaryPhone.TabIndex = 20;
            this._textPrimaryPhone.ToolTipText = "enter the primary phone number of the person or corporation to find";
            // 
            // _textLastName
            // 
            this._textLastName.ColumnName = "LastName";
            this._textLastName.ControlContextKey = "LastName";
            this._textLastName.Label = this._labelLastName;
            this._textLastName.Location = new System.Drawing.Point(137, 26);
            this._textLastName.Mask = null;
            this._textLastName.Name = "_textLastName";
            this._textLastName.OnEnterValue = null;
            this._textLastName.Size = new System.Drawing.Size(136, 20);
            this._textLastName.TabIndex = 18;
            this._textLastName.ToolTipText = "enter the last name of the person or the corporation name";
            // 
            // _labelLastName
            // 
            this._labelLastName.Location = new System.Drawing.Point(3, 26);
            this._labelLastName.Name = "_labelLastName";
            this._labelLastName.Size = new System.Drawing.Size(128, 20);
            this._labelLastName.TabIndex = 17;
            this._labelLastName.Text = "&Last/Corporation Name";
            this._labelLastName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _panelSearch
            // 
            this._panelSearch.Controls.Add(this._textSSN);
            this._panelSearch.Controls.Add(this._labelSSN);
            this._panelSearch.Controls.Add(this._labelDOB);
            this._panelSearch.Controls.Add(this._textDOB);
            this._panelSearch.Controls.Add(this._labelFirstName);
            this._panelSearch.Controls.Add(this._textBoxFirstName);
            this._panelSearch.Controls.Add(this._labelLastName);
            this._panelSearch.Controls.Add(this._textExternalId);
            this._panelSearch.Controls.Add(this._labelPrimaryPhone);
            this._panelSearch.Controls.Add(this._textLastName);
            this._panelSearch.Controls.Add(this._labelID);
            this._panelSearch.Controls.Add(this._checkIncludeInactive);
            this._panelSearch.Controls.Add(this._textPrimaryPhone);
            this._panelSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelSearch.Location = new System.Drawing.Point(0, 0);
            this._panelSearch.Name = "_panelSearch";
            this._panelSearch.Size = new System.Drawing.Size(481, 97);
            this._panelSearch.TabIndex = 22;
            // 
            // _textSSN
            // 
            this._textSSN.ColumnName = "SocialSecurityNumber";
            this._textSSN.ControlContextKey = "SocialSecurityNumber";
            this._textSSN.Label = this._labelSSN;
            this._textSSN.Location = new System.Drawing.Point(358, 52);
            this._textSSN.Name = "_textSSN";
            this._textSSN.Size = new System.Drawing.Size(118, 27);
            this._textSSN.TabIndex = 36;
            // 
            // _labelSSN
            // 
            this._labelSSN.AutoSize = true;
            this._labelSSN.Location = new System.Drawing.Point(289, 56);
            this._labelSSN.Name = "_labelSSN";
            this._labelSSN.Size = new System.Drawing.Size(29, 13);
            this._labelSSN.TabIndex = 35;
            this._labelSSN.Text = "SSN";
            this._labelSSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDOB
            // 
            this._labelDOB.AutoSize = true;
            this._labelDOB.Location = new System.Drawing.Point(289, 30);
            this._labelDOB.Name = "_labelDOB";
            this._labelDOB.Size = new System.Drawing.Size(66, 13);
            this._labelDOB.TabIndex = 34;
            this._labelDOB.Text = "Date of Birth";
            this._labelDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textDOB
            // 
            this._textDOB.ColumnName = "Birthdate";
            this._textDOB.ControlContextKey = "Birthdate";
            this._textDOB.Label = this._labelDOB;
            this._textDOB.Location = new System.Drawing.Point(358, 26);
            this._textDOB.Name = "_textDOB";
            this._textDOB.Size = new System.Drawing.Size(118, 20);
            this._textDOB.TabIndex = 33;
            // 
            // _labelFirstName
            // 
            this._labelFirstName.Location = new System.Drawing.Point(3, 52);
            this._labelFirstName.Name = "_labelFirstName";
            this._labelFirstName.Size = new System.Drawing.Size(74, 20);
            this._labelFirstName.TabIndex = 22;
            this._labelFirstName.Text = "&First Name";
            this._labelFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxFirstName
            // 
            this._textBoxFirstName.ColumnName = "FirstName";
            this._textBoxFirstName.ControlContextKey = "FirstName";
            this._textBoxFirstName.Label = this._labelFirstName;
            this._textBoxFirstName.Location = new System.Drawing.Point(137, 52);
            this._textBoxFirstName.Mask = null;
            this._textBoxFirstName.Name = "_textBoxFirstName";
            this._textBoxFirstName.OnEnterValue = null;
            this._textBoxFirstName.Size = new System.Drawing.Size(136, 20);
            this._textBoxFirstName.TabIndex = 23;
            this._textBoxFirstName.ToolTipText = "enter the first name of the person";
            // 
            // _panelQuestion
            // 
            this._panelQuestion.Controls.Add(this._labelQuestion);
            this._panelQuestion.Controls.Add(this._buttonCancel);
            this._panelQuestion.Controls.Add(this._buttonCorporation);
            this._panelQuestion.Controls.Add(this._buttonPerson);
            this._panelQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelQuestion.Location = new System.Drawing.Point(0, 0);
            this._panelQuestion.Name = "_panelQuestion";
            this._panelQuestion.Size = new System.Drawing.Size(481, 97);
            this._panelQuestion.TabIndex = 23;
            // 
            // _labelQuestion
            // 
            this._labelQuestion.Location = new System.Drawing.Point(0, 0);
            this._labelQuestion.Name = "_labelQuestion";
            this._labelQuestion.Size = new System.Drawing.Size(432, 16);
            this._labelQuestion.TabIndex = 3;
            this._labelQuestion.Text = "What kind of Responsible Party record do you want to create?";
            this._labelQuestion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Location = new System.Drawing.Point(272, 24);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(80, 23);
            this._buttonCancel.TabIndex = 2;
            this._buttonCancel.Text = "&Cancel";
            // 
            // _buttonCorporation
            // 
            this._buttonCorporation.Location = new System.Drawing.Point(176, 24);
            this._buttonCorporation.Name = "_buttonCorporation";
            this._buttonCorporation.Size = new System.Drawing.Size(80, 23);
            this._buttonCorporation.TabIndex = 1;
            this._buttonCorporation.Text = "C&orporation";
            // 
            // _buttonPerson
            // 
            this._buttonPerson.Location = new System.Drawing.Point(80, 24);
            this._buttonPerson.Name = "_buttonPerson";
            this._buttonPerson.Size = new System.Drawing.Size(80, 23);
            this._buttonPerson.TabIndex = 0;
            this._buttonPerson.Text = "&Person";
            // 
            // ControlFindPersonCorporation
            // 
            this.Controls.Add(this._panelSearch);
            this.Controls.Add(this._panelQuestion);
            this.Name = "ControlFindPersonCorporation";
            this.Size = new System.Drawing.Size(481, 97);
            ((System.ComponentModel.ISupportInitialize)(this._textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPrimaryPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textLastName)).EndInit();
            this._panelSearch.ResumeLayout(false);
            this._panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textSSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxFirstName)).EndInit();
            this._panelQuestion.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region common methods
		/// <summary>
		/// Resets the ID, last name, first name and phone boxes, then puts focus in the ID box so
		/// the next search starts there.
		/// </summary>
		public override void OnClear()
		{
			_textExternalId.Text = "";
			_textLastName.Text = "";
			_textBoxFirstName.Text = "";
			_textPrimaryPhone.Text = "";
			_textExternalId.Focus();
		}

		/// <summary>
		/// Passes this control as the dialog owner, together with the UI name and find table uid
		/// read from the XML find attributes. It returns true only when Modify reports an accepted
		/// dialog.
		/// </summary>
		public override bool ModifyDialog(ref Guid guid)
		{
            string searchForExistingEntity;
            // On OK the edited uid comes back through guid. On cancel the dialog may hand back a
            // name to look for instead.
            if (Modify(this, XmlFindAttributes.UIName, XmlFindAttributes.FindTableUid, ref guid, out searchForExistingEntity))
            {
                return true;
            }
            else
            {
                // A returned name goes into the name box, and the search reruns only when the host
                // form is a FormFind.
                if (!string.IsNullOrEmpty(searchForExistingEntity))
                {
                    // This goes through the NameText setter, so a combined value with a comma
                    // fills both the last-name and first-name boxes.
                    NameText = searchForExistingEntity;
                    // In any other host form the name is only placed in the box, and no search
                    // runs.
                    if (this.ParentForm is FormFind)
                    {
                        ((FormFind)this.ParentForm).ControlFind.DoSearch();
                    }
                }
            }
            return false;
		}

        /// <summary>
        /// This organzation of this code this is required by the number of ControlFindPersonCorporation usages which
        /// utilize the Enter and F4 methodology, requiring a unique code path when utilizing the find from other controls
        /// </summary>
        public static bool Modify(IWin32Window parent, string uiname, Guid findUid, ref Guid uid, out string searchForExistingEntity)
        {
            // The context is disposed at the end of this block, after the form has closed. The
            // entity is loaded into it and used only inside it.
            using (Neo.Core.ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Neo.Core.IEntityObject entity = null;
                // An empty uid means a new record, which always starts as a Person. Any other uid
                // is looked up as a Person first, then as a Corporation.
                if( uid == Guid.Empty )
                {
                    entity = new PersonFactory( context ).CreateObject();
                }
                else
                {
                    // If the uid is in neither the Person nor the Corporation table, entity stays
                    // null and is wrapped as it is.
                    entity = context.GetObjectFromTable<Person>( uid, Neo.Core.ObjectContext.LoadRules.Preferred );
                    if(entity == null)
                    {
                        entity = context.GetObjectFromTable<Corporation>( uid, Neo.Core.ObjectContext.LoadRules.Preferred );
                    }
                }
                PrmDataObject dataObject = new PrmDataObject(entity);
                // The edit control is kept in this local because, after the dialog closes, its
                // DataObject and SearchForExistingEntity are read back.
                ControlPersonCorporation cc = new ControlPersonCorporation();
                // This is set before the edit form is built, so the control has the find table
                // when the form shows.
                cc.FindTableUid = findUid;
                using( FormEdit form = new FormEdit(uiname, dataObject, cc))
                {
                    // Required fields are keyed by the find table uid as a string.
                    DOControlUtility.SetRequiredFields(form, findUid.ToString());
                    // ShowDialog blocks until the form closes, and only an OK result writes back
                    // to uid.
                    if( form.ShowDialog(parent) == DialogResult.OK )
                    {
                        // If the control holds no data object, uid keeps its incoming value, but
                        // the call still returns true.
                        if( cc.DataObject != null )
                        {
                            // The key column depends on the record type. Anything that is not a
                            // Person is read as a Corporation.
                            if( cc.DataObject.GO is Person )
                            {
                                uid = cc.DataObject.GetGuid( "PersonUid" );
                            }
                            else
                            {
                                uid = cc.DataObject.GetGuid( "CorporationUid" );
                            }
                        }
                        searchForExistingEntity = null;
                        return true;
                    }
                    else
                    {
                        // Set only when the dialog is not accepted. It may be null or empty, which
                        // callers treat as nothing to search for.
                        searchForExistingEntity = cc.SearchForExistingEntity;
                    }
                }
            }
            // Reached only when the dialog was not accepted. By this point the out parameter has
            // already been set in the else branch.
            return false;
        }

        /// <summary>
        /// Reads and writes only the external ID box. No parsing is done in either direction.
        /// </summary>
        public override string ExternalIdText
		{
			get{ return _textExternalId.Text;}
			set{ _textExternalId.Text = value; }
		}

        /// <summary>
        /// The getter returns only the last-name box, never the first name. So after setting
        /// "Smith, John", the getter gives the last-name part that SplitName produced.
        /// </summary>
        public override string NameText
		{
			get{ return _textLastName.Text;}
            set
            {
                // A comma means a combined name. It is split, and only the last and first parts
                // are kept; middle name and prefix are dropped. The value must not be null, since
                // IndexOf is called on it.
                if (value.IndexOf(',') >= 0)
                {
                    string firstName;
                    string lastName;
                    string middleName;
                    string prefix;
                    cyviRix.Prm.Client.UtilityLibrary.Uty.SplitName(value, out lastName, out firstName, out middleName, out prefix);
                    _textLastName.Text = lastName;
                    _textBoxFirstName.Text = firstName;
                }
                else
                {
                    _textLastName.Text = value;
                }
            }
		}
        /// <summary>
        /// Hands the base class the box that backs NameText.
        /// </summary>
        protected override Control NameControl
        {
            get
            {
                return _textLastName;
            }
        }
        /// <summary>
        /// Hands the base class the box that backs ExternalIdText.
        /// </summary>
        protected override Control ExternalIDControl
        {
		    get
            {
                return _textExternalId;
            }
        }

        /// <summary>
        /// Picks the edit control type for the selected row. A null item gives null, so there is no
        /// type when nothing is selected. The uid and XML attributes are passed in but play no part
        /// in the choice.
        /// </summary>
        public static Type GetModifyDialogType(Guid uid, SelectedItem item, ReadXmlFindAttributes xmlFindAttributes)
        {
            if( item == null )
            {
                return null;
            }
            // A foreign key index of 0 selects the person screen. Every other index selects the
            // corporation screen.
            if( item.ForeignKeyIndex == 0 ) // person
            {
                return typeof(ControlPersonFull);
            }
            else
            {
                return typeof(ControlCorporation);
            }
        }
     
        /// <summary>
        /// Picks the business object type that pairs with GetModifyDialogType. The uid is taken by
        /// ref but is not changed here, and a null item gives null.
        /// </summary>
        public static Type GetEditBusinessObjectType(ref Guid uid, SelectedItem item, ReadXmlFindAttributes xmlFindAttributes)
        {
            if( item == null )
            {
                return null;
            }
            // Uses the same index rule as GetModifyDialogType, so the business type matches the
            // chosen edit screen.
            if( item.ForeignKeyIndex == 0 ) // person
            {
                return typeof(Person);
            }
            else
            {
                return typeof(Corporation);
            }
        }

        #endregion common methods
	}
}
