/*
 * Search panel for states with name and abbreviation boxes. Name reads and writes the name box,
 * while the external id is only kept in a field with no control behind it.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindState : ControlFindBase
    {
        private string _externalIdText;

        public ControlFindState(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stored and returned unchanged; no box displays it.
        /// </summary>
        public override string ExternalIdText
        {
            get { return _externalIdText; }
            set { _externalIdText = value; }
        }

        public override string NameText
        {
            get { return prmTextBoxName.Text; }
            set { prmTextBoxName.Text = value; }
        }

        protected override Control NameControl
        {
            get { return prmTextBoxName; }
        }

        protected override Control ExternalIDControl
        {
            // Returns null because this panel has no external id box.
            get { return null; }
        }
    }
}
