using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// The find of providers: the person find (first and last name, external id).
    /// </summary>
    public class ControlFindProvider : ControlFindPerson
    {
        protected ControlFindProvider()
        {
        }

        public ControlFindProvider(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
        }
    }
}
