using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The faxes of the fax queue (ViewFaxQueue: each fax with its recipient, patient, user and status), shown in FormSearch
    /// by the side navigation's fax tracking.
    /// </summary>
    public class ControlFaxTrackingFilter : ControlFilterBase
    {
        public ControlFaxTrackingFilter()
        {
            BusinessObject = typeof(ViewFaxQueue).Name;
            ColumnDefinitionName = typeof(ViewFaxQueue).Name;
            Name = "ControlFaxTrackingFilter";
        }
    }
}
