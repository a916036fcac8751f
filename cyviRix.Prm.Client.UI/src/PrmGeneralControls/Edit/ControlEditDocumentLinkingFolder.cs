/*
 * Edits a document-linking folder list entry, adding a delete-or-move choice for imported files to
 * the base generic list editor. LoadData maps the business object's DeleteImportedFiles flag onto
 * two radio buttons, and SaveData writes the Delete button back before the base save runs. Once
 * the control loads, it hooks its parent form so that closing after a save sends an update
 * notification.
 */
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlEditDocumentLinkingFolder : ControlGenericList
    {
        #region Fields

        protected PrmNumericUpDown textMaxRows;
        protected PrmLabel labelMaxRows;
        private PrmLabel labelAfterImporting;
        private PrmRadioButton radioButtonDelete;
        private PrmRadioButton radioButtonMove;
        private PrmLabel labelDefaultDocName;
        private PrmCheckBox chkBoxDefaultApprovalMsg;
        private PrmTextBox textBoxDefaultDocName;

        #endregion

        #region Constructors

        public ControlEditDocumentLinkingFolder()
        {
            InitializeComponent();
        }
        
        #endregion

        #region Methods

        public override void LoadData()
        {
            base.LoadData();

            // If the data object is not this type, the radio buttons keep their designer state,
            // with Move checked.
            ListDocumentLinkingFolderType folderType = DataObject.EO as ListDocumentLinkingFolderType;
            if (folderType != null)
            {
                radioButtonDelete.Checked = folderType.DeleteImportedFiles;
                // Both buttons mirror the one flag: Delete when it is true, Move otherwise.
                radioButtonMove.Checked = !folderType.DeleteImportedFiles;
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck) 
        {
            ListDocumentLinkingFolderType folderType = DataObject.EO as ListDocumentLinkingFolderType;

            if (folderType != null)
            {
                // Only the Delete state is stored, since Move is its complement; it is set before
                // base.SaveData so the object carries it when saved.
                folderType.DeleteImportedFiles = radioButtonDelete.Checked;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, no parent form handler is attached.
            if (DesignMode)
                return;

            PrmDOForm frm = ParentDOForm;
            if (null != frm)
            {
                frm.ClosingAfterSave += new System.EventHandler(frm_ClosingAfterSave);
            }
        }

        private void frm_ClosingAfterSave(object sender, System.EventArgs e)
        {
            // Raises an update for the UnlinkedDocumentLinkingLock type with Guid.Empty rather
            // than a specific object id.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(UnlinkedDocumentLinkingLock), System.Guid.Empty);
        }
    }
}
