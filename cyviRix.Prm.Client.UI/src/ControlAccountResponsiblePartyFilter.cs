/*
 * Sets up a search filter whose business object and column definitions are both named after
 * ViewCollectionsAccountResponsiblePartySearch. The static method opens FormSearch on its own
 * thread with this filter.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// The responsible parties with balances in collections (ViewCollectionsAccountResponsiblePartySearch),
    /// shown in FormSearch.
    /// </summary>
    public class ControlAccountResponsiblePartyFilter : ControlFilterBase
    {
        public ControlAccountResponsiblePartyFilter()
        {
            BusinessObject = typeof(ViewCollectionsAccountResponsiblePartySearch).Name;
            ColumnDefinitionName = typeof(ViewCollectionsAccountResponsiblePartySearch).Name;
            Name = "ControlAccountResponsiblePartyFilter";
        }

        public static void ShowAccountResponsiblePartyFilter(PrmForm owner)
        {
            // FormSearch is started by its full type name, with the filter's full type name and
            // the window title as arguments.
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[] { typeof(ControlAccountResponsiblePartyFilter).FullName, "Responsible Parties in Collections" });
        }
    }
}
