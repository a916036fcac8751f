using System.Collections.Generic;
using System.Drawing;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    partial class ControlVaccineCard
    {
        /// <summary>
        /// Shown in a vaccine or vaccine type cell that has no value.
        /// </summary>
        private const string NODATASPECIFIED = "Not Specified";

        private System.ComponentModel.IContainer components = null;
        private PrmSpreadSingleSheet vaccSpread;

        private IVisitNoteBase visitNote;
        private Visit visit;
        private Patient patient;
        private ObjectContext objContext;
        private PracticeSettings practiceSettings;
        private ListVaccineAdmin currentVaccineAdmin;
        private IEntityObjectList<VaccineAdminItem> configuredVaccinesOnCard;
        private readonly List<ImmunizationHistory> historyOnCard = new List<ImmunizationHistory>();
        private readonly IRecordDisclosureAuditCreator recordDisclosureAuditCreator = new RecordDisclosureAuditCreator();
        private SortDirection sortDir = SortDirection.Descending;
        private bool spreadInitialized;
        private bool vxuPartnerExists;
        private bool showStrikeOuts;
        private bool hideVacant;
        private bool showTimeColumn;
        private bool allowEditsOnCompletedNote;
        private Font strikeoutFont;

        public ControlVaccineCard()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                strikeoutFont?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vaccSpread = new PrmSpreadSingleSheet();
            this.SuspendLayout();
            // 
            // vaccSpread
            // 
            this.vaccSpread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vaccSpread.Location = new System.Drawing.Point(0, 0);
            this.vaccSpread.Name = "vaccSpread";
            this.vaccSpread.Size = new System.Drawing.Size(800, 400);
            this.vaccSpread.TabIndex = 0;
            this.strikeoutFont = new Font(this.Font, FontStyle.Strikeout);
            // 
            // ControlVaccineCard
            // 
            this.Controls.Add(this.vaccSpread);
            this.Name = "ControlVaccineCard";
            this.Size = new System.Drawing.Size(800, 400);
            this.ResumeLayout(false);
        }
    }
}
