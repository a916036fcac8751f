using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// The find of an ANSI code list: the list find (name and external id). Its rows are edited
    /// in ControlANSIList (see ControlFindBase.GetModifyDialogType).
    /// </summary>
    public class ControlFindANSI : ControlFindGeneric
    {
        protected ControlFindANSI()
        {
        }

        public ControlFindANSI(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
        }
    }
}
