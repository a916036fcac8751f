/*
 * Find panel for document batches with ID and Description text boxes and a created-date range.
 * These are bound by ColumnName and ControlContextKey in InitializeComponent, so the class itself
 * adds no qualifier logic.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindDocumentBatch : ControlFindBase
    {
        private PrmLabel labelDescription;
        private PrmLabel lableID;
        private PrmTextBox textDocumentBatchUid;
        private PrmLabel labelCreatedDate;
        private ControlTimespan CreatedDate;
        private PrmTextBox textDescription;

        public ControlFindDocumentBatch(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        public override string ExternalIdText
        {
            get { return ""; }
            set { }
        }

        public override string NameText
        {
            get { return ""; }
            set { }
        }

        /// <summary>
        /// No name or external id control exists here, so both overrides return null and the
        /// matching text properties return empty strings.
        /// </summary>
        protected override Control NameControl
        {
            get { return null; }
        }

        protected override Control ExternalIDControl
        {
            get { return null; }
        }

        private void prmLabel1_Click(object sender, EventArgs e)
        {
        }
    }
}
