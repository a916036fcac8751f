/*
 * Shows a local patient's demographics on the left and a single-select list of registry candidates
 * on the right, so that one candidate can be picked. The second constructor stores the patient and
 * the candidate list. LoadData then fills the demographic labels, rebuilds the list from the
 * candidates and clears Modified, in that order. Each list entry is a PatientListBoxObject whose
 * Value is the candidate's registry id, and callers read the choice through SelectedItems. Any
 * change of selection marks the control as modified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;
using cyviRix.Prm.BusinessObject;
using System.Text;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ImmunizationReconciliation
{
    public class ControlRALMEFENPatientPickListcs : PrmDOUserControl
    {
        /// <summary>
        /// Despite its name, this holds the whole candidate list given to the constructor, not what
        /// the user picked. The user's pick lives in the list box.
        /// </summary>
        private List<PatientData> selectedItems;
        /// <summary>
        /// The only input on the control. Its items are PatientListBoxObject instances built by
        /// LoadItems.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmListBox prmListBoxRALMEFENPatients;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelMultiplePatients;
        private List<string> controlsOnForm = new List<string>();
        private Control formDesigner;
        private Patient patient;
        private PrmGroupBox prmGroupBoxPRMPatient;
        private PrmLabel prmLabelName;
        private PrmLabel prmLabelPatientGender;
        private PrmLabel prmLabelPatientMRN;
        private PrmLabel prmLabelPatientDOB;
        private PrmLabel prmLabelExternalIDFromPatient;
        private PrmLabel prmLabelFirstLastMiddleName;
        private PrmLabel prmLabelCityStateZip;
        private PrmLabel prmLabelAddress1;
        private PrmLabel prmLabelPrimaryAddress;
        private PrmLabel prmLabelExternalID;
        private PrmLabel prmLabelGender;
        private PrmLabel prmLabelDOB;
        private PrmLabel prmLabelMRN;
        private IContainer components;

        /// <summary>
        /// Leaves the patient and the candidate list unset, so LoadData only works on instances
        /// built with the other constructor.
        /// </summary>
        public ControlRALMEFENPatientPickListcs()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Initializes a new instance of the ControlRALMEFENPatientPickListcs class.
        /// </summary>
        public ControlRALMEFENPatientPickListcs(Control sourceControl, Control formDesigner, List<cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.PatientData> patientDataList, Patient p)
        {
            InitializeComponent();
            patient = p;
            // This list is walked on every load and must not be null. An empty list leaves the
            // pick list empty.
            selectedItems = patientDataList;
            this.formDesigner = formDesigner;
            // These strings must match the property names of PatientListBoxObject. Renaming either
            // side breaks the shown text and the value.
            this.prmListBoxRALMEFENPatients.DisplayMember = "Name";
            this.prmListBoxRALMEFENPatients.ValueMember = "Value";
          
        }

        /// <summary>
        /// Returns the list box's own collection, so each entry must be cast to
        /// PatientListBoxObject to read Value. Because LoadItems clears the items, any selection is
        /// lost after another LoadData.
        /// </summary>
        public ListBox.SelectedObjectCollection SelectedItems
        {
            get { return prmListBoxRALMEFENPatients.SelectedItems; }
        }

        /// <summary>
        /// Modified is cleared last, so a SelectedIndexChanged raised while the list is cleared and
        /// refilled does not leave the control marked as changed.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            LoadPRMPatientDemographics(patient);
            LoadItems();
            Modified = false;
        }




        /// <summary>
        /// Adds nothing to the base behaviour, and this override does not put the chosen candidate
        /// into strData. The choice is reachable only through SelectedItems.
        /// </summary>
        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {

            return base.SaveDataString(bBypassRequiredCheck, out strData);

        }
       

      

        private void ShowItems()
        {
            prmListBoxRALMEFENPatients.SelectionMode = SelectionMode.One;
            prmListBoxRALMEFENPatients.Items.Clear();
            LoadItems();


        }

        private void LoadItems()
        {
            // Single selection means SelectedItems holds at most one candidate.
            prmListBoxRALMEFENPatients.SelectionMode = SelectionMode.One;
            // Clearing first keeps a second LoadData from adding every candidate twice.
            prmListBoxRALMEFENPatients.Items.Clear();

            foreach (PatientData z in selectedItems)
            {
                StringBuilder label = new StringBuilder();
                // Each candidate becomes a multi-line label: "last,first middle", then "|date", "
                // |sex", "|street city,state zip" and finally "|registry id".
                label.Append(z.patientName.lastName + "," + z.patientName.firstName + " " + z.patientName.middleName);
                label.AppendLine();
                if (!string.IsNullOrEmpty(z.dateOfBirth.ToShortDateString()))
                {
                    label.Append("|" + z.dateOfBirth.ToShortDateString());
                    label.AppendLine();
                }

                // A null or empty sex drops the whole line. This line starts with " |" rather than
                // "|", unlike the others.
                if (!string.IsNullOrEmpty(z.sex))
                {
                    label.Append(" |" + z.sex);
                    label.AppendLine();
                }

                // Only the first address is used. An empty list, or a first address with all four
                // fields empty, shows "Address Unknown" instead.
                if (z.addressList.Count > 0 &&
                    (!string.IsNullOrEmpty(z.addressList[0].streetAddress1) || !string.IsNullOrEmpty(z.addressList[0].city) ||
                     !string.IsNullOrEmpty(z.addressList[0].state) || !string.IsNullOrEmpty(z.addressList[0].zip)))
                {
                    // Empty parts still keep their separators. With "12 Oak St", "Troy", "NY" and
                    // "12180" the line is "|12 Oak St Troy,NY 12180", but with only zip "12180"
                    // set it is "| , 12180". addressList itself must be non-null, or the Count
                    // check throws.
                    label.Append("|" + z.addressList[0].streetAddress1 + " " + z.addressList[0].city + "," + z.addressList[0].state + " " + z.addressList[0].zip);
                    label.AppendLine();
                }
                else
                {
                    label.Append(" |Address Unknown ");
                    label.AppendLine();
                }
                label.Append("|" + z.stateRegistryId);
                // The registry id is both the last label line and the item's Value, so the chosen
                // item identifies the registry record.
                PatientListBoxObject x = new PatientListBoxObject { Name = label.ToString(), Value = z.stateRegistryId };
                prmListBoxRALMEFENPatients.Items.Add(x);
            }
        }

         void LoadPRMPatientDemographics(Patient p)
        {
            // p and p.Person must be non-null. A missing address or gender only blanks those
            // labels; with no Address1 the street label is a single space.
            this.prmLabelFirstLastMiddleName.Text = p.Person.LastName +", "+ p.Person.FirstName +" "+ p.Person.MiddleName;
            this.prmLabelExternalIDFromPatient.Text = p.ExternalID;
            this.prmLabelPatientDOB.Text = p.Person.Birthdate.ToShortDateString();
            this.prmLabelAddress1.Text = p.Person.Address1?.Address1+" "+p.Person.Address1?.Address2;
            this.prmLabelCityStateZip.Text = p.Person.Address1?.CityStateZipString;
            this.prmLabelPatientMRN.Text = p.MedicalRecordNumber;
            this.prmLabelPatientGender.Text = p.Person.Gender?.Name;

        }

        private void prmListBoxRALMEFENPatients_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of selection counts as an edit.
            Modified = true;
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here, and it owns the group box created with it. Child
            // controls in Controls are disposed by base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmLabelMultiplePatients = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmListBoxRALMEFENPatients = new cyviRix.Prm.Client.UI.BaseControls.PrmListBox();
            this.prmGroupBoxPRMPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabelPatientGender = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPatientMRN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPatientDOB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelExternalIDFromPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelFirstLastMiddleName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCityStateZip = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelAddress1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPrimaryAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelGender = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelDOB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelMRN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxPRMPatient.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmLabelMultiplePatients
            // 
            this.prmLabelMultiplePatients.AutoSize = true;
            this.prmLabelMultiplePatients.Location = new System.Drawing.Point(35, 38);
            this.prmLabelMultiplePatients.Name = "prmLabelMultiplePatients";
            this.prmLabelMultiplePatients.Size = new System.Drawing.Size(957, 64);
            this.prmLabelMultiplePatients.TabIndex = 2;
            this.prmLabelMultiplePatients.Text = "There are multiple patients that match your Immunization Registry request. \r\nPleas" +
    "e Choose One from the List Below:";
            this.prmLabelMultiplePatients.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmListBoxRALMEFENPatients
            // 
            this.prmListBoxRALMEFENPatients.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmListBoxRALMEFENPatients.FormattingEnabled = true;
            this.prmListBoxRALMEFENPatients.HorizontalScrollbar = true;
            this.prmListBoxRALMEFENPatients.ItemHeight = 31;
            this.prmListBoxRALMEFENPatients.Location = new System.Drawing.Point(823, 140);
            this.prmListBoxRALMEFENPatients.Name = "prmListBoxRALMEFENPatients";
            this.prmListBoxRALMEFENPatients.Size = new System.Drawing.Size(733, 686);
            this.prmListBoxRALMEFENPatients.TabIndex = 0;
            this.prmListBoxRALMEFENPatients.ToolTipText = "";
            this.prmListBoxRALMEFENPatients.SelectedIndexChanged += new System.EventHandler(this.prmListBoxRALMEFENPatients_SelectedIndexChanged);
            // 
            // prmGroupBoxPRMPatient
            // 
            this.prmGroupBoxPRMPatient.AutoSize = true;
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelPatientGender);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelPatientMRN);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelPatientDOB);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelExternalIDFromPatient);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelFirstLastMiddleName);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelCityStateZip);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelAddress1);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelPrimaryAddress);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelExternalID);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelGender);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelDOB);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelMRN);
            this.prmGroupBoxPRMPatient.Controls.Add(this.prmLabelName);
            this.prmGroupBoxPRMPatient.Location = new System.Drawing.Point(41, 140);
            this.prmGroupBoxPRMPatient.Name = "prmGroupBoxPRMPatient";
            this.prmGroupBoxPRMPatient.Size = new System.Drawing.Size(714, 686);
            this.prmGroupBoxPRMPatient.TabIndex = 0;
            this.prmGroupBoxPRMPatient.TabStop = false;
            this.prmGroupBoxPRMPatient.Text = "Dralano Patient Information";
            // 
            // prmLabelPatientGender
            // 
            this.prmLabelPatientGender.AutoSize = true;
            this.prmLabelPatientGender.Location = new System.Drawing.Point(148, 254);
            this.prmLabelPatientGender.Name = "prmLabelPatientGender";
            this.prmLabelPatientGender.Size = new System.Drawing.Size(211, 32);
            this.prmLabelPatientGender.TabIndex = 12;
            this.prmLabelPatientGender.Text = "Male or Female";
            this.prmLabelPatientGender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPatientMRN
            // 
            this.prmLabelPatientMRN.AutoSize = true;
            this.prmLabelPatientMRN.Location = new System.Drawing.Point(113, 153);
            this.prmLabelPatientMRN.Name = "prmLabelPatientMRN";
            this.prmLabelPatientMRN.Size = new System.Drawing.Size(78, 32);
            this.prmLabelPatientMRN.TabIndex = 11;
            this.prmLabelPatientMRN.Text = "MRN";
            this.prmLabelPatientMRN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPatientDOB
            // 
            this.prmLabelPatientDOB.AutoSize = true;
            this.prmLabelPatientDOB.Location = new System.Drawing.Point(224, 204);
            this.prmLabelPatientDOB.Name = "prmLabelPatientDOB";
            this.prmLabelPatientDOB.Size = new System.Drawing.Size(165, 32);
            this.prmLabelPatientDOB.TabIndex = 10;
            this.prmLabelPatientDOB.Text = "mm/dd/yyyy";
            this.prmLabelPatientDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelExternalIDFromPatient
            // 
            this.prmLabelExternalIDFromPatient.AutoSize = true;
            this.prmLabelExternalIDFromPatient.Location = new System.Drawing.Point(198, 96);
            this.prmLabelExternalIDFromPatient.Name = "prmLabelExternalIDFromPatient";
            this.prmLabelExternalIDFromPatient.Size = new System.Drawing.Size(147, 32);
            this.prmLabelExternalIDFromPatient.TabIndex = 9;
            this.prmLabelExternalIDFromPatient.Text = "ExternalID";
            this.prmLabelExternalIDFromPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelFirstLastMiddleName
            // 
            this.prmLabelFirstLastMiddleName.AutoSize = true;
            this.prmLabelFirstLastMiddleName.Location = new System.Drawing.Point(137, 47);
            this.prmLabelFirstLastMiddleName.Name = "prmLabelFirstLastMiddleName";
            this.prmLabelFirstLastMiddleName.Size = new System.Drawing.Size(231, 32);
            this.prmLabelFirstLastMiddleName.TabIndex = 8;
            this.prmLabelFirstLastMiddleName.Text = "Last, First Middle";
            this.prmLabelFirstLastMiddleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelCityStateZip
            // 
            this.prmLabelCityStateZip.AutoSize = true;
            this.prmLabelCityStateZip.Location = new System.Drawing.Point(17, 397);
            this.prmLabelCityStateZip.Name = "prmLabelCityStateZip";
            this.prmLabelCityStateZip.Size = new System.Drawing.Size(201, 32);
            this.prmLabelCityStateZip.TabIndex = 7;
            this.prmLabelCityStateZip.Text = "State, City, Zip";
            this.prmLabelCityStateZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelAddress1
            // 
            this.prmLabelAddress1.AutoSize = true;
            this.prmLabelAddress1.Location = new System.Drawing.Point(17, 351);
            this.prmLabelAddress1.Name = "prmLabelAddress1";
            this.prmLabelAddress1.Size = new System.Drawing.Size(270, 32);
            this.prmLabelAddress1.TabIndex = 6;
            this.prmLabelAddress1.Text = "Address1, Address2";
            this.prmLabelAddress1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPrimaryAddress
            // 
            this.prmLabelPrimaryAddress.AutoSize = true;
            this.prmLabelPrimaryAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelPrimaryAddress.Location = new System.Drawing.Point(17, 306);
            this.prmLabelPrimaryAddress.Name = "prmLabelPrimaryAddress";
            this.prmLabelPrimaryAddress.Size = new System.Drawing.Size(247, 32);
            this.prmLabelPrimaryAddress.TabIndex = 5;
            this.prmLabelPrimaryAddress.Text = "Primary Address:";
            this.prmLabelPrimaryAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelExternalID
            // 
            this.prmLabelExternalID.AutoSize = true;
            this.prmLabelExternalID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelExternalID.Location = new System.Drawing.Point(17, 96);
            this.prmLabelExternalID.Name = "prmLabelExternalID";
            this.prmLabelExternalID.Size = new System.Drawing.Size(174, 32);
            this.prmLabelExternalID.TabIndex = 4;
            this.prmLabelExternalID.Text = "External ID:";
            this.prmLabelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelGender
            // 
            this.prmLabelGender.AutoSize = true;
            this.prmLabelGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelGender.Location = new System.Drawing.Point(17, 254);
            this.prmLabelGender.Name = "prmLabelGender";
            this.prmLabelGender.Size = new System.Drawing.Size(125, 32);
            this.prmLabelGender.TabIndex = 3;
            this.prmLabelGender.Text = "Gender:";
            this.prmLabelGender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelDOB
            // 
            this.prmLabelDOB.AutoSize = true;
            this.prmLabelDOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelDOB.Location = new System.Drawing.Point(17, 204);
            this.prmLabelDOB.Name = "prmLabelDOB";
            this.prmLabelDOB.Size = new System.Drawing.Size(194, 32);
            this.prmLabelDOB.TabIndex = 2;
            this.prmLabelDOB.Text = "Date of Birth:";
            this.prmLabelDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelMRN
            // 
            this.prmLabelMRN.AutoSize = true;
            this.prmLabelMRN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelMRN.Location = new System.Drawing.Point(17, 153);
            this.prmLabelMRN.Name = "prmLabelMRN";
            this.prmLabelMRN.Size = new System.Drawing.Size(90, 32);
            this.prmLabelMRN.TabIndex = 1;
            this.prmLabelMRN.Text = "MRN:";
            this.prmLabelMRN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelName
            // 
            this.prmLabelName.AutoSize = true;
            this.prmLabelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelName.Location = new System.Drawing.Point(17, 47);
            this.prmLabelName.Name = "prmLabelName";
            this.prmLabelName.Size = new System.Drawing.Size(103, 32);
            this.prmLabelName.TabIndex = 0;
            this.prmLabelName.Text = "Name:";
            this.prmLabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlRALMEFENPatientPickListcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabelMultiplePatients);
            this.Controls.Add(this.prmListBoxRALMEFENPatients);
            this.Controls.Add(this.prmGroupBoxPRMPatient);
            this.IsFormResizable = true;
            this.Name = "ControlRALMEFENPatientPickListcs";
            this.Size = new System.Drawing.Size(1689, 953);
            this.prmGroupBoxPRMPatient.ResumeLayout(false);
            this.prmGroupBoxPRMPatient.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    /// <summary>
    /// Pick list item: Name is the shown label and Value the registry id.
    /// </summary>
    public class PatientListBoxObject
    {
        /// <summary>
        /// Holds the multi-line summary built by LoadItems, with line breaks from AppendLine. The
        /// whole candidate is therefore one display string.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Set to the candidate's state registry id. This is the value a caller uses to know which
        /// registry record was chosen.
        /// </summary>
        public string Value { get; set; }
    }
}
