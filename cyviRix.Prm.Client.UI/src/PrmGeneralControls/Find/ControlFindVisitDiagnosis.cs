/*
 * Find panel for visit diagnoses with no name or external id input. Both texts always read as
 * empty and ignore assignments, and the panel reports that search and clear buttons are not shown.
 */
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindVisitDiagnosis : ControlFindBase
    {
        public ControlFindVisitDiagnosis()
        {
            InitializeComponent();
        }

        public ControlFindVisitDiagnosis(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any value set here is discarded, so base code that reads NameText always gets an empty
        /// string.
        /// </summary>
        public override string NameText
        {
            get
            {
                return "";
            }
            set
            {

            }
        }

        public override string ExternalIdText
        {
            get
            {
                return "";
            }
            set
            {

            }
        }

        public override bool ShowSearchClearButtons
        {
            get
            {
                return false;
            }
        }
    }
}
