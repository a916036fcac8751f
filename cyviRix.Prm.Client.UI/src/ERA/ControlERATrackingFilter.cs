/*
 * A search filter over received EDI responses; TrackERA opens it in a search form.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.ERA
{
    /// <summary>
    /// The received EDI responses (ERA transaction sets, ViewERATransactionSet), shown in FormSearch.
    /// </summary>
    public class ControlERATrackingFilter : ControlFilterBase
    {
        public ControlERATrackingFilter()
        {
            BusinessObject = typeof(ViewERATransactionSet).Name;
            ColumnDefinitionName = typeof(ViewERATransactionSet).Name;
            Name = "ControlERATrackingFilter";
        }

        public static void TrackERA(PrmForm owner)
        {
            // The search form is started by its type name on its own thread, given this filter's
            // type name and the window title.
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[] { typeof(ControlERATrackingFilter).FullName, "EDI Responses" });
        }
    }
}
