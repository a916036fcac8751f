/*
 * Generic find control whose designer binds the name box to the ConceptCode column.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindImmzReaction : ControlFindGeneric
    {
        public ControlFindImmzReaction(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }
    }
}
