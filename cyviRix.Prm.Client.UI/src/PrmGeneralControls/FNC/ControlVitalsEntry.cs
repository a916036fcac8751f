/*
 * Hosts one ControlCustomObservationEntry that fills the control and passes each base-class hook
 * on to it. The read-only, label mode, label position and metric mode values are copied to the
 * inner control only outside design mode. Questions about data, such as whether any is entered and
 * which item uids are shown, are answered by the inner control. Loading passes the custom user uid
 * and readOnlyContext through, and the order uid goes on only when an observation order is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Observation
{
    /// <summary>
    /// The vital signs entry of the Vitals tab (and the custom observation editor's preview): the
    /// observation controls of a custom vitals layout, bound to the visit's (or the patient's)
    /// current observation order.
    /// </summary>
    public class ControlVitalsEntry : ControlObservationEntryBase
    {
        /// <summary>
        /// Created in the constructor; every override below works through this one child.
        /// </summary>
        private ControlCustomObservationEntry controlCustomObservationEntry;

        public ControlVitalsEntry()
        {
            this.controlCustomObservationEntry = new ControlCustomObservationEntry();
            // Layout is suspended while the child is docked and added; ResumeLayout(false) lifts
            // the suspension without forcing an immediate layout pass.
            this.SuspendLayout();
            this.controlCustomObservationEntry.Dock = DockStyle.Fill;
            this.controlCustomObservationEntry.Name = "controlCustomObservationEntry";
            this.Controls.Add(this.controlCustomObservationEntry);
            this.Name = "ControlVitalsEntry";
            this.ResumeLayout(false);
        }

        /// <summary>The observation group whose default settings the vitals tools offer.</summary>
        public string ObservationGroupName { get; set; } = "Vital Sign";

        /// <summary>Readings taken by a vitals device (only the saturation goes into the entry).</summary>
        public void SetVitals(VitalInfo vitalInfo)
        {
            controlCustomObservationEntry.SetVitals(vitalInfo);
        }

        protected override void SetupReadOnly()
        {
            // In the designer nothing is forwarded, so the inner control keeps its own settings
            // there.
            if (!DesignMode)
            {
                controlCustomObservationEntry.ReadOnly = _readOnly;
            }
        }

        protected override void SetupLabelMode()
        {
            if (!DesignMode)
            {
                controlCustomObservationEntry.LabelMode = _labelMode;
            }
        }

        protected override void SetupFindLabelPosition()
        {
            if (!DesignMode)
            {
                controlCustomObservationEntry.FindLabelPosition = _findLabelPosition;
            }
        }

        protected override void SetupMetricMode()
        {
            if (!DesignMode)
            {
                controlCustomObservationEntry.MetricEntryMode = _metricEntryMode;
            }
        }

        protected override bool GetHasData()
        {
            return controlCustomObservationEntry.HasData;
        }

        protected override void AssignObservationOrder()
        {
            // With no order set, the inner control keeps whatever order uid it already had.
            if (_observationOrder != null)
            {
                controlCustomObservationEntry.ObservationOrderUid = _observationOrder.ObservationOrderUid;
            }
        }

        protected override void LoadObservationControls(Guid observationCustomUserUid)
        {
            // readOnlyContext is the inherited flag, handed through unchanged so the loaded
            // controls follow it.
            controlCustomObservationEntry.LoadCustomControls(observationCustomUserUid, readOnlyContext);
        }

        protected override void RemoveObservationControls()
        {
            controlCustomObservationEntry.RemoveObservationControls();
        }

        protected override List<Guid> GetListObservationItemUid()
        {
            // Returns the list the inner control exposes, without filtering.
            return controlCustomObservationEntry.ListObservationItemUid;
        }
    }
}
