/*
 * Adds no filtering of its own: both constructors only lay out the inherited find fields, so
 * searches use the base class conditions unchanged.
 */
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
    public partial class ControlFindUserDefinedDrug : ControlFindGeneric
    {
        public ControlFindUserDefinedDrug() : base()
        {
            InitializeComponent();
        }
        public ControlFindUserDefinedDrug(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }
    }
}
