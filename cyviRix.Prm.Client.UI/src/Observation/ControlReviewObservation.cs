/*
 * Shows the recorded observations in one of two views, a flow sheet and a list, stacked in the
 * same space with only one visible at a time. Option setters and InitParms pass each value to both
 * views, so switching views keeps the settings. Reload needs InitDOControl and InitParms to have
 * run first. It queries observation orders into the data object's context, for one visit or for
 * the whole patient, and marks them loaded until the next InitParms or InitDOControl. It then
 * reloads both views. Selecting and printing go to whichever view is visible.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Observation
{
    /// <summary>
    /// Review of recorded observations, as a flow sheet (dates across) or a list, for one visit or
    /// (history view) for all of the patient's visits the user may see.
    /// </summary>
    public class ControlReviewObservation : PrmDOUserControl
    {
        private readonly ControlObservationFlow controlFlow = new ControlObservationFlow();
        private readonly ControlObservationList controlList = new ControlObservationList();
        private Guid patientUid;
        private Guid visitUid;
        /// <summary>
        /// Starts true to match the constructor, which leaves the flow view visible and hides the
        /// list.
        /// </summary>
        private bool reviewAsFlow = true;
        /// <summary>
        /// Cleared by InitDOControl and InitParms, so the next Reload queries the orders again.
        /// </summary>
        private bool ordersLoaded;

        public event EventHandler<EventObservationOrderArgs> ObservationOrderChanged;

        public ControlReviewObservation()
        {
            foreach (ControlObservationSpreadBase spread in new ControlObservationSpreadBase[] { this.controlFlow, this.controlList })
            {
                spread.Dock = DockStyle.Fill;
                // A change in either view is re-raised with this control as sender, so listeners
                // need to subscribe only here.
                spread.ObservationOrderChanged += (s, e) => this.ObservationOrderChanged?.Invoke(this, e);
                this.Controls.Add(spread);
            }

            this.controlList.Visible = false;
        }

        public bool IsHistoryView { get; set; }

        /// <summary>Visits whose observations are left out of the history view.</summary>
        public List<Guid> RestrictedVisitUids { get; set; }

        public bool ReviewAsFlow
        {
            get { return this.reviewAsFlow; }
            set
            {
                // The two Visible flags are set opposite, so only one view shows.
                this.reviewAsFlow = value;
                this.controlFlow.Visible = value;
                this.controlList.Visible = !value;
            }
        }

        public ReviewUnitOptions ReviewUnitOption
        {
            // The getters read the flow view only; the setters give both views the same value.
            get { return this.controlFlow.ReviewUnitOption; }
            set { this.controlFlow.ReviewUnitOption = value; this.controlList.ReviewUnitOption = value; }
        }

        public bool MetricEntryMode
        {
            get { return this.controlFlow.MetricEntryMode; }
            set { this.controlFlow.MetricEntryMode = value; this.controlList.MetricEntryMode = value; }
        }

        public bool WithPercent
        {
            get { return this.controlFlow.WithPercent; }
            set { this.controlFlow.WithPercent = value; this.controlList.WithPercent = value; }
        }

        public bool UseWHO
        {
            get { return this.controlFlow.UseWHO; }
            set { this.controlFlow.UseWHO = value; this.controlList.UseWHO = value; }
        }

        public int FlowDataColumnCount
        {
            // Comes from the flow view only, whichever view is showing.
            get { return this.controlFlow.FlowDataColumnCount; }
        }

        /// <summary>Both views are bound with this control (the base binds the child controls).</summary>
        public override void InitDOControl(PrmDataObject dataObject, bool bRecurse)
        {
            // Passes true for bRecurse in every call, whatever the caller gave.
            base.InitDOControl(dataObject, true);
            this.ordersLoaded = false;
        }

        public void InitParms(ObjectContextCache readOnlyContext, Guid patientUid, Guid visitUid)
        {
            InitParms(readOnlyContext, patientUid, visitUid, Guid.Empty);
        }

        public void InitParms(ObjectContextCache readOnlyContext, Guid patientUid, Guid visitUid, Guid primaryInsurancePayerUid)
        {
            this.patientUid = patientUid;
            this.visitUid = visitUid;
            this.ordersLoaded = false;
            // primaryInsurancePayerUid is Guid.Empty when called through the three-argument
            // overload.
            this.controlFlow.InitParms(readOnlyContext, visitUid, primaryInsurancePayerUid);
            this.controlList.InitParms(readOnlyContext, visitUid, primaryInsurancePayerUid);
        }

        public void InitParms(ObjectContextCache readOnlyContext, IVisitNote visitNote, Guid primaryInsurancePayerUid)
        {
            // Takes the patient and the visit from the note.
            InitParms(readOnlyContext, visitNote.PatientUid, visitNote.VisitUid, primaryInsurancePayerUid);
        }

        /// <summary>
        /// The observation items to show (the default setting's items, or the custom entry's).
        /// </summary>
        public void SetObservations(Guid observationDefaultSettingUid, List<Guid> observationItemUids)
        {
            // Both views get the same item list, with Guid.Empty as the second argument.
            this.controlFlow.SetObservations(observationItemUids, Guid.Empty);
            this.controlList.SetObservations(observationItemUids, Guid.Empty);
        }

        public void Reload()
        {
            Reload(false);
        }

        /// <summary>
        /// Reads the observation orders to review into the data object's context (once, or again
        /// when forced) and redraws both views.
        /// </summary>
        public void Reload(bool forceLoad)
        {
            // Without a data object there is no context to load into, so neither the orders nor
            // the views are reloaded.
            if (this.DataObject == null)
            {
                return;
            }

            if (forceLoad || !this.ordersLoaded)
            {
                DynamicQualifier qualifier = new DynamicQualifier();
                // The history view, or no visit set, reads the patient's orders across visits.
                // Each restricted visit adds one VisitUid not-equal condition. Otherwise only the
                // one visit's orders are read.
                if (this.IsHistoryView || this.visitUid == Guid.Empty)
                {
                    qualifier.AppendCondition("PatientUid", this.patientUid);
                    if (this.RestrictedVisitUids != null)
                    {
                        foreach (Guid restrictedVisitUid in this.RestrictedVisitUids)
                        {
                            qualifier.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.NotEqual, restrictedVisitUid);
                        }
                    }
                }
                else
                {
                    qualifier.AppendCondition("VisitUid", this.visitUid);
                }

                // The result is not kept; the call's effect is loading the matching orders into
                // the data object's context.
                new ObservationOrderFactory(this.DataObject.Context).Find(qualifier.Qualifer);
                this.ordersLoaded = true;
            }

            // Both views are reloaded, the hidden one too, so switching views shows current data.
            this.controlFlow.Reload();
            this.controlList.Reload();
        }

        public void SelectObservation(Guid observationOrderUid)
        {
            // Goes to the visible view only.
            if (this.reviewAsFlow)
                this.controlFlow.SelectObservation(observationOrderUid);
            else
                this.controlList.SelectObservation(observationOrderUid);
        }

        public void Print(bool preview)
        {
            if (this.reviewAsFlow)
                this.controlFlow.Print(preview);
            else
                this.controlList.Print(preview);
        }
    }
}
