/*
 * Builds the superbill editor around a ControlSuperbill that is handed to the FormEdit base. A
 * default-batch label and an information panel are stacked above it in the content panel, and a
 * superbill tool strip is added at the top. On load the information panel is bound to the data
 * object before the base load runs. The form then sets the caption from the superbill's patient,
 * shows the default batch's name, and enables Delete or Unlock Procedures according to whether the
 * superbill has claim procedures. The three refresh methods read the current superbill each time
 * they run, so calling them again updates the label and buttons.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    /// <summary>
    /// The superbill editor: the information panel above the superbill's status and procedures,
    /// with the superbill tool strip and the superbill's default batch shown beside it.
    /// </summary>
    public class FormSuperbill : FormEdit
    {
        public ControlSuperbill controlSuperbill;
        private readonly ControlSuperbillInformation controlSuperbillInformation;
        private readonly SuperbillToolbar superbillToolbar;
        private readonly PrmLabel labelDefaultBatch;

        public FormSuperbill(PrmDataObject dataObject)
            : this(dataObject, new ControlSuperbill())
        {
        }

        /// <summary>
        /// The private overload lets one new ControlSuperbill be passed to the base constructor and
        /// also kept in controlSuperbill.
        /// </summary>
        private FormSuperbill(PrmDataObject dataObject, ControlSuperbill control)
            : base("Superbill", dataObject, control)
        {
            controlSuperbill = control;
            controlSuperbillInformation = new ControlSuperbillInformation(true) { Dock = DockStyle.Top };
            labelDefaultBatch = new PrmLabel { Dock = DockStyle.Top, AutoSize = false, Height = 18 };
            superbillToolbar = new SuperbillToolbar();
            // Dock layout handles later-added controls first, so the information panel ends up
            // above the batch label. BringToFront on the filling superbill control makes it laid
            // out last, so it takes only the space left over.
            toolStripContainer.ContentPanel.Controls.Add(labelDefaultBatch);
            toolStripContainer.ContentPanel.Controls.Add(controlSuperbillInformation);
            toolStripContainer.TopToolStripPanel.Controls.Add(superbillToolbar);
            controlSuperbill.Dock = DockStyle.Fill;
            controlSuperbill.BringToFront();
        }

        public ControlSuperbillInformation ControlSuperbillInformation
        {
            get { return controlSuperbillInformation; }
        }

        private Superbill Superbill
        {
            // This is null when there is no data object or its GO is not a Superbill. Every use
            // below checks for that.
            get { return DataObject == null ? null : DataObject.GO as Superbill; }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The information panel is bound and loaded before base.OnLoad, so it already holds
            // data when the base load runs.
            if (DataObject != null)
            {
                controlSuperbillInformation.InitDOControl(DataObject);
                controlSuperbillInformation.LoadData();
            }
            base.OnLoad(e);
            // The caption names the superbill's patient, as checkout's names the appointment's.
            if (Superbill != null && Superbill.Patient != null)
                SetCaption("Superbill", Superbill.Patient.Caption);
            UpdateDefaultBatchLabel();
            SetButtonDeleteAttributes();
            SetButtonUnlockProcedureAttributes();
        }

        /// <summary>
        /// A superbill whose procedures were claimed is not deleted.
        /// </summary>
        public void SetButtonDeleteAttributes()
        {
            // With no superbill, both buttons end up disabled. Delete needs a superbill without
            // claim procedures, and Unlock needs one with them.
            superbillToolbar.Items["buttonDelete"].Enabled = Superbill != null && !Superbill.HasClaimProcedures;
        }

        /// <summary>
        /// Unlocking applies only to procedures already claimed.
        /// </summary>
        public void SetButtonUnlockProcedureAttributes()
        {
            superbillToolbar.Items["buttonUnlockProcedures"].Enabled = Superbill != null && Superbill.HasClaimProcedures;
        }

        public void UpdateDefaultBatchLabel()
        {
            Superbill superbill = Superbill;
            // Guid.Empty means there is no default batch, and the lookup is skipped. A null lookup
            // result also shows "(none)".
            ARBatch batch = superbill == null || superbill.DefaultBatchUid == Guid.Empty ? null
                : superbill.Context.GetObjectFromTable<ARBatch>(superbill.DefaultBatchUid);
            labelDefaultBatch.Text = batch == null ? "Default Batch: (none)" : "Default Batch: " + batch.Name;
        }
    }
}
