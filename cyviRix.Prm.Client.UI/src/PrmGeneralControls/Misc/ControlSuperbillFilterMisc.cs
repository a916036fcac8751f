/*
 * Superbill search panel built on ControlFilterBase. Search criteria come from designer-bound find
 * controls plus two date-range pickers, which GenerateQualifier appends to the base qualifier.
 * Result rows open their superbill on hyperlink click and reload when a Superbill update arrives,
 * through the uid map from GetSubscribeBusinessObject. TrackSuperbill starts the tracking form
 * after an access check. ShowPatientSuperbills presets one patient through ControlFindArg and
 * UpdateUIWithControlFindArgs. Dispose unsubscribes from Superbill notifications.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public partial class ControlSuperbillFilterMisc : ControlFilterBase
    {
        /// <summary>
        /// Preset selections for the filter. A null collection leaves that picker's current
        /// selections untouched.
        /// </summary>
        public class ControlFindArg
        {
            public SelectedItemsCollection Patients;
            public bool LockPatients;
            public SelectedItemsCollection SuperbillStatus;
            public bool LockSuperbillStatus;
            public bool ShowReversedSuperbills = true;
        }

        private const string FORM_CAPTION_BASE = "Track Superbills";

        public ControlSuperbillFilterMisc()
        {
            InitializeComponent();

            // Both the queried business object and the column layout are keyed by the
            // ViewSuperbill type name.
            BusinessObject = typeof(ViewSuperbill).Name;
            ColumnDefinitionName = typeof(ViewSuperbill).Name;
        }

        #region Methods
        public static void TrackSuperbill(PrmForm owner)
        {
            // The form opens only if the access check for "tracksuperbills" passes; otherwise the
            // method returns with no further action.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "tracksuperbills"))
            {
                return;
            }
            PrmForm.StartThreadedForm("FormTracking",
                FORM_CAPTION_BASE,
                typeof(ControlSuperbillFilterMisc),
                null);
        }

        public static void ShowPatientSuperbills(PrmForm owner, Guid PatientUid)
        {
            // The context is disposed when the block ends, after the patient's person key and full
            // name have been copied into a plain SelectedItem.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                PatientFactory factory = new PatientFactory(context);
                Patient patient = factory.FindObject(PatientUid);
                ControlFindArg args = new ControlFindArg();
                args.Patients = new SelectedItemsCollection();
                SelectedItem selectedItem = new SelectedItem();
                // The selection key is the patient's PersonUid, not the PatientUid passed in.
                selectedItem.GuidKey = patient.PersonUid;
                selectedItem.Name = patient.Person.FullName;
                args.Patients.Add(selectedItem);
                ControlSuperbillFilterMisc control = new ControlSuperbillFilterMisc();
                control.UpdateUIWithControlFindArgs(args);
            }
        }

        public virtual void UpdateUIWithControlFindArgs(ControlFindArg args)
        {
            if (args == null)
            {
                return;
            }

            if (args.Patients != null)
            {
                // Clone fills the picker's own SelectedItems collection; ShowSelectedItems then
                // refreshes what the picker displays.
                args.Patients.Clone(_findPatient.SelectedItems);
                _findPatient.ShowSelectedItems();
            }
            // Set even when Patients is null, so a lock can apply to whatever the picker already
            // holds.
            _findPatient.Enabled = !args.LockPatients;

            // Status selections are applied the same way but are never locked.
            if (args.SuperbillStatus != null)
            {
                args.SuperbillStatus.Clone(_findStatus.SelectedItems);
                _findStatus.ShowSelectedItems();
            }
        }
        #endregion

        #region Event Handlers

        public override void FormSearchAfterCreateToolStrips()
        {
            // Create and attach a billing tool strip on the parent form if a billing app is enabled
            BillingToolStrip.ShowBillingToolbarIfEnabled(ParentForm, Guid.Empty, Guid.Empty);
        }

        protected override void OnLoad(EventArgs e)
        {
            // In the designer, neither the base load nor the status list load runs.
            if (DesignMode)
            {
                return;
            }

            base.OnLoad(e);

            _findStatus.LoadData(null, "Preliminary", null);
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            // Base conditions come first. Each range bound is added only when set, so a range with
            // only a StartDate yields a single greater-than-or-equal condition and no upper limit.
            base.GenerateQualifier(qualifier);

            if (_timespanServiceDate.StartDate != null)
                qualifier.AppendCondition("ServiceDateStart", DynamicQualifier.ComparisonType.GreaterThanOrEqual, _timespanServiceDate.StartDate);
            if (_timespanServiceDate.EndDate != null)
                qualifier.AppendCondition("ServiceDateStart", DynamicQualifier.ComparisonType.LessThanOrEqual, _timespanServiceDate.EndDate);

            if (_timespanLastFiled.StartDate != null)
                qualifier.AppendCondition("LastFiledDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, _timespanLastFiled.StartDate);
            if (_timespanLastFiled.EndDate != null)
                qualifier.AppendCondition("LastFiledDate", DynamicQualifier.ComparisonType.LessThanOrEqual, _timespanLastFiled.EndDate);
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            IEntityObject viewClaimReport = spread.GetDataObjectForRow(row);
            // The row's SuperbillUid property is unboxed straight to Guid and handed to
            // OpenSuperbill for the parent form.
            Guid superbillUid = (Guid)viewClaimReport.GetProperty("SuperbillUid");
            MainMenu.OpenSuperbill(ParentForm, superbillUid, false);
        }

        public override Dictionary<Type, Guid> GetSubscribeBusinessObject(object data)
        {
            // Data other than a ViewClaimReport falls back to the base map; otherwise the map has
            // one entry, Superbill to the row's SuperbillUid.
            ViewClaimReport viewClaimReport = data as ViewClaimReport;
            if (viewClaimReport == null)
                return base.GetSubscribeBusinessObject(data);

            Dictionary<Type, Guid> businessObjectList = new Dictionary<Type, Guid>();
            businessObjectList.Add(typeof(Superbill), viewClaimReport.SuperbillUid);
            return businessObjectList;
        }

        public override void BusinessObjectUpdated(Type type, Guid uid, object[] parms)
        {
            // Non-Superbill types are passed to the base handler, but the row scan below still
            // runs for them as well.
            if (!type.Equals(typeof(Superbill)))
            {
                base.BusinessObjectUpdated(type, uid, parms);
            }

            if (spread == null || spread.EntityList == null)
                return;

            // Every entry is cast to ViewClaimReport, and each row whose SuperbillUid equals uid
            // is reloaded in place.
            foreach (ViewClaimReport viewClaimReport in spread.EntityList)
            {
                if (viewClaimReport.SuperbillUid == uid)
                    viewClaimReport.Reload();
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Reads and writes the ID text box directly, with no trimming or validation.
        /// </summary>
        public string ExternalID
        {
            get
            {
                return _txtExternalID.Text;
            }
            set
            {
                _txtExternalID.Text = value;
            }
        }

        /// <summary>
        /// Returns the patient picker's SelectedGuid; how that is chosen among several selections
        /// is up to FindTextControl.
        /// </summary>
        public Guid FirstPatientUid
        {
            get
            {
                return _findPatient.SelectedGuid;
            }
        }

        #endregion

    }
}
