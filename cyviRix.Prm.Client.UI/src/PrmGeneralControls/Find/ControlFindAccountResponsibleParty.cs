/*
 * Provides the search panel for account responsible parties on top of ControlFindGeneric, adding
 * first name, phone, address, birth date, SSN, a patient picker and a Person/Corporation/Both
 * choice to the base name and external id fields. While the query is built,
 * BuildControlFetchClause turns the phone box and the checked type button into conditions and
 * passes every other control to the base. AppendFindQualifier adds the picked patient before the
 * base conditions. ModifyDialog checks permission, loads or creates the party in its own object
 * context and shows an edit form. On OK it writes the party's guid back; when the editor names an
 * existing entity, it copies that name into NameText and reruns the parent FormFind's search.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindAccountResponsibleParty : ControlFindGeneric
	{
		#region Generated Controls
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelFirstName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxFirstName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPhone;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxPhone;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelAddress1;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelAddress2;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCity;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelState;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelZip;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textAddress1;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textAddress2;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textCity;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textState;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textZip;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _gbShow;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _rbBoth;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _rbPerson;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _rbCorporation;
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelAddress;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPatient;
		private cyviRix.Prm.Client.UI.BaseControls.FindDateBox _textDOB;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelDOB;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelSSN;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textSSN;
		#endregion

		public ControlFindAccountResponsibleParty()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Passes the find data access to the base; both constructors build the same child
		/// controls.
		/// </summary>
		public ControlFindAccountResponsibleParty(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Start on "Both" so no Type condition is applied until the user picks one.
			_rbBoth.Checked = true;
		}

		public override string NameText
		{
			get
			{
				// Combined as "Last, First", e.g. "Smith" and "Jane" give "Smith, Jane". With no
				// first name it is just the last name.
				if(!Uty.IsStringEmpty(_textBoxFirstName.Text))
					return textName.Text + ", " + _textBoxFirstName.Text;
				else
					return textName.Text;
			}
			set
			{
				string first, last;
				// The split's last part goes to the base name box and its first part to the
				// first-name box, the reverse of the getter's order.
				ControlFindPersonFindDBAccess.SplitName(value, out first, out last);
				textName.Text = last;
				_textBoxFirstName.Text = first;
			}
		}

		/// <summary>
		/// Phone is matched with LIKE with both flags true, while the type buttons use fixed text
		/// with both flags false and add a condition only when checked.
		/// </summary>
		protected override void BuildControlFetchClause(Control control, DynamicQualifier qualifier)
		{
			if(control.Equals(_textBoxPhone))
			{
				// Both the text and its column must be present, or no phone condition is added.
				if(!Uty.IsStringEmpty(_textBoxPhone.Text) && !Uty.IsStringEmpty(_textBoxPhone.ColumnName))
					qualifier.AppendConditionLike(_textBoxPhone.ColumnName, _textBoxPhone.Text, true, true);
			}
			else if(control.Equals(_rbPerson) && _rbPerson.Checked)
			{
				qualifier.AppendConditionLike("Type", "Person", false, false);
			}
			else if(control.Equals(_rbCorporation) && _rbCorporation.Checked)
			{
				qualifier.AppendConditionLike("Type", "Corporation", false, false);
			}
			else
			{
				// Unchecked type buttons and "Both" land here, so they add no Type condition in
				// this method.
				base.BuildControlFetchClause(control, qualifier);
			}
		}

		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// Limit to one patient's accounts only when a patient has been picked.
			if(findPatient.SelectedGuid != Guid.Empty)
			{
				qualifier.AppendCondition("Account.PersonUid", findPatient.SelectedGuid);
			}
			// Runs after the patient condition, so the base appends its own conditions to the same
			// qualifier.
			base.AppendFindQualifier(qualifier, udfParameters);
		}

		/// <summary>
		/// Returns true only when the edit dialog closes with OK. Opening for a new party (empty
		/// guid) needs the New permission, and an existing one needs Modify; without it no dialog
		/// is shown.
		/// </summary>
		public override bool ModifyDialog(ref Guid guidParm)
		{
			// Permissions are looked up by the find table's uid, so the New and Modify rights are
			// those of that table.
			SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(FindDBAccess.XmlFindAttributes.FindTableUid);
			if(guidParm == Guid.Empty)
			{
				if(!mask.New)
				{
					return false;
				}
			}
			else
			{
				if(!mask.Modify)
				{
					return false;
				}
			}
			// The object context is disposed when this block ends, so the party and the
			// PrmDataObject wrapping it are used only inside it.
			using(ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				AccountResponsiblePartyFactory factory = new AccountResponsiblePartyFactory(objectContext);
				AccountResponsibleParty accountResponsibleParty = factory.FindObject(guidParm);
				//  if we are unable to find the object then we will create a new one.
				if(null == accountResponsibleParty)
				{
					accountResponsibleParty = factory.CreateObject();
				}

				PrmDataObject account = new PrmDataObject(accountResponsibleParty);
				// The control created for this name must be a ControlAccountResponsibleParty, or
				// the cast throws.
				ControlAccountResponsibleParty edit = (ControlAccountResponsibleParty)PrmDOUserControl.CreateControl("ControlAccountResponsibleParty");
				using(FormEdit editForm = new FormEdit(XmlFindAttributes.UIName, account, edit))
				{
					DialogResult dr = editForm.ShowDialog(Parent);
					if(dr == DialogResult.OK)
					{
						//	get the Guid of the responsible party that was just created.
						if(null != XmlFindAttributes.GuidColumn
						&& 0 < XmlFindAttributes.GuidColumn.Length)
						{
							// Sets both GUID and the caller's ref argument. If the find attributes
							// name no guid column, OK still returns true but guidParm stays as
							// passed, for example Guid.Empty for a new party.
							guidParm = GUID = account.GetGuid(XmlFindAttributes.GuidColumn);
						}
						return true;
					}
					else if(edit.SearchForExistingEntity != null)
					{
						// Fills the name boxes from the editor's value so the rerun search is
						// narrowed to it; the method still returns false.
						NameText = edit.SearchForExistingEntity;
						// refresh list and find on new item.
						if(ParentForm is FormFind)
							((FormFind)ParentForm).ControlFind.DoSearch();
					}
				}
			}
			// Reached on cancel and when the editor points to an existing entity.
			return false;
		}

		/// <summary>
		/// Static, so it works from a ControlContext alone; when fromControlFindBase is true it
		/// adds no condition.
		/// </summary>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// Maps the "PatientUid" context key, the same key findPatient uses, onto the account's
			// person column.
			if(!fromControlFindBase)
			{
				HandleControlContext("PatientUid", "Account.PersonUid", controlContext, qualifier);
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Base fields such as textName and textExternalId are only repositioned here; textName's
		/// LastName column is the one NameText's last part feeds.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._labelFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelAddress1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelAddress2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelCity = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelState = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelZip = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textAddress1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._textAddress2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._textCity = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._textState = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._textZip = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._gbShow = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this._rbBoth = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this._rbPerson = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this._rbCorporation = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.panelAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._textDOB = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
			this._labelDOB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelSSN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textSSN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxFirstName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textZip)).BeginInit();
			this._gbShow.SuspendLayout();
			this.panelAddress.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textSSN)).BeginInit();
			this.SuspendLayout();
			// 
			// labelExternalId
			// 
			this.labelExternalId.Location = new System.Drawing.Point(10, 8);
			this.labelExternalId.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			// 
			// textExternalId
			// 
			this.textExternalId.Location = new System.Drawing.Point(227, 8);
			this.textExternalId.Margin = new System.Windows.Forms.Padding(4);
			this.textExternalId.Size = new System.Drawing.Size(122, 25);
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(10, 37);
			this.labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelName.Size = new System.Drawing.Size(158, 13);
			this.labelName.Text = "Last Name or Corporation Name";
			this.labelName.ToolTipText = "Last name or corporation name";
			// 
			// textName
			// 
			this.textName.ColumnName = "LastName";
			this.textName.ControlContextKey = "LastName";
			this.textName.Location = new System.Drawing.Point(227, 37);
			this.textName.Margin = new System.Windows.Forms.Padding(4);
			this.textName.Size = new System.Drawing.Size(226, 25);
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(11, 131);
			this.checkIncludeInactive.Margin = new System.Windows.Forms.Padding(4);
			this.checkIncludeInactive.TabIndex = 7;
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(215, 201);
			this.checkIncludeHidden.Margin = new System.Windows.Forms.Padding(4);
			this.checkIncludeHidden.TabStop = false;
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(215, 222);
			this.checkOnlyUserDefined.Margin = new System.Windows.Forms.Padding(4);
			this.checkOnlyUserDefined.TabStop = false;
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(7, 222);
			this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
			this.checkUserDefined.TabStop = false;
			// 
			// _labelFirstName
			// 
			this._labelFirstName.AutoSize = true;
			this._labelFirstName.Location = new System.Drawing.Point(10, 67);
			this._labelFirstName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelFirstName.Name = "_labelFirstName";
			this._labelFirstName.Size = new System.Drawing.Size(57, 13);
			this._labelFirstName.TabIndex = 4;
			this._labelFirstName.Text = "First Name";
			this._labelFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxFirstName
			// 
			this._textBoxFirstName.ColumnName = "FirstName";
			this._textBoxFirstName.ControlContextKey = "FirstName";
			this._textBoxFirstName.Location = new System.Drawing.Point(228, 67);
			this._textBoxFirstName.Margin = new System.Windows.Forms.Padding(4);
			this._textBoxFirstName.Mask = null;
			this._textBoxFirstName.Name = "_textBoxFirstName";
			this._textBoxFirstName.OnEnterValue = null;
			this._textBoxFirstName.Size = new System.Drawing.Size(226, 25);
			this._textBoxFirstName.TabIndex = 5;
			// 
			// _labelPhone
			// 
			this._labelPhone.AutoSize = true;
			this._labelPhone.Location = new System.Drawing.Point(10, 96);
			this._labelPhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelPhone.Name = "_labelPhone";
			this._labelPhone.Size = new System.Drawing.Size(75, 13);
			this._labelPhone.TabIndex = 6;
			this._labelPhone.Text = "Primary Phone";
			this._labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxPhone
			// 
			this._textBoxPhone.ColumnName = "PhoneNumberScrubbed";
			this._textBoxPhone.ControlContextKey = "PhoneNumberScrubbed";
			this._textBoxPhone.Label = this._labelPhone;
			this._textBoxPhone.Location = new System.Drawing.Point(228, 96);
			this._textBoxPhone.Margin = new System.Windows.Forms.Padding(4);
			this._textBoxPhone.Mask = null;
			this._textBoxPhone.Name = "_textBoxPhone";
			this._textBoxPhone.OnEnterValue = null;
			this._textBoxPhone.Size = new System.Drawing.Size(226, 25);
			this._textBoxPhone.TabIndex = 10;
			// 
			// _labelAddress1
			// 
			this._labelAddress1.AutoSize = true;
			this._labelAddress1.Location = new System.Drawing.Point(4, 6);
			this._labelAddress1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelAddress1.Name = "_labelAddress1";
			this._labelAddress1.Size = new System.Drawing.Size(54, 13);
			this._labelAddress1.TabIndex = 13;
			this._labelAddress1.Text = "Address 1";
			this._labelAddress1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelAddress2
			// 
			this._labelAddress2.AutoSize = true;
			this._labelAddress2.Location = new System.Drawing.Point(4, 35);
			this._labelAddress2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelAddress2.Name = "_labelAddress2";
			this._labelAddress2.Size = new System.Drawing.Size(54, 13);
			this._labelAddress2.TabIndex = 15;
			this._labelAddress2.Text = "Address 2";
			this._labelAddress2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelCity
			// 
			this._labelCity.AutoSize = true;
			this._labelCity.Location = new System.Drawing.Point(4, 66);
			this._labelCity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelCity.Name = "_labelCity";
			this._labelCity.Size = new System.Drawing.Size(24, 13);
			this._labelCity.TabIndex = 17;
			this._labelCity.Text = "City";
			this._labelCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelState
			// 
			this._labelState.AutoSize = true;
			this._labelState.Location = new System.Drawing.Point(4, 95);
			this._labelState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelState.Name = "_labelState";
			this._labelState.Size = new System.Drawing.Size(32, 13);
			this._labelState.TabIndex = 19;
			this._labelState.Text = "State";
			this._labelState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelZip
			// 
			this._labelZip.AutoSize = true;
			this._labelZip.Location = new System.Drawing.Point(4, 124);
			this._labelZip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelZip.Name = "_labelZip";
			this._labelZip.Size = new System.Drawing.Size(52, 13);
			this._labelZip.TabIndex = 21;
			this._labelZip.Text = "ZIP Code";
			this._labelZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textAddress1
			// 
			this._textAddress1.ColumnName = "Address1";
			this._textAddress1.ControlContextKey = "Address1";
			this._textAddress1.Label = this._labelAddress1;
			this._textAddress1.Location = new System.Drawing.Point(86, 4);
			this._textAddress1.Margin = new System.Windows.Forms.Padding(4);
			this._textAddress1.Name = "_textAddress1";
			this._textAddress1.Size = new System.Drawing.Size(205, 25);
			this._textAddress1.TabIndex = 14;
			this._textAddress1.ToolTipText = "Enter the address line 1 of the party to find";
			// 
			// _textAddress2
			// 
			this._textAddress2.ColumnName = "Address2";
			this._textAddress2.ControlContextKey = "Address2";
			this._textAddress2.Label = this._labelAddress2;
			this._textAddress2.Location = new System.Drawing.Point(86, 33);
			this._textAddress2.Margin = new System.Windows.Forms.Padding(4);
			this._textAddress2.Name = "_textAddress2";
			this._textAddress2.Size = new System.Drawing.Size(205, 25);
			this._textAddress2.TabIndex = 16;
			this._textAddress2.ToolTipText = "Enter the address line 2 of the party to find";
			// 
			// _textCity
			// 
			this._textCity.ColumnName = "City";
			this._textCity.ControlContextKey = "City";
			this._textCity.Label = this._labelCity;
			this._textCity.Location = new System.Drawing.Point(86, 63);
			this._textCity.Margin = new System.Windows.Forms.Padding(4);
			this._textCity.Name = "_textCity";
			this._textCity.Size = new System.Drawing.Size(205, 25);
			this._textCity.TabIndex = 18;
			this._textCity.ToolTipText = "Enter the city of the party to find";
			// 
			// _textState
			// 
			this._textState.ColumnName = "State";
			this._textState.ControlContextKey = "State";
			this._textState.Label = this._labelState;
			this._textState.Location = new System.Drawing.Point(86, 92);
			this._textState.Margin = new System.Windows.Forms.Padding(4);
			this._textState.Name = "_textState";
			this._textState.Size = new System.Drawing.Size(104, 25);
			this._textState.TabIndex = 20;
			this._textState.ToolTipText = "Enter the state of the party to find";
			// 
			// _textZip
			// 
			this._textZip.ColumnName = "Zip";
			this._textZip.ControlContextKey = "Zip";
			this._textZip.Label = this._labelZip;
			this._textZip.Location = new System.Drawing.Point(86, 122);
			this._textZip.Margin = new System.Windows.Forms.Padding(4);
			this._textZip.Name = "_textZip";
			this._textZip.Size = new System.Drawing.Size(104, 25);
			this._textZip.TabIndex = 22;
			this._textZip.ToolTipText = "Enter the ZIP code of the party to find";
			// 
			// _gbShow
			// 
			this._gbShow.Controls.Add(this._rbBoth);
			this._gbShow.Controls.Add(this._rbPerson);
			this._gbShow.Controls.Add(this._rbCorporation);
			this._gbShow.Location = new System.Drawing.Point(180, 119);
			this._gbShow.Margin = new System.Windows.Forms.Padding(4);
			this._gbShow.Name = "_gbShow";
			this._gbShow.Padding = new System.Windows.Forms.Padding(4);
			this._gbShow.Size = new System.Drawing.Size(276, 41);
			this._gbShow.TabIndex = 8;
			this._gbShow.TabStop = false;
			// 
			// _rbBoth
			// 
			this._rbBoth.AutoSize = true;
			this._rbBoth.AutoUseParentDataObject = false;
			this._rbBoth.Location = new System.Drawing.Point(206, 13);
			this._rbBoth.Margin = new System.Windows.Forms.Padding(4);
			this._rbBoth.Name = "_rbBoth";
			this._rbBoth.Size = new System.Drawing.Size(53, 18);
			this._rbBoth.TabIndex = 11;
			this._rbBoth.TabStop = true;
			this._rbBoth.Text = "Both";
			this._rbBoth.UseVisualStyleBackColor = true;
			// 
			// _rbPerson
			// 
			this._rbPerson.AutoSize = true;
			this._rbPerson.AutoUseParentDataObject = false;
			this._rbPerson.Location = new System.Drawing.Point(111, 14);
			this._rbPerson.Margin = new System.Windows.Forms.Padding(4);
			this._rbPerson.Name = "_rbPerson";
			this._rbPerson.Size = new System.Drawing.Size(64, 18);
			this._rbPerson.TabIndex = 10;
			this._rbPerson.TabStop = true;
			this._rbPerson.Text = "Person";
			this._rbPerson.UseVisualStyleBackColor = true;
			// 
			// _rbCorporation
			// 
			this._rbCorporation.AutoSize = true;
			this._rbCorporation.AutoUseParentDataObject = false;
			this._rbCorporation.Location = new System.Drawing.Point(7, 13);
			this._rbCorporation.Margin = new System.Windows.Forms.Padding(4);
			this._rbCorporation.Name = "_rbCorporation";
			this._rbCorporation.Size = new System.Drawing.Size(85, 18);
			this._rbCorporation.TabIndex = 9;
			this._rbCorporation.TabStop = true;
			this._rbCorporation.Text = "Corporation";
			this._rbCorporation.UseVisualStyleBackColor = true;
			// 
			// panelAddress
			// 
			this.panelAddress.Controls.Add(this._labelAddress1);
			this.panelAddress.Controls.Add(this._textAddress1);
			this.panelAddress.Controls.Add(this._labelZip);
			this.panelAddress.Controls.Add(this._textAddress2);
			this.panelAddress.Controls.Add(this._textZip);
			this.panelAddress.Controls.Add(this._labelState);
			this.panelAddress.Controls.Add(this._textCity);
			this.panelAddress.Controls.Add(this._labelAddress2);
			this.panelAddress.Controls.Add(this._labelCity);
			this.panelAddress.Controls.Add(this._textState);
			this.panelAddress.Location = new System.Drawing.Point(725, 8);
			this.panelAddress.Name = "panelAddress";
			this.panelAddress.Size = new System.Drawing.Size(295, 152);
			this.panelAddress.TabIndex = 23;
			// 
			// findPatient
			// 
			this.findPatient.BackColor = System.Drawing.SystemColors.Control;
			this.findPatient.ControlContextKey = "PatientUid";
			this.findPatient.FindTableName = "ViewFindPatient";
			this.findPatient.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.findPatient.LabelText = "Patient";
			this.findPatient.LeftSideOffset = 48;
			this.findPatient.Location = new System.Drawing.Point(13, 164);
			this.findPatient.Name = "findPatient";
			this.findPatient.Size = new System.Drawing.Size(440, 20);
			this.findPatient.TabIndex = 24;
			this.findPatient.ToolTipText = "";
			// 
			// _textDOB
			// 
			this._textDOB.ColumnName = "Birthdate";
			this._textDOB.ControlContextKey = "Birthdate";
			this._textDOB.Label = this._labelDOB;
			this._textDOB.Location = new System.Drawing.Point(539, 36);
			this._textDOB.Name = "_textDOB";
			this._textDOB.Size = new System.Drawing.Size(180, 20);
			this._textDOB.TabIndex = 25;
			// 
			// _labelDOB
			// 
			this._labelDOB.AutoSize = true;
			this._labelDOB.Location = new System.Drawing.Point(467, 37);
			this._labelDOB.Name = "_labelDOB";
			this._labelDOB.Size = new System.Drawing.Size(66, 13);
			this._labelDOB.TabIndex = 26;
			this._labelDOB.Text = "Date of Birth";
			this._labelDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelSSN
			// 
			this._labelSSN.AutoSize = true;
			this._labelSSN.Location = new System.Drawing.Point(467, 67);
			this._labelSSN.Name = "_labelSSN";
			this._labelSSN.Size = new System.Drawing.Size(29, 13);
			this._labelSSN.TabIndex = 27;
			this._labelSSN.Text = "SSN";
			this._labelSSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textSSN
			// 
			this._textSSN.ColumnName = "SocialSecurityNumber";
			this._textSSN.ControlContextKey = "SocialSecurityNumber";
			this._textSSN.Label = this._labelSSN;
			this._textSSN.Location = new System.Drawing.Point(539, 65);
			this._textSSN.Name = "_textSSN";
			this._textSSN.Size = new System.Drawing.Size(180, 27);
			this._textSSN.TabIndex = 28;
			// 
			// ControlFindAccountResponsibleParty
			// 
			this.Controls.Add(this._textSSN);
			this.Controls.Add(this._labelSSN);
			this.Controls.Add(this._labelDOB);
			this.Controls.Add(this._textDOB);
			this.Controls.Add(this.findPatient);
			this.Controls.Add(this.panelAddress);
			this.Controls.Add(this._gbShow);
			this.Controls.Add(this._textBoxPhone);
			this.Controls.Add(this._labelPhone);
			this.Controls.Add(this._labelFirstName);
			this.Controls.Add(this._textBoxFirstName);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlFindAccountResponsibleParty";
			this.Size = new System.Drawing.Size(1020, 191);
			this.Controls.SetChildIndex(this._textBoxFirstName, 0);
			this.Controls.SetChildIndex(this._labelFirstName, 0);
			this.Controls.SetChildIndex(this._labelPhone, 0);
			this.Controls.SetChildIndex(this._textBoxPhone, 0);
			this.Controls.SetChildIndex(this._gbShow, 0);
			this.Controls.SetChildIndex(this.panelAddress, 0);
			this.Controls.SetChildIndex(this.findPatient, 0);
			this.Controls.SetChildIndex(this._textDOB, 0);
			this.Controls.SetChildIndex(this._labelDOB, 0);
			this.Controls.SetChildIndex(this._labelSSN, 0);
			this.Controls.SetChildIndex(this._textSSN, 0);
			this.Controls.SetChildIndex(this.textExternalId, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textName, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
			this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
			this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
			this.Controls.SetChildIndex(this.labelExternalId, 0);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxFirstName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textAddress1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textAddress2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textZip)).EndInit();
			this._gbShow.ResumeLayout(false);
			this._gbShow.PerformLayout();
			this.panelAddress.ResumeLayout(false);
			this.panelAddress.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textSSN)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
