/*
 * Edits the providers on the superbill of the note's visit through an embedded visit-info editor,
 * and reports user edits through ItemSelectedChanged. InitParams must run before LoadData, which
 * looks up the visit's superbill and binds the editor to it. SaveData only writes the editor's
 * values into the superbill object. SaveSuperbill, which the patient toolbar calls, also commits
 * the superbill's context. Without a superbill, or on a read-only note, the panel is disabled and
 * saving does nothing.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// Side panel of the note with the providers of the visit's superbill (claiming, rendering and
    /// referring provider, service site, financial center) in the visit-information editor. A
    /// changed choice is raised as ItemSelectedChanged; without a superbill the panel is disabled.
    /// </summary>
    public class ControlVisitSuperbillProvider : PrmDOUserControl, IFNCSlider
    {
        private readonly ControlVisitInfo controlVisitInfo = new ControlVisitInfo();
        private IVisitNote visitNote;
        private Superbill superbill;

        public event EventHandler ItemSelectedChanged;

        public ControlVisitSuperbillProvider()
        {
            this.controlVisitInfo.Dock = DockStyle.Fill;
            // Needed so that the editor raises ModifiedChanged, which is how edits reach
            // ItemSelectedChanged.
            this.controlVisitInfo.AllowModifiedEvent = true;
            this.controlVisitInfo.ModifiedChanged += new EventHandler(this.controlVisitInfo_ModifiedChanged);
            this.Controls.Add(this.controlVisitInfo);
            this.Name = "ControlVisitSuperbillProvider";
        }

        private void controlVisitInfo_ModifiedChanged(object sender, EventArgs e)
        {
            // Fires only when Modified turns true, so the resets after loading and saving raise
            // nothing.
            if (this.controlVisitInfo.Modified && this.ItemSelectedChanged != null)
            {
                this.ItemSelectedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The patient toolbar's price estimator runs on the visit's superbill, so the providers
        /// chosen here are saved before it opens.
        /// </summary>
        public void SetPatientToolStrip(PatientToolStrip patientToolStrip)
        {
            patientToolStrip.SetSaveFncForSuperbill(this.SaveSuperbill);
        }

        private bool SaveSuperbill()
        {
            if (!SaveData(false))
            {
                return false;
            }
            // SaveData leaves changes pending in the context. They are committed here only when
            // the context reports any.
            if (this.superbill != null && this.superbill.Context.HasChanges)
            {
                this.superbill.Context.SaveChanges();
            }
            return true;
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
            this.visitNote = visitNote;
        }

        public override void LoadData()
        {
            // The first superbill whose VisitUid matches is used. With none, the result is null
            // and the panel stays disabled.
            this.superbill = new SuperbillFactory(this.visitNote.ObjectContext).FindFirst("VisitUid = {0}", this.visitNote.VisitUid);
            this.Enabled = this.superbill != null && !this.visitNote.ReadOnly;
            if (this.superbill != null)
            {
                this.controlVisitInfo.InitDOControl(new PrmDataObject(this.superbill));
                this.controlVisitInfo.LoadData();
                // Cleared after loading so that filling the editor does not count as an edit.
                this.controlVisitInfo.Modified = false;
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Nothing to save counts as success, so callers such as SaveSuperbill go on.
            if (this.superbill == null || !this.Enabled || !this.controlVisitInfo.Modified)
            {
                return true;
            }
            if (!this.controlVisitInfo.SaveData(bBypassRequiredCheck))
            {
                return false;
            }
            // Cleared so that a later save skips the editor until the user edits again.
            this.controlVisitInfo.Modified = false;
            return true;
        }

        string IControl.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }
    }
}
