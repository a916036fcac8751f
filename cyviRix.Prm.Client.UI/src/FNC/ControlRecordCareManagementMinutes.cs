/*
 * Side panel that records the care management minutes for a visit note. InitParams stores the
 * note, and LoadData and SaveData both read its patient, visit and object context. LoadData finds
 * the patient's active accepted cases and enables only the care type boxes those cases match. It
 * then loads the visit's undeleted log row into the log field. SaveData writes back into that same
 * row, or creates one when there is none and minutes were entered.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Neo.Core;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// Side panel of the note logging the care management minutes (CCM, CPO, BHI) spent in this
    /// visit on a patient with an accepted care management case; the minutes are one
    /// PatientCareManagementLog row logged from the visit.
    /// </summary>
    public class ControlRecordCareManagementMinutes : PrmDOUserControl, IFNCSlider
    {
        // Care types of PatientCareManagement.CareTypeUid (the same values the attachment
        // approval message reads).
        private static readonly Guid CareTypeCCM = new Guid("14E95BCD-A9BC-41E4-9743-ECDBAD35FB6A");
        private static readonly Guid CareTypeCPO = new Guid("928A4F18-FF1F-4BBA-90D9-66AEE2233C9A");

        private IVisitNote visitNote;
        /// <summary>
        /// Row found by LoadData or created by SaveData; while null, SaveData decides whether a new
        /// row is needed.
        /// </summary>
        private PatientCareManagementLog log;
        private readonly NumericUpDown numericMinutes = new NumericUpDown();
        private readonly PrmCheckBox checkCCM = new PrmCheckBox();
        private readonly PrmCheckBox checkCPO = new PrmCheckBox();
        private readonly PrmCheckBox checkBHI = new PrmCheckBox();

        public ControlRecordCareManagementMinutes()
        {
            Label labelMinutes = new Label { Text = "Minutes", AutoSize = true, Dock = DockStyle.Top };
            this.numericMinutes.Maximum = 1440;
            this.numericMinutes.Dock = DockStyle.Top;
            this.checkCCM.Text = "CCM";
            this.checkCPO.Text = "CPO";
            this.checkBHI.Text = "BHI";
            // With Dock Top the control added last ends up topmost, so adding in reverse order
            // stacks the label, minutes, CCM, CPO and BHI from top to bottom.
            foreach (Control c in new Control[] { this.checkBHI, this.checkCPO, this.checkCCM, this.numericMinutes, labelMinutes })
            {
                c.Dock = DockStyle.Top;
                this.Controls.Add(c);
            }
            this.Name = "ControlRecordCareManagementMinutes";
            this.Enabled = false;
        }

        /// <summary>
        /// True when the patient has a care management case that is accepted, already effective and
        /// not expired.
        /// </summary>
        public static Task<bool> IsCPOCCMEnabled(Guid patientUid, ObjectContext objectContext)
        {
            // The query runs synchronously on the calling thread and its result is wrapped in an
            // already completed task.
            return Task.FromResult(GetActiveCases(patientUid, objectContext).Any());
        }

        private static PatientCareManagement[] GetActiveCases(Guid patientUid, ObjectContext objectContext)
        {
            // The time is captured once so the database filter and the expiration check compare
            // against the same instant.
            DateTime now = DateTime.Now;
            // Patient and effective date are filtered in the query; status and expiration are
            // filtered in memory, and a NeoDate.Null expiration counts as never expiring.
            return new PatientCareManagementFactory(objectContext).Find("PatientUid = {0} and EffectiveDate <= {1}", patientUid, now)
                .Cast<PatientCareManagement>()
                .Where(cm => cm.StatusUid == SystemGuid.CareManagementsStatusAccepted && (cm.ExpirationDate == NeoDate.Null || cm.ExpirationDate > now))
                .ToArray();
        }

        public int ImageIndex
        {
            get { return 51; }
        }

        public Crownwood.DotNetMagic.Docking.State State
        {
            get { return Crownwood.DotNetMagic.Docking.State.DockLeft; }
        }

        public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent, XmlElement dataXml)
        {
            // Only the note is kept; the other arguments are ignored.
            this.visitNote = visitNote;
        }

        /// <summary>Shows the minutes already logged from this visit; a care type is offered only when the patient has such a case.</summary>
        public override void LoadData()
        {
            PatientCareManagement[] cases = GetActiveCases(this.visitNote.PatientUid, this.visitNote.ObjectContext);
            // A box stays disabled unless some active case has its care type, though a checked
            // value from an existing log is still loaded below.
            this.checkCCM.Enabled = cases.Any(cm => cm.CareTypeUid == CareTypeCCM);
            this.checkCPO.Enabled = cases.Any(cm => cm.CareTypeUid == CareTypeCPO);
            this.checkBHI.Enabled = cases.Any(cm => cm.CareTypeUid == SystemGuid.BehavioralHealthIntegrationType);

            // A null IsDelete counts as not deleted, and only the first matching row for the visit
            // is used.
            this.log = new PatientCareManagementLogFactory(this.visitNote.ObjectContext)
                .Find("LoggedFromVisitUid = {0} AND (IsDelete = null OR IsDelete = 0)", this.visitNote.VisitUid)
                .Cast<PatientCareManagementLog>().FirstOrDefault();
            if (this.log != null)
            {
                // NumericUpDown throws when Value exceeds Maximum, so a stored value such as 1500
                // is shown as 1440.
                this.numericMinutes.Value = Math.Min(this.numericMinutes.Maximum, this.log.LogMinutes);
                this.checkCCM.Checked = this.log.IsCCM;
                this.checkCPO.Checked = this.log.IsCPO;
                this.checkBHI.Checked = this.log.IsBHI;
            }
            // Only the minutes box is made read-only; SaveData separately skips all writing for
            // read-only notes.
            this.numericMinutes.ReadOnly = this.visitNote.ReadOnly;
        }

        /// <summary>Writes the visit's minutes into its log row (made on the first minutes) in the note's context.</summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (this.visitNote == null || this.visitNote.ReadOnly)
            {
                // Returning true lets the note's save continue without writing anything.
                return true;
            }
            int minutes = (int)this.numericMinutes.Value;
            if (this.log == null)
            {
                if (minutes == 0)
                {
                    // With no existing row, zero minutes creates nothing, whereas an existing row
                    // is updated to zero rather than removed.
                    return true;
                }
                // The row is created in the note's own context, so it is saved or discarded
                // together with the note.
                this.log = this.visitNote.ObjectContext.CreateObject<PatientCareManagementLog>();
                this.log.PatientUid = this.visitNote.PatientUid;
                this.log.LoggedFromVisitUid = this.visitNote.VisitUid;
                // DateStarted is set only on creation, so later saves keep the first value.
                this.log.DateStarted = DateTime.Now;
            }
            Visit visit = this.visitNote.Visit;
            // The rendering provider is used when set; when it is Guid.Empty, the visit's provider
            // is used instead.
            this.log.ProviderUid = visit.RenderingProviderUid != Guid.Empty ? visit.RenderingProviderUid : visit.ProviderUid;
            this.log.LogDate = this.visitNote.VisitDate;
            this.log.LogMinutes = minutes;
            this.log.IsCCM = this.checkCCM.Checked;
            this.log.IsCPO = this.checkCPO.Checked;
            this.log.IsBHI = this.checkBHI.Checked;
            return true;
        }

        string IControl.Name
        {
            // Forwards to the control's own Name property.
            get { return this.Name; }
            set { this.Name = value; }
        }
    }
}
