using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// Generate Document: the user picks formatting models (document templates and CDA documents)
    /// and they are generated for the visit, or for the patient when no visit is open, and filed
    /// as the patient's attachments.
    /// </summary>
    public class ControlGeneratePatientDocument : PrmDOUserControl
    {
        private readonly PrmLabel labelTemplates = new PrmLabel { Text = "Documents", Location = new Point(8, 11), AutoSize = true };
        private readonly FindTextControl findTemplates = new FindTextControl { FindTableName = "ViewFindFormattingModelCDA", MultiSelect = true, Required = true, Location = new Point(90, 8), Size = new Size(330, 22) };
        private readonly Guid patientUid;
        private readonly Guid visitUid;

        public ControlGeneratePatientDocument(Guid patientUid, Guid visitUid)
        {
            this.patientUid = patientUid;
            this.visitUid = visitUid;
            findTemplates.Label = labelTemplates;
            Controls.AddRange(new Control[] { labelTemplates, findTemplates });
            Name = "ControlGeneratePatientDocument";
            Size = new Size(430, 40);
        }

        /// <summary>
        /// Shows the choice for the patient (and visit); the appointment opens no other root
        /// object, its documents are the patient's.
        /// </summary>
        public static void GenerateDocument(PrmForm parent, Guid patientUid, Guid visitUid, Guid appointmentUid)
        {
            using (var control = new ControlGeneratePatientDocument(patientUid, visitUid))
            using (var form = new FormEdit("Generate Document", Guid.Empty, control))
            {
                form.ShowDialog(parent);
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (findTemplates.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Select the documents to generate.", "Generate Document", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var models = ViewFindFormattingModelCDA.FormattingModelCDA.CreateFromFormattingTemplateUids(objectContext, findTemplates.SelectedGuids);
                bool forVisit = visitUid != Guid.Empty;
                var results = FormGenerateFromTemplate.GenerateFromTemplate(objectContext, models, forVisit ? "Visit" : "Patient",
                    new List<Guid> { forVisit ? visitUid : patientUid }, SystemGuid.AttachmentTypeGeneratedDocument, Guid.Empty, Guid.Empty);
                return results.IsGenerated;
            }
        }
    }
}
