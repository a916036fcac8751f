/*
 * Binds a search filter over ViewPatientCareManagementReview for all patients, with no extra
 * qualifier, and CareManagementReviewFilters opens FormSearch around it with the Care Management
 * Review caption.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The care management of all patients to review (ViewPatientCareManagementReview), shown in
    /// FormSearch.
    /// </summary>
    public class ControlCareManagementReviewFilter : ControlFilterBase
    {
        public ControlCareManagementReviewFilter()
        {
            BusinessObject = typeof(ViewPatientCareManagementReview).Name;
            ColumnDefinitionName = typeof(ViewPatientCareManagementReview).Name;
            Name = "ControlCareManagementReviewFilter";
        }

        public static void CareManagementReviewFilters(PrmForm owner)
        {
            // The filter is named by its full type name as a string; unlike the per-patient
            // filter, no argument array is passed.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlCareManagementReviewFilter", "Care Management Review");
        }
    }
}
