/*
 * Edit control for a care-management record of the GUIDE care type, optionally pinned to one
 * patient. Loading fetches the record graph by uid, then, when a patient is pinned, fixes and
 * hides the patient picker and fills the diagnosis picker from the record's linked diagnoses.
 * Saving first asks for confirmation when the patient has no GUIDE payer, then stamps the care
 * type and syncs the diagnosis links with the picker before the base save runs. forPatientUid, set
 * only by the second constructor, is shared by load, save and diagnosis loading.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlCareManagementGUIDE : PrmDOFormEditControl
    {
        /// <summary>
        /// Guid.Empty means no pinned patient; the patient picker then stays visible and diagnoses
        /// are matched against the record's own PatientUid.
        /// </summary>
        private Guid forPatientUid = Guid.Empty;

        public ControlCareManagementGUIDE()
        {
            InitializeComponent();

            // The consent picker's list filter is added only at run time, narrowing its ListMisc
            // lookup to the yes/no option list type.
            if (!DesignMode)
            {
                findControlConsent.ControlContext.Add("ListType", ListMisc.ListType_YesNoOption);
            }
        }

        /// <summary>
        /// Chaining to the parameterless constructor runs InitializeComponent and the consent
        /// filter before the patient is pinned.
        /// </summary>
        public ControlCareManagementGUIDE(Guid inPatientUid)
            : this()
        {
            forPatientUid = inPatientUid;
        }

        /// <summary>
        /// This form has no name text box, so null is returned.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        /// <summary>
        /// This form has no user-defined check box, so null is returned.
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

        public override PrmDataObject LoadDataObject(ObjectContext objectContext, string storedProcedure, Type businessObjectType, Guid guid)
        {
            // An empty uid returns null without fetching anything.
            if (guid == Guid.Empty)
            {
                return null;
            }
            var go = objectContext.FetchObjectGraph<IEntityObject>("LoadPatientCareManagement", guid);
            return new PrmDataObject(go);
        }

        /// <summary>
        /// Order matters: a missing graph or a declined payer check returns false before anything
        /// is changed, and the diagnosis links are synced before base.SaveData so they go out in
        /// the same save.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            var patientCareManagement = (PatientCareManagement)DataObject.GO;
            if (patientCareManagement == null)
            {
                return false;
            }

            if (!ValidateThatInsuranceHasGUIDEPayer(patientCareManagement.Context, forPatientUid)) { return false; }

            patientCareManagement.CareTypeUid = SystemGuid.CareManagementGUIDEType;
            savePatientCareManagementDiagnosis();
            return base.SaveData(bBypassRequiredCheck);
        }

        public override void LoadData()
        {
            // base.LoadData runs first so DataObject is populated before the pinned patient and
            // diagnoses are applied.
            base.LoadData();

            if (forPatientUid != Guid.Empty)
            {
                findControlPatient.SelectedGuid = forPatientUid;
                findControlPatient.ControlContext.Add("PatientUid", forPatientUid);
                findControlPatient.ReadOnly = true;
                // The patient's name is looked up so the hidden picker still holds a named
                // selection and the label can show it.
                var patientFactory = new PatientFactory(Context);
                var patient = patientFactory.FindObject(forPatientUid);
                var selectedItem = new SelectedItem();
                selectedItem.GuidKey = patient.PersonUid;
                selectedItem.Name = patient.Person.FullName;
                var collection = new SelectedItemsCollection();
                collection.Add(selectedItem);
                collection.Clone(findControlPatient.SelectedItems);
                findControlPatient.ShowSelectedItems();
                findControlPatient.Visible = false;
                patientLabel.Text = "For Patient " + patient.Person.FullName;
                // Filters the diagnosis lookup to the pinned patient.
                findControlDiagnosis.ControlContext.Add("PatientUid", forPatientUid);
            }

            loadPatientCareManagementDiagnosis();
        }

        /// <summary>
        /// Returns true at once when a GUIDE payer exists; otherwise only an OK answer lets the
        /// caller continue. With hideDialogForTesting set, no dialog is shown and the result stays
        /// Cancel, so it returns false.
        /// </summary>
        static public bool ValidateThatInsuranceHasGUIDEPayer(ObjectContext objectContext, Guid patientUid, bool hideDialogForTesting = false)
        {
            var hasPayer = PatientCareManagementService.InsuranceHasGUIDEPayer(objectContext, patientUid);
            if (hasPayer)
            {
                return true;
            }

            string sCaption = "GUIDE Plans Check";
            string sMessage = "There are no active GUIDE Plans for this patient. Do you wish to continue?";

            var result = System.Windows.Forms.DialogResult.Cancel;

            if (!hideDialogForTesting)
            {
                result = MessageBox.Show(sMessage, sCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            }
            return (result == DialogResult.OK);
        }

        /// <summary>
        /// Diffs the saved links against the picker. For example, links {A, B} with selection {B,
        /// C} add C, remove and delete A, and leave B untouched; equality is decided by
        /// ContainedInList.
        /// </summary>
        private void savePatientCareManagementDiagnosis()
        {
            var careManagement = (PatientCareManagement)DataObject.GO;

            // The links are copied into a list first, so the removal loop walks the copy while
            // removing from the relation collection.
            var initialDiagnoses = new List<IDiagnosis>();
            foreach (var item in careManagement.RelPatientCareManagementDiagnosisPatientCareManagement)
            {
                initialDiagnoses.Add(item);
            }

            var currentDiagnoses = new List<IDiagnosis>();
            var diagFactory = new ViewFindActiveDxFactory(careManagement.Context);

            foreach (SelectedItem item in findControlDiagnosis.SelectedItems)
            {
                // Items with an empty key, or with no ViewFindActiveDx row for that key, are left
                // out of the current set.
                if (item.GuidKey != Guid.Empty)
                {
                    var dxItem = (ViewFindActiveDx)diagFactory.FindObject(item.GuidKey);
                    if (dxItem != null) { currentDiagnoses.Add(dxItem); }
                }
            }

            //Add
            foreach (IDiagnosis selectedItem in currentDiagnoses)
            {
                if (!selectedItem.ContainedInList(initialDiagnoses))
                {
                    var patientCareManagementRelDiagnosis = new RelPatientCareManagementDiagnosisFactory(careManagement.Context).CreateObject();
                    patientCareManagementRelDiagnosis.PatientCareManagementUid = careManagement.PatientCareManagementUid;
                    patientCareManagementRelDiagnosis.MapTo(selectedItem);
                    careManagement.RelPatientCareManagementDiagnosisPatientCareManagement.Add(patientCareManagementRelDiagnosis);
                }
            }

            //Remove
            foreach (IDiagnosis initialItem in initialDiagnoses)
            {
                if (!initialItem.ContainedInList(currentDiagnoses))
                {
                    // The cast holds because every initial item came from the relation collection.
                    var relPatientCareManagementDiagnosis = (RelPatientCareManagementDiagnosis)initialItem;
                    careManagement.RelPatientCareManagementDiagnosisPatientCareManagement.Remove(relPatientCareManagementDiagnosis);
                    relPatientCareManagementDiagnosis.Delete();
                }
            }
        }

        private void loadPatientCareManagementDiagnosis()
        {
            var careManagement = (PatientCareManagement)DataObject.GO;
            // Opened without a patient, the control matches by the record's own patient.
            var patientUid = forPatientUid != Guid.Empty ? forPatientUid : careManagement.PatientUid;
            // Each linked diagnosis is shown only if one matching history row is found; links
            // without a match are not added to the picker.
            foreach (IDiagnosis relItem in careManagement.RelPatientCareManagementDiagnosisPatientCareManagement)
            {
                var spec = new FetchSpecification(typeof(PatientProblemDiagnosisHistory));
                // Diagnoses are matched by their code pair within the record's patient. Only
                // active, undeleted, current history rows count, and rows that are patient
                // problems do not.
                spec.Qualifier = Qualifier.Format("PatientUid={0} AND Code9={1} AND Code10={2} AND IsCurrentHistoryRow=true AND ProblemStatus.ActiveStatus=true AND IsDelete=false AND IsPatientProblem=false",
                                                  patientUid, relItem.Code9, relItem.Code10);
                spec.SortOrderings = new PropertyComparer[]
                {
                    new PropertyComparer("PatientProblemDiagnosisHistory", SortDirection.Ascending)
                };
                // With the ascending sort, the limit keeps only the first matching row.
                spec.FetchLimit = 1;

                var pdh = careManagement.Context.GetObject<PatientProblemDiagnosisHistory>(spec);
                if (pdh != null)
                {
                    var selectedItem = new SelectedItemDiagnosis(pdh);
                    // The key is the history row uid, which is what
                    // savePatientCareManagementDiagnosis later looks up in ViewFindActiveDx.
                    selectedItem.GuidKey = pdh.PatientProblemDiagnosisHistoryUid;
                    findControlDiagnosis.SelectedItems.Add(selectedItem);
                }
            }
            // The display is refreshed once, after all matches have been added.
            findControlDiagnosis.ShowSelectedItems(true, null);
        }
    }
}
