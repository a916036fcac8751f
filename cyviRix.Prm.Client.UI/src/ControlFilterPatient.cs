/*
 * Provides the patient search filter panel: a set of input boxes and list selectors, each mapped
 * by ColumnName and ControlContextKey to a column, laid out by InitializeComponent. The
 * constructor names ViewFindPatient as the business object and column definition, sets the toolbar
 * buttons and subscribes to patient updates; Dispose removes that subscription. When a search is
 * built, GenerateQualifier appends custom groups for birth date, responsible party, program
 * enrollment, condition, gender and status, then hands the qualifier to the base class, while
 * GenerateSortOrder applies DefaultSort. Grid and toolbar clicks open patient screens, and Leave
 * handlers normalise phone and SSN text before it is searched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;


using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// Summary description for ControlFilterPatient.
    /// </summary>
    public class ControlFilterPatient : ControlFilterBase
    {
        #region Constructors

        /// <summary>
        /// InitializeComponent runs first so every field exists before the base properties are set.
        /// Subscribing here means patient updates reach the control from construction until
        /// Dispose.
        /// </summary>
        public ControlFilterPatient()
        :  base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Both names point at ViewFindPatient, and HandleHyperlinkClick casts each grid row's
            // Tag to that type.
            base.BusinessObject = "ViewFindPatient";
            base.ColumnDefinitionName = "ViewFindPatient";
            // The "New" entry must match the exact text tested in HandleButtonClick_Begin.
            base.buttonLabels = new string[] { "_hideSelectionButtons", "New" };

            SubscribeToBusinessObjectUpdates();
        }
        #endregion

        #region Declarations

        /// <summary>
        /// Starts false and is only changed by the subscribe and unsubscribe methods, which keeps
        /// their calls paired.
        /// </summary>
        bool _bSubscribedToPatientBusinessObjectUpdate = false;
        private System.ComponentModel.IContainer components;
        private PrmTextBox _textZip;
        private PrmLabel _labelZip;
        private PrmTextBox _textState;
        private PrmLabel _labelState;
        private PrmTextBox _textCity;
        private PrmLabel _labelCity;
        private PrmTextBox _textAddress2;
        private PrmLabel _labelAddress2;
        private PrmTextBox _textAddress1;
        private PrmLabel _labelAddress1;
        private FindDateBox _textDOB;
        private PrmLabel _labelBirthDate;
        private PrmTextBox _textPrimaryPhone;
        private PrmLabel _labelPrimaryPhone;
        private PrmTextBox _textSSN;
        private PrmLabel _labelSSN;
        private PrmTextBox _textMedicalRecordNumber;
        private PrmLabel _labelMedicalRecordNumber;
        private FindTextControl _findTextresponsibleParty;
        private PrmLabel _labelResponsibleParty;
        private PrmTextBox _textResponsiblePartyID;
        private PrmTextBox _textFirstName;
        private PrmLabel _labelFirstName;
        private PrmTextBox _textLastName;
        private PrmLabel _labelLastName;
        private PrmTextBox _textExternalID;
        private PrmLabel _labelPatientId;
        private PrmCheckBox _checkIncludeInactive;
        private PrmLabel prmLabelAKALast;
        private PrmTextBox prmTextBoxAKALast;
        private PrmLabel prmLabelAKAFirst;
        private PrmTextBox prmTextBoxAKAFirst;
        private FindTextControl findPatientCondition;
        private PrmLabel labelPatientProgram;
        private FindTextControl _findPatientProgram;
        private FindTextControl findGender;
        private FindTextControl findPatientStatus;
        private FindTextControl findInsurancePlan;
        private PrmLabel prmLabel1;

        #endregion

        #region Business Object Events

        /// <summary>
        /// The flag keeps the handler from being registered twice, which would rerun the search
        /// twice for each update.
        /// </summary>
        private void SubscribeToBusinessObjectUpdates()
        {
            if (!_bSubscribedToPatientBusinessObjectUpdate)
            {
                // The handler is wrapped in a new delegate, but the unsubscribe call passes this
                // control rather than that delegate.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(BusinessObject.Patient), new BusinessObjectUpdated(PatientBusinessObject_Updated));
                _bSubscribedToPatientBusinessObjectUpdate = true;
            }
        }

        /// <summary>
        /// Called from Dispose. Once the flag is false, later calls do nothing, so repeated
        /// disposal is harmless.
        /// </summary>
        private void UnSubscribeToBusinessObjectUpdates()
        {
            if (_bSubscribedToPatientBusinessObjectUpdate)
            {
                // Removes the handler registered for this control, so updates stop reaching a
                // disposed control.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(BusinessObject.Patient), this);
                _bSubscribedToPatientBusinessObjectUpdate = false;
            }
        }
        #endregion

        #region Private Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Assumes the control is already on a form when it loads.
            ParentForm.Text = "Patient Center";
            // Queued with BeginInvoke so the focus is set after loading finishes.
            BeginInvoke(new MethodInvoker(_textLastName.Focus));
        }
        #endregion

        #region procedures

        /// <summary>
        /// Replaces whatever orderings fs already holds with the single FullName ascending
        /// ordering.
        /// </summary>
        protected override void GenerateSortOrder(FetchSpecification fs)
        {
            fs.SortOrderings = DefaultSort;
        }


        /// <summary>
        /// Each selector with something chosen appends its own group, and an empty selector appends
        /// nothing. The conditions close in nested order: each Begin call is matched by its End
        /// call before the next group starts.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            // Matches the whole birth day whatever the stored time of day, as the range [date,
            // date + 1 day). For 1980-03-04 it keeps values at or after 1980-03-04 00:00 and
            // before 1980-03-05 00:00. Text that is not a valid date, or a box with no column,
            // adds no birth date filter.
            if (!Uty.IsStringEmpty(_textDOB.Text) && Uty.IsValidDate(_textDOB.Text) && !Uty.IsStringEmpty(_textDOB.ColumnName))
            {
                qualifier.AppendCondition(_textDOB.ColumnName, DynamicQualifier.ComparisonType.GreaterThanOrEqual, _textDOB.DateTimeValue);
				 qualifier.AppendCondition(_textDOB.ColumnName, DynamicQualifier.ComparisonType.LessThan, _textDOB.DateTimeValue.AddDays(1));
          
            }
            // Applies only when a party is both chosen and selected, and only if the chosen entity
            // is a ViewResponsibleParty; otherwise the responsible party adds no filter.
            if (_findTextresponsibleParty.SelectedGuid != Guid.Empty && _findTextresponsibleParty.SelectedItems.Count>0)
            {
                if (_findTextresponsibleParty.SelectedEntityObject is ViewResponsibleParty rp)
                {
                    // A list with one Guid is built because AppendInCondition takes a collection.
                    List<Guid> relGuids = new List<Guid>() { rp.ResponsiblePartyUid };
                    qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                    // Keeps only patients linked to this party through
                    // ViewPatientResponsiblePartyPatient.
                    qualifier.BeginInSubQuery("ViewPatientResponsiblePartyPatient");
                    qualifier.AppendInCondition("ResponsiblePartyUid", relGuids);
                    qualifier.EndInSubQuery();
                    qualifier.EndGroupCondition();
                }
            }
            // Keeps patients enrolled in any chosen program whose enrollment is active today.
            if (_findPatientProgram.SelectedGuids.Length > 0)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qualifier.BeginInSubQuery("RelPatientProgramPatient");
                // With several programs chosen, an enrollment in any one of them satisfies the IN
                // condition.
                qualifier.AppendInCondition("PatientProgramUid", _findPatientProgram.SelectedGuids);

                // A missing effective date counts as already started; the check includes today.
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                qualifier.AppendCondition("EffectiveDate", DynamicQualifier.ComparisonType.IsNull, null);
                qualifier.AppendCondition("EffectiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, DateTime.Today);
                qualifier.EndGroupCondition();
                
                // A missing expiration date counts as never ending; an enrollment that expires
                // today still matches.
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                qualifier.AppendCondition("ExpirationDate", DynamicQualifier.ComparisonType.IsNull, null);
                qualifier.AppendCondition("ExpirationDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, DateTime.Today);
                qualifier.EndGroupCondition();
                // The subquery closes after both date groups, so the date checks apply to the
                // enrollment rows inside it.
                qualifier.EndInSubQuery();

                qualifier.EndGroupCondition();
            }

            // Conditions are matched by display name with a like match, not by their Guid.
            // Choosing several conditions matches a patient who has any one of them.
            if (findPatientCondition.SelectedGuids.Length > 0)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                // Entry into this block depends on SelectedGuids, but the names used come from
                // SelectedItems.
                foreach (SelectedItem item in findPatientCondition.SelectedItems)
                {
                    qualifier.AppendConditionLike(nameof(ViewFindPatient.PatientCondition),
                        item.Name, true, true);
                }
                qualifier.EndGroupCondition();
            }
			
			//Gender and status
            if (findGender.SelectedGuids.Length > 0)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                foreach (SelectedItem item in findGender.SelectedItems)
                {
                    qualifier.AppendCondition(nameof(ViewFindPatient.Gender), DynamicQualifier.ComparisonType.IsNull,
                        item.Name);
                }
                qualifier.EndGroupCondition();
            }

            if (findPatientStatus.SelectedGuids.Length > 0)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                foreach (SelectedItem item in findPatientStatus.SelectedItems)
                {
                    qualifier.AppendConditionLike(nameof(ViewFindPatient.PatientStatus),
                        item.Name, true, true);
                }
                qualifier.EndGroupCondition();
            }

            // Runs after the custom groups above are appended.
            base.GenerateQualifier(qualifier, ColumnDefinitionName);
        }
        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            // Reads the header label of the clicked column, so the test below depends on the label
            // text and not on the column's position.
            string header = ((PrmSpreadSingleSheetNeo)spread).Sheet.ColumnHeader.Columns[column].Label;
            // Only the Name column opens a patient, compared without regard to case. The access
            // check comes first, so users without Demographics access get nothing.
            if (header.ToUpper() == "NAME")
            {
                if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this.ParentForm, "Demographics"))
                    return;

                // Each row's Tag must hold its ViewFindPatient.
                ViewFindPatient selectedPatient = (ViewFindPatient)((PrmSpreadSingleSheetNeo)spread).Sheet.Rows[row].Tag;
                // PersonUid, not a patient-specific key, is what the demographics screen receives.
                Guid personUid = selectedPatient.PersonUid;

                MainMenu.OpenPatientDemographics(ParentForm, personUid);
            }
        }

        public override FormSearch.ProcessButtonClickDelegate 
            HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
        {
            // The match is exact and case sensitive, unlike the Name header test in
            // HandleHyperlinkClick.
            var buttonText = button.Text;
            // "New" is handled here and returns null; every other button goes to the base.
            if (buttonText == "New")
            {
                MainMenu.OpenNewPatient(ParentForm);
                return null;
            }
            return base.HandleButtonClick_Begin(button, selectedItems);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Used by GenerateSortOrder. Because each call builds a fresh array, callers cannot alter
        /// the default through a shared instance.
        /// </summary>
        public PropertyComparer[] DefaultSort
        {
            get
            {
                // A new array is built on each call, sorted by FullName ascending.
                return new PropertyComparer[] { new PropertyComparer("FullName", SortDirection.Ascending)};
            }
        }
        #endregion

        #region Interface Implementation

         #endregion

        #region Private Event Handlers

        /// <summary>
        /// Keeps digits only, to match the PhoneNumberScrubbed column. "(555) 123-4567" becomes
        /// "5551234567"; text with no digits becomes empty.
        /// </summary>
        private void _textPrimaryPhone_Leave(object sender, EventArgs e)
        {
            // The result is built one character at a time. char.IsNumber also accepts Unicode
            // numeric characters other than 0–9, and those are kept too.
            string updatedPhone = string.Empty;
            for (int i = 0; i < _textPrimaryPhone.Text.Length; i++)
            {
                if (char.IsNumber(_textPrimaryPhone.Text[i]))
                {
                    updatedPhone += _textPrimaryPhone.Text[i].ToString();
                }
            }
            // Writing the digits back means the box shows the scrubbed value after focus leaves
            // it.
            _textPrimaryPhone.Text = updatedPhone;
        }
        
        private void _textSSN_Leave(object sender, EventArgs e)
        {
            // Empty text is left as is, so an empty box adds no formatted value.
            if (!Uty.IsStringEmpty(_textSSN.Text))
            {
                // The text is replaced with whatever Uty.FormatAsSSN returns.
                _textSSN.Text = Uty.FormatAsSSN(_textSSN.Text);
            }
        }


        #endregion

        #region Event Handlers

       
        
        #region Events
        /// <summary>
        /// Any patient update reruns the whole search, whatever key changed. Hosts other than
        /// FormSearch ignore the update.
        /// </summary>
        private void PatientBusinessObject_Updated(Type businessObject, Guid primaryKey, object[] parms)
        {
            // The `is` test is false when ParentForm is null, for example after the control is
            // removed from its form, so no search runs then.
            if (ParentForm is FormSearch)
            {
                var parentFormSearch = (FormSearch)ParentForm;
                // The search reruns with the filter values currently in the panel.
                parentFormSearch.PerformSearch();
            }
        }
        #endregion
        #endregion

        #region Disposing
        protected override void Dispose(bool disposing)
        {
            // Runs whether or not disposing is true, so the subscription is removed on every
            // dispose path.
            UnSubscribeToBusinessObjectUpdates();
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal comes last, after the subscription and the components are released.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds and places every field. textMaxRows and labelMaxRows are only positioned here,
        /// because they are inherited. Each ColumnName and ControlContextKey ties a box to a
        /// ViewFindPatient column. The condition, gender and status selectors have no ColumnName,
        /// and the program selector's is empty; GenerateQualifier filters on those four explicitly.
        /// _textResponsiblePartyID is hidden at nearly the same spot as the responsible party
        /// selector. SetChildIndex(…, 0) moves each control to the front in turn, so prmLabel1, set
        /// last, ends frontmost. BeginInit and EndInit bracket the setup of each control that
        /// supports it.
        /// </summary>
        private void InitializeComponent()
        {
            _textZip = new PrmTextBox();
            _labelZip = new PrmLabel();
            _textState = new PrmTextBox();
            _labelState = new PrmLabel();
            _textCity = new PrmTextBox();
            _labelCity = new PrmLabel();
            _textAddress2 = new PrmTextBox();
            _labelAddress2 = new PrmLabel();
            _textAddress1 = new PrmTextBox();
            _labelAddress1 = new PrmLabel();
            _textDOB = new FindDateBox();
            _labelBirthDate = new PrmLabel();
            _textPrimaryPhone = new PrmTextBox();
            _labelPrimaryPhone = new PrmLabel();
            _textSSN = new PrmTextBox();
            _labelSSN = new PrmLabel();
            _textMedicalRecordNumber = new PrmTextBox();
            _labelMedicalRecordNumber = new PrmLabel();
            _findTextresponsibleParty = new FindTextControl();
            _labelResponsibleParty = new PrmLabel();
            _textResponsiblePartyID = new PrmTextBox();
            _textFirstName = new PrmTextBox();
            _labelFirstName = new PrmLabel();
            _textLastName = new PrmTextBox();
            _labelLastName = new PrmLabel();
            _textExternalID = new PrmTextBox();
            _labelPatientId = new PrmLabel();
            _checkIncludeInactive = new PrmCheckBox();
            prmLabelAKALast = new PrmLabel();
            prmTextBoxAKALast = new PrmTextBox();
            prmLabelAKAFirst = new PrmLabel();
            prmTextBoxAKAFirst = new PrmTextBox();
            findPatientCondition = new FindTextControl();
            labelPatientProgram = new PrmLabel();
            _findPatientProgram = new FindTextControl();
            findGender = new FindTextControl();
            findPatientStatus = new FindTextControl();
            findInsurancePlan = new FindTextControl();
            prmLabel1 = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)textMaxRows).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textZip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textCity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textAddress2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textAddress1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textPrimaryPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textSSN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textMedicalRecordNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_findTextresponsibleParty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textResponsiblePartyID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textFirstName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textLastName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_textExternalID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)prmTextBoxAKALast).BeginInit();
            ((System.ComponentModel.ISupportInitialize)prmTextBoxAKAFirst).BeginInit();
            ((System.ComponentModel.ISupportInitialize)findPatientCondition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_findPatientProgram).BeginInit();
            ((System.ComponentModel.ISupportInitialize)findGender).BeginInit();
            ((System.ComponentModel.ISupportInitialize)findPatientStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)findInsurancePlan).BeginInit();
            SuspendLayout();
            // 
            // textMaxRows
            // 
            textMaxRows.Location = new Point(2010, 500);
            textMaxRows.Margin = new Padding(8);
            textMaxRows.Size = new Size(150, 38);
            // 
            // labelMaxRows
            // 
            labelMaxRows.Location = new Point(1478, 512);
            labelMaxRows.Margin = new Padding(8, 0, 8, 0);
            // 
            // _textZip
            // 
            _textZip.ColumnName = "Zip";
            _textZip.ControlContextKey = "Zip";
            _textZip.Label = _labelZip;
            _textZip.Location = new Point(1718, 278);
            _textZip.Margin = new Padding(8);
            _textZip.MaximumSize = new Size(32000, 22);
            _textZip.Name = "_textZip";
            _textZip.Padding = new Padding(10);
            _textZip.Size = new Size(208, 22);
            _textZip.TabIndex = 450;
            _textZip.ToolTipText = "Enter the ZIP code of the patient to find";
            // 
            // _labelZip
            // 
            _labelZip.AutoSize = true;
            _labelZip.Location = new Point(1478, 282);
            _labelZip.Margin = new Padding(8, 0, 8, 0);
            _labelZip.Name = "_labelZip";
            _labelZip.Size = new Size(133, 32);
            _labelZip.TabIndex = 445;
            _labelZip.Text = "ZIP Code";
            _labelZip.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textState
            // 
            _textState.ColumnName = "State";
            _textState.ControlContextKey = "State";
            _textState.Label = _labelState;
            _textState.Location = new Point(1718, 205);
            _textState.Margin = new Padding(5);
            _textState.MaximumSize = new Size(32000, 22);
            _textState.Name = "_textState";
            _textState.Padding = new Padding(10);
            _textState.Size = new Size(208, 22);
            _textState.TabIndex = 449;
            _textState.ToolTipText = "Enter the state of the patient to find";
            // 
            // _labelState
            // 
            _labelState.AutoSize = true;
            _labelState.Location = new Point(1478, 210);
            _labelState.Margin = new Padding(5);
            _labelState.Name = "_labelState";
            _labelState.Size = new Size(82, 32);
            _labelState.TabIndex = 444;
            _labelState.Text = "State";
            _labelState.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textCity
            // 
            _textCity.ColumnName = "City";
            _textCity.ControlContextKey = "City";
            _textCity.Label = _labelCity;
            _textCity.Location = new Point(1718, 138);
            _textCity.Margin = new Padding(8);
            _textCity.MaximumSize = new Size(32000, 22);
            _textCity.Name = "_textCity";
            _textCity.Padding = new Padding(10);
            _textCity.Size = new Size(448, 22);
            _textCity.TabIndex = 448;
            _textCity.ToolTipText = "Enter the city of the patient to find";
            // 
            // _labelCity
            // 
            _labelCity.AutoSize = true;
            _labelCity.Location = new Point(1478, 138);
            _labelCity.Margin = new Padding(8, 0, 8, 0);
            _labelCity.Name = "_labelCity";
            _labelCity.Size = new Size(64, 32);
            _labelCity.TabIndex = 443;
            _labelCity.Text = "City";
            _labelCity.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textAddress2
            // 
            _textAddress2.ColumnName = "Address2";
            _textAddress2.ControlContextKey = "Address2";
            _textAddress2.Label = _labelAddress2;
            _textAddress2.Location = new Point(1718, 78);
            _textAddress2.Margin = new Padding(8);
            _textAddress2.MaximumSize = new Size(32000, 22);
            _textAddress2.Name = "_textAddress2";
            _textAddress2.Padding = new Padding(10);
            _textAddress2.Size = new Size(448, 22);
            _textAddress2.TabIndex = 447;
            _textAddress2.ToolTipText = "Enter the address 2 line of the patient to find";
            // 
            // _labelAddress2
            // 
            _labelAddress2.AutoSize = true;
            _labelAddress2.Location = new Point(1478, 78);
            _labelAddress2.Margin = new Padding(8, 0, 8, 0);
            _labelAddress2.Name = "_labelAddress2";
            _labelAddress2.Size = new Size(204, 32);
            _labelAddress2.TabIndex = 442;
            _labelAddress2.Text = "Address Line 2";
            _labelAddress2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textAddress1
            // 
            _textAddress1.ColumnName = "Address1";
            _textAddress1.ControlContextKey = "Address1";
            _textAddress1.Label = _labelAddress1;
            _textAddress1.Location = new Point(1718, 20);
            _textAddress1.Margin = new Padding(8);
            _textAddress1.MaximumSize = new Size(32000, 22);
            _textAddress1.Name = "_textAddress1";
            _textAddress1.Padding = new Padding(10);
            _textAddress1.Size = new Size(448, 22);
            _textAddress1.TabIndex = 446;
            _textAddress1.ToolTipText = "Enter the address line 1 of the patient to find";
            // 
            // _labelAddress1
            // 
            _labelAddress1.AutoSize = true;
            _labelAddress1.Location = new Point(1478, 20);
            _labelAddress1.Margin = new Padding(8, 0, 8, 0);
            _labelAddress1.Name = "_labelAddress1";
            _labelAddress1.Size = new Size(204, 32);
            _labelAddress1.TabIndex = 441;
            _labelAddress1.Text = "Address Line 1";
            _labelAddress1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textDOB
            // 
            _textDOB.BackColor = Color.White;
            _textDOB.BorderStyle = BorderStyle.None;
            _textDOB.ColumnName = "Birthdate";
            _textDOB.ControlContextKey = "Birthdate";
            _textDOB.Label = _labelBirthDate;
            _textDOB.Location = new Point(1095, 202);
            _textDOB.Margin = new Padding(5);
            _textDOB.Name = "_textDOB";
            _textDOB.Size = new Size(342, 55);
            _textDOB.TabIndex = 458;
            _textDOB.ToolTipText = "Enter the birth date of the patient to find";
            // 
            // _labelBirthDate
            // 
            _labelBirthDate.AutoSize = true;
            _labelBirthDate.Location = new Point(735, 210);
            _labelBirthDate.Margin = new Padding(5);
            _labelBirthDate.Name = "_labelBirthDate";
            _labelBirthDate.Size = new Size(141, 32);
            _labelBirthDate.TabIndex = 454;
            _labelBirthDate.Text = "Birth Date";
            _labelBirthDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textPrimaryPhone
            // 
            _textPrimaryPhone.ColumnName = "PhoneNumberScrubbed";
            _textPrimaryPhone.ControlContextKey = "PhoneNumberScrubbed";
            _textPrimaryPhone.Label = _labelPrimaryPhone;
            _textPrimaryPhone.Location = new Point(1095, 138);
            _textPrimaryPhone.Margin = new Padding(8);
            _textPrimaryPhone.MaximumSize = new Size(32000, 22);
            _textPrimaryPhone.Name = "_textPrimaryPhone";
            _textPrimaryPhone.Padding = new Padding(10);
            _textPrimaryPhone.Size = new Size(342, 22);
            _textPrimaryPhone.TabIndex = 457;
            _textPrimaryPhone.ToolTipText = "Enter the phone number of the patient to find";
            _textPrimaryPhone.Leave += new EventHandler(_textPrimaryPhone_Leave);
            // 
            // _labelPrimaryPhone
            // 
            _labelPrimaryPhone.AutoSize = true;
            _labelPrimaryPhone.Location = new Point(735, 138);
            _labelPrimaryPhone.Margin = new Padding(8, 0, 8, 0);
            _labelPrimaryPhone.Name = "_labelPrimaryPhone";
            _labelPrimaryPhone.Size = new Size(202, 32);
            _labelPrimaryPhone.TabIndex = 453;
            _labelPrimaryPhone.Text = "Primary Phone";
            _labelPrimaryPhone.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textSSN
            // 
            _textSSN.ColumnName = "SocialSecurityNumber";
            _textSSN.ControlContextKey = "SocialSecurityNumber";
            _textSSN.Label = _labelSSN;
            _textSSN.Location = new Point(1095, 78);
            _textSSN.Margin = new Padding(8);
            _textSSN.MaximumSize = new Size(32000, 22);
            _textSSN.Name = "_textSSN";
            _textSSN.Padding = new Padding(10);
            _textSSN.Size = new Size(342, 22);
            _textSSN.TabIndex = 456;
            _textSSN.ToolTipText = "Enter the social security number of the patient to find";
            _textSSN.Leave += new EventHandler(_textSSN_Leave);
            // 
            // _labelSSN
            // 
            _labelSSN.AutoSize = true;
            _labelSSN.Location = new Point(735, 78);
            _labelSSN.Margin = new Padding(8, 0, 8, 0);
            _labelSSN.Name = "_labelSSN";
            _labelSSN.Size = new Size(311, 32);
            _labelSSN.TabIndex = 452;
            _labelSSN.Text = "Social Security Number";
            _labelSSN.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textMedicalRecordNumber
            // 
            _textMedicalRecordNumber.ColumnName = "MedicalRecordNumber";
            _textMedicalRecordNumber.ControlContextKey = "MedicalRecordNumber";
            _textMedicalRecordNumber.Label = _labelMedicalRecordNumber;
            _textMedicalRecordNumber.Location = new Point(1095, 20);
            _textMedicalRecordNumber.Margin = new Padding(8);
            _textMedicalRecordNumber.MaximumSize = new Size(32000, 22);
            _textMedicalRecordNumber.Name = "_textMedicalRecordNumber";
            _textMedicalRecordNumber.Padding = new Padding(10);
            _textMedicalRecordNumber.Size = new Size(342, 22);
            _textMedicalRecordNumber.TabIndex = 455;
            _textMedicalRecordNumber.ToolTipText = "Enter the medical record number of the patient to find";
            // 
            // _labelMedicalRecordNumber
            // 
            _labelMedicalRecordNumber.AutoSize = true;
            _labelMedicalRecordNumber.Location = new Point(735, 20);
            _labelMedicalRecordNumber.Margin = new Padding(8, 0, 8, 0);
            _labelMedicalRecordNumber.Name = "_labelMedicalRecordNumber";
            _labelMedicalRecordNumber.Size = new Size(319, 32);
            _labelMedicalRecordNumber.TabIndex = 451;
            _labelMedicalRecordNumber.Text = "Medical Record Number";
            _labelMedicalRecordNumber.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _findTextresponsibleParty
            // 
            _findTextresponsibleParty.BackColor = Color.White;
            _findTextresponsibleParty.BorderStyle = BorderStyle.None;
            _findTextresponsibleParty.ControlContextKey = "AccountResponsiblePartyUid";
            _findTextresponsibleParty.FindTableName = "ViewResponsibleParty";
            _findTextresponsibleParty.Label = _labelResponsibleParty;
            _findTextresponsibleParty.Location = new Point(352, 202);
            _findTextresponsibleParty.Name = "_findTextresponsibleParty";
            _findTextresponsibleParty.SaveWhenModified = true;
            _findTextresponsibleParty.Size = new Size(342, 58);
            _findTextresponsibleParty.TabIndex = 468;
            _findTextresponsibleParty.ToolTipText = "Enter the responsible party of the patient to find";
            // 
            // _labelResponsibleParty
            // 
            _labelResponsibleParty.AutoSize = true;
            _labelResponsibleParty.Location = new Point(35, 210);
            _labelResponsibleParty.Margin = new Padding(5);
            _labelResponsibleParty.Name = "_labelResponsibleParty";
            _labelResponsibleParty.Size = new Size(246, 32);
            _labelResponsibleParty.TabIndex = 462;
            _labelResponsibleParty.Text = "Responsible Party";
            _labelResponsibleParty.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textResponsiblePartyID
            // 
            _textResponsiblePartyID.ColumnName = "ResponsiblePartyExternalID";
            _textResponsiblePartyID.ControlContextKey = "ResponsiblePartyExternalID";
            _textResponsiblePartyID.Label = _labelResponsibleParty;
            _textResponsiblePartyID.Location = new Point(352, 205);
            _textResponsiblePartyID.Margin = new Padding(8);
            _textResponsiblePartyID.MaximumSize = new Size(32000, 22);
            _textResponsiblePartyID.Name = "_textResponsiblePartyID";
            _textResponsiblePartyID.OnEnterValue = "_textExternalID";
            _textResponsiblePartyID.Padding = new Padding(10);
            _textResponsiblePartyID.Size = new Size(345, 22);
            _textResponsiblePartyID.TabIndex = 467;
            _textResponsiblePartyID.ToolTipText = "Enter the ID of the patient to find";
            _textResponsiblePartyID.Visible = false;
            // 
            // _textFirstName
            // 
            _textFirstName.ColumnName = "FirstName";
            _textFirstName.ControlContextKey = "FirstName";
            _textFirstName.Label = _labelFirstName;
            _textFirstName.Location = new Point(248, 138);
            _textFirstName.Margin = new Padding(8);
            _textFirstName.MaximumSize = new Size(32000, 22);
            _textFirstName.Name = "_textFirstName";
            _textFirstName.Padding = new Padding(10);
            _textFirstName.Size = new Size(448, 22);
            _textFirstName.TabIndex = 466;
            _textFirstName.ToolTipText = "Enter the first name of the patient to find";
            // 
            // _labelFirstName
            // 
            _labelFirstName.AutoSize = true;
            _labelFirstName.Location = new Point(35, 138);
            _labelFirstName.Margin = new Padding(8, 0, 8, 0);
            _labelFirstName.Name = "_labelFirstName";
            _labelFirstName.Size = new Size(152, 32);
            _labelFirstName.TabIndex = 461;
            _labelFirstName.Text = "First Name";
            _labelFirstName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textLastName
            // 
            _textLastName.ColumnName = "LastName";
            _textLastName.ControlContextKey = "LastName";
            _textLastName.Label = _labelLastName;
            _textLastName.Location = new Point(248, 78);
            _textLastName.Margin = new Padding(8);
            _textLastName.MaximumSize = new Size(32000, 22);
            _textLastName.Name = "_textLastName";
            _textLastName.Padding = new Padding(10);
            _textLastName.Size = new Size(448, 22);
            _textLastName.TabIndex = 465;
            _textLastName.ToolTipText = "Enter the last name of the patient to find";
            // 
            // _labelLastName
            // 
            _labelLastName.AutoSize = true;
            _labelLastName.Location = new Point(35, 78);
            _labelLastName.Margin = new Padding(8, 0, 8, 0);
            _labelLastName.Name = "_labelLastName";
            _labelLastName.Size = new Size(151, 32);
            _labelLastName.TabIndex = 460;
            _labelLastName.Text = "Last Name";
            _labelLastName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            _textExternalID.ColumnName = "PatientExternalID";
            _textExternalID.ControlContextKey = "PatientExternalID";
            _textExternalID.Label = _labelPatientId;
            _textExternalID.Location = new Point(248, 15);
            _textExternalID.Margin = new Padding(8);
            _textExternalID.MaximumSize = new Size(32000, 22);
            _textExternalID.Name = "_textExternalID";
            _textExternalID.Padding = new Padding(10);
            _textExternalID.Size = new Size(448, 22);
            _textExternalID.TabIndex = 464;
            _textExternalID.ToolTipText = "Enter the ID of the patient to find";
            // 
            // _labelPatientId
            // 
            _labelPatientId.AutoSize = true;
            _labelPatientId.Location = new Point(35, 20);
            _labelPatientId.Margin = new Padding(8, 0, 8, 0);
            _labelPatientId.Name = "_labelPatientId";
            _labelPatientId.Size = new Size(139, 32);
            _labelPatientId.TabIndex = 459;
            _labelPatientId.Text = "Patient ID";
            _labelPatientId.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _checkIncludeInactive
            // 
            _checkIncludeInactive.Actions = null;
            _checkIncludeInactive.AutoSize = true;
            _checkIncludeInactive.ColumnName = "Inactive";
            _checkIncludeInactive.ControlContextKey = "Inactive";
            _checkIncludeInactive.FlatStyle = FlatStyle.Standard;
            _checkIncludeInactive.Location = new Point(42, 508);
            _checkIncludeInactive.Margin = new Padding(8);
            _checkIncludeInactive.Name = "_checkIncludeInactive";
            _checkIncludeInactive.Size = new Size(447, 36);
            _checkIncludeInactive.TabIndex = 463;
            _checkIncludeInactive.Text = "Include inactive items in search";
            _checkIncludeInactive.UseVisualStyleBackColor = true;
            // 
            // prmLabelAKALast
            // 
            prmLabelAKALast.AutoSize = true;
            prmLabelAKALast.ColumnName = "";
            prmLabelAKALast.Location = new Point(35, 268);
            prmLabelAKALast.Margin = new Padding(8, 0, 8, 0);
            prmLabelAKALast.Name = "prmLabelAKALast";
            prmLabelAKALast.Size = new Size(133, 32);
            prmLabelAKALast.TabIndex = 469;
            prmLabelAKALast.Text = "AKA Last";
            prmLabelAKALast.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxAKALast
            // 
            prmTextBoxAKALast.ColumnName = "AkaLastName";
            prmTextBoxAKALast.ControlContextKey = "AkaLastName";
            prmTextBoxAKALast.Label = prmLabelAKALast;
            prmTextBoxAKALast.Location = new Point(248, 270);
            prmTextBoxAKALast.Margin = new Padding(8);
            prmTextBoxAKALast.MaximumSize = new Size(32000, 22);
            prmTextBoxAKALast.Name = "prmTextBoxAKALast";
            prmTextBoxAKALast.Padding = new Padding(10);
            prmTextBoxAKALast.Size = new Size(448, 22);
            prmTextBoxAKALast.TabIndex = 470;
            // 
            // prmLabelAKAFirst
            // 
            prmLabelAKAFirst.AutoSize = true;
            prmLabelAKAFirst.Location = new Point(35, 342);
            prmLabelAKAFirst.Margin = new Padding(8, 0, 8, 0);
            prmLabelAKAFirst.Name = "prmLabelAKAFirst";
            prmLabelAKAFirst.Size = new Size(134, 32);
            prmLabelAKAFirst.TabIndex = 471;
            prmLabelAKAFirst.Text = "AKA First";
            prmLabelAKAFirst.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxAKAFirst
            // 
            prmTextBoxAKAFirst.ColumnName = "AkaFirstName";
            prmTextBoxAKAFirst.ControlContextKey = "AkaFirstName";
            prmTextBoxAKAFirst.Label = prmLabelAKAFirst;
            prmTextBoxAKAFirst.Location = new Point(248, 342);
            prmTextBoxAKAFirst.Margin = new Padding(8);
            prmTextBoxAKAFirst.MaximumSize = new Size(32000, 22);
            prmTextBoxAKAFirst.Name = "prmTextBoxAKAFirst";
            prmTextBoxAKAFirst.Padding = new Padding(10);
            prmTextBoxAKAFirst.Size = new Size(448, 22);
            prmTextBoxAKAFirst.TabIndex = 472;
            // 
            // findPatientCondition
            // 
            findPatientCondition.BackColor = Color.White;
            findPatientCondition.BorderStyle = BorderStyle.None;
            findPatientCondition.FindTableName = "ListPatientCondition";
            findPatientCondition.LabelPosition = FindControlLabelPosition.LabelLeft;
            findPatientCondition.LabelText = "Condition";
            findPatientCondition.LeftSideOffset = 79;
            findPatientCondition.Location = new Point(745, 270);
            findPatientCondition.MultiSelect = true;
            findPatientCondition.Name = "findPatientCondition";
            findPatientCondition.Size = new Size(695, 55);
            findPatientCondition.TabIndex = 473;
            findPatientCondition.ToolTipText = "";
            // 
            // labelPatientProgram
            // 
            labelPatientProgram.AutoSize = true;
            labelPatientProgram.Location = new Point(738, 355);
            labelPatientProgram.Margin = new Padding(8, 0, 8, 0);
            labelPatientProgram.Name = "labelPatientProgram";
            labelPatientProgram.Size = new Size(123, 32);
            labelPatientProgram.TabIndex = 474;
            labelPatientProgram.Text = "Program";
            labelPatientProgram.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _findPatientProgram
            // 
            _findPatientProgram.BackColor = Color.White;
            _findPatientProgram.BorderStyle = BorderStyle.None;
            _findPatientProgram.ColumnName = "";
            _findPatientProgram.ControlContextKey = "PatientProgramUid";
            _findPatientProgram.FindTableName = "ListPatientProgram";
            _findPatientProgram.Location = new Point(898, 342);
            _findPatientProgram.MultiSelect = true;
            _findPatientProgram.Name = "_findPatientProgram";
            _findPatientProgram.Size = new Size(538, 55);
            _findPatientProgram.TabIndex = 475;
            _findPatientProgram.ToolTipText = "";
            // 
            // findGender
            // 
            findGender.BackColor = Color.White;
            findGender.BorderStyle = BorderStyle.None;
            findGender.FindTableName = "ListGender";
            findGender.LabelPosition = FindControlLabelPosition.LabelLeft;
            findGender.LabelText = "Gender";
            findGender.LeftSideOffset = 80;
            findGender.Location = new Point(42, 412);
            findGender.MultiSelect = true;
            findGender.Name = "findGender";
            findGender.Size = new Size(652, 55);
            findGender.TabIndex = 476;
            findGender.ToolTipText = "";
            // 
            // findPatientStatus
            // 
            findPatientStatus.BackColor = Color.White;
            findPatientStatus.BorderStyle = BorderStyle.None;
            findPatientStatus.FindTableName = "ListPatientStatus";
            findPatientStatus.LabelPosition = FindControlLabelPosition.LabelLeft;
            findPatientStatus.LabelText = "Status";
            findPatientStatus.LeftSideOffset = 60;
            findPatientStatus.Location = new Point(745, 412);
            findPatientStatus.MultiSelect = true;
            findPatientStatus.Name = "findPatientStatus";
            findPatientStatus.Size = new Size(690, 55);
            findPatientStatus.TabIndex = 477;
            findPatientStatus.ToolTipText = "";
            // 
            // findInsurancePlan
            // 
            findInsurancePlan.BackColor = Color.White;
            findInsurancePlan.BorderStyle = BorderStyle.None;
            findInsurancePlan.ColumnName = "InsurancePlanUid";
            findInsurancePlan.ControlContextKey = "InsurancePlanUid";
            findInsurancePlan.FindTableName = "ViewPayerPlan";
            findInsurancePlan.Location = new Point(1757, 342);
            findInsurancePlan.MultiSelect = true;
            findInsurancePlan.Name = "findInsurancePlan";
            findInsurancePlan.Size = new Size(403, 55);
            findInsurancePlan.TabIndex = 479;
            findInsurancePlan.ToolTipText = "";
            // 
            // prmLabel1
            // 
            prmLabel1.AutoSize = true;
            prmLabel1.Location = new Point(1478, 355);
            prmLabel1.Margin = new Padding(8, 0, 8, 0);
            prmLabel1.Name = "prmLabel1";
            prmLabel1.Size = new Size(236, 32);
            prmLabel1.TabIndex = 480;
            prmLabel1.Text = "Insurance Plan(s)";
            prmLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ControlFilterPatient
            // 
            AutoScaleDimensions = new SizeF(240F, 240F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(prmLabel1);
            Controls.Add(findInsurancePlan);
            Controls.Add(findPatientStatus);
            Controls.Add(findGender);
            Controls.Add(_findPatientProgram);
            Controls.Add(labelPatientProgram);
            Controls.Add(findPatientCondition);
            Controls.Add(prmTextBoxAKAFirst);
            Controls.Add(prmLabelAKAFirst);
            Controls.Add(prmTextBoxAKALast);
            Controls.Add(prmLabelAKALast);
            Controls.Add(_textFirstName);
            Controls.Add(_textLastName);
            Controls.Add(_textExternalID);
            Controls.Add(_checkIncludeInactive);
            Controls.Add(_labelResponsibleParty);
            Controls.Add(_labelFirstName);
            Controls.Add(_labelLastName);
            Controls.Add(_labelPatientId);
            Controls.Add(_textDOB);
            Controls.Add(_textPrimaryPhone);
            Controls.Add(_textSSN);
            Controls.Add(_textMedicalRecordNumber);
            Controls.Add(_labelBirthDate);
            Controls.Add(_labelPrimaryPhone);
            Controls.Add(_labelSSN);
            Controls.Add(_labelMedicalRecordNumber);
            Controls.Add(_textZip);
            Controls.Add(_textState);
            Controls.Add(_textCity);
            Controls.Add(_textAddress2);
            Controls.Add(_textAddress1);
            Controls.Add(_labelZip);
            Controls.Add(_labelState);
            Controls.Add(_labelCity);
            Controls.Add(_labelAddress2);
            Controls.Add(_labelAddress1);
            Controls.Add(_findTextresponsibleParty);
            Controls.Add(_textResponsiblePartyID);
            Margin = new Padding(8);
            Name = "ControlFilterPatient";
            Size = new Size(2192, 568);
            Controls.SetChildIndex(_textResponsiblePartyID, 0);
            Controls.SetChildIndex(_findTextresponsibleParty, 0);
            Controls.SetChildIndex(_labelAddress1, 0);
            Controls.SetChildIndex(_labelAddress2, 0);
            Controls.SetChildIndex(_labelCity, 0);
            Controls.SetChildIndex(_labelState, 0);
            Controls.SetChildIndex(_labelZip, 0);
            Controls.SetChildIndex(_textAddress1, 0);
            Controls.SetChildIndex(_textAddress2, 0);
            Controls.SetChildIndex(_textCity, 0);
            Controls.SetChildIndex(_textState, 0);
            Controls.SetChildIndex(_textZip, 0);
            Controls.SetChildIndex(_labelMedicalRecordNumber, 0);
            Controls.SetChildIndex(_labelSSN, 0);
            Controls.SetChildIndex(_labelPrimaryPhone, 0);
            Controls.SetChildIndex(_labelBirthDate, 0);
            Controls.SetChildIndex(_textMedicalRecordNumber, 0);
            Controls.SetChildIndex(_textSSN, 0);
            Controls.SetChildIndex(_textPrimaryPhone, 0);
            Controls.SetChildIndex(_textDOB, 0);
            Controls.SetChildIndex(_labelPatientId, 0);
            Controls.SetChildIndex(_labelLastName, 0);
            Controls.SetChildIndex(_labelFirstName, 0);
            Controls.SetChildIndex(_labelResponsibleParty, 0);
            Controls.SetChildIndex(_checkIncludeInactive, 0);
            Controls.SetChildIndex(_textExternalID, 0);
            Controls.SetChildIndex(_textLastName, 0);
            Controls.SetChildIndex(_textFirstName, 0);
            Controls.SetChildIndex(prmLabelAKALast, 0);
            Controls.SetChildIndex(prmTextBoxAKALast, 0);
            Controls.SetChildIndex(prmLabelAKAFirst, 0);
            Controls.SetChildIndex(prmTextBoxAKAFirst, 0);
            Controls.SetChildIndex(findPatientCondition, 0);
            Controls.SetChildIndex(labelPatientProgram, 0);
            Controls.SetChildIndex(_findPatientProgram, 0);
            Controls.SetChildIndex(textMaxRows, 0);
            Controls.SetChildIndex(labelMaxRows, 0);
            Controls.SetChildIndex(findGender, 0);
            Controls.SetChildIndex(findPatientStatus, 0);
            Controls.SetChildIndex(findInsurancePlan, 0);
            Controls.SetChildIndex(prmLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)textMaxRows).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textZip).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textState).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textCity).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textAddress2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textAddress1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textPrimaryPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textSSN).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textMedicalRecordNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)_findTextresponsibleParty).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textResponsiblePartyID).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textFirstName).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textLastName).EndInit();
            ((System.ComponentModel.ISupportInitialize)_textExternalID).EndInit();
            ((System.ComponentModel.ISupportInitialize)prmTextBoxAKALast).EndInit();
            ((System.ComponentModel.ISupportInitialize)prmTextBoxAKAFirst).EndInit();
            ((System.ComponentModel.ISupportInitialize)findPatientCondition).EndInit();
            ((System.ComponentModel.ISupportInitialize)_findPatientProgram).EndInit();
            ((System.ComponentModel.ISupportInitialize)findGender).EndInit();
            ((System.ComponentModel.ISupportInitialize)findPatientStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)findInsurancePlan).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
