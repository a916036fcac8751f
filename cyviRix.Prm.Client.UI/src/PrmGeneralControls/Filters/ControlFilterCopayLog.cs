/*
 * Provides a search filter over copay records that uses the "ViewCopay" business object and column
 * definition. TrackCopayLog checks "copay" access, then starts FormSearch on a thread with this
 * filter's type name, the title "Copay Log" and an argument array holding a patient uid. When
 * loaded, the control clears itself unless a saved filter is selected, then preloads that patient
 * if one was given. GenerateQualifier turns the two date ranges and the chosen statuses into
 * conditions before the base class adds its own. Clicking a ReferenceNumber hyperlink opens the
 * matching deposit editor and then reruns the search.
 */
using System;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PaymentEntry;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    public partial class ControlFilterCopayLog : ControlFilterBase
    {
        /// <summary>
        /// Guid.Empty unless the Guid constructor set it; OnLoad uses it to preload the patient
        /// finder.
        /// </summary>
        private Guid patientUid;

        public ControlFilterCopayLog()
        {
            InitializeComponent();
            BusinessObject = "ViewCopay";
            ColumnDefinitionName = "ViewCopay";
            if (!DesignMode)
            {
                // Limits the status finder's ListMisc lookup to the CopayStatus list.
                _findStatus.ControlContext.Add("ListType", "CopayStatus");
            }
        }

        public ControlFilterCopayLog(Guid patientUid) : this()
        {
            this.patientUid = patientUid;
        }

        public static void TrackCopayLog(PrmForm owner)
        {
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "copay"))
            {
                return;
            }

            // Stays Guid.Empty when the owner is not a PrmDOForm, so the filter then opens with no
            // patient preset.
            Guid patientUid = Guid.Empty;
            var doform = owner as PrmDOForm;
            if (doform != null)
            {
                patientUid = doform.PatientUid;
            }

            PrmForm.StartThreadedForm(
                        "cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                        new object[] { "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterCopayLog", "Copay Log", new object[] { patientUid } });
        }

        protected override void OnLoad(EventArgs e)
        {
            if (Utility.IsDesignMode)
                return;
            base.OnLoad(e);

            // Reset the filter if a saved filter is not selected.
            if (!MyControlFilter.SavedFilterSelected)
                Clear();
            
            // Set patient if provided.
            if (patientUid != Guid.Empty)
            {
                // This runs after Clear, so the reset does not wipe out the preloaded patient.
                _findPatients.LoadData(patientUid);
            }
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            // Each bound is inclusive and optional; for example, a start date alone adds only
            // PaymentDate >= start.
            if (_timespanPaymentDate.StartDate.HasValue)
            {
                qualifier.AppendCondition("PaymentDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, _timespanPaymentDate.StartDate);
            }
            if (_timespanPaymentDate.EndDate.HasValue)
            {
                qualifier.AppendCondition("PaymentDate", DynamicQualifier.ComparisonType.LessThanOrEqual, _timespanPaymentDate.EndDate);
            }
            if (_timespanPostingDate.StartDate.HasValue)
            {
                qualifier.AppendCondition("GLDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, _timespanPostingDate.StartDate);
            }
            if (_timespanPostingDate.EndDate.HasValue)
            {
                qualifier.AppendCondition("GLDate", DynamicQualifier.ComparisonType.LessThanOrEqual, _timespanPostingDate.EndDate);
            }

            if (_findStatus.SelectedItems.Count > 0)
            {
                // The selected statuses are joined with Or, so picking two statuses matches rows
                // having either one.
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                foreach (SelectedItem selItem in _findStatus.SelectedItems)
                {
                    qualifier.AppendCondition("CopayStatus", DynamicQualifier.ComparisonType.Equal, selItem.Tag);
                }
                qualifier.EndGroupCondition();
            }

            base.GenerateQualifier(qualifier);
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            string colName = spread.GetColumnPropertyName(column);
            if (colName == "ReferenceNumber")
            {
				var copay = (IGeneralObject)spread.GetDataObjectForRow(row);
				object depositUid = copay.GetProperty("DepositUid");

				// Anything other than a Guid, null included, leaves the click with no effect.
				if (depositUid is Guid)
				{
                    var deposit = (new DepositFactory(objectContext)).FindObject((Guid)depositUid);
					// A deposit with a responsible party opens the ARP editor, and any other
					// deposit opens the Ins editor; the search then reruns to refresh the grid.
					if (deposit.ResponsibleParty != null)
					{
						ControlDepositARP.ModifyDeposit(ParentForm, (Guid)depositUid, true);
					}
					else
					{
						ControlDepositIns.ModifyDeposit(ParentForm, (Guid)depositUid, true);
					}
					MyControlFilter.PerformSearch();
				}
            }
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
