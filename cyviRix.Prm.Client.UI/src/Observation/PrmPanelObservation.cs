/*
 * A panel that pushes its display settings (metric entry, label mode, find-label position,
 * read-only and the observation order) down to every IObservation control nested anywhere beneath
 * it, and answers questions about those controls as a group. Each setter stores its value only
 * when it changes and then calls PopulateProperties, which does nothing in design mode and
 * otherwise walks the whole child control tree inside a PrmSuspendLayout scope. The same recursive
 * walk is used to collect the item Guids of all observation controls and to test whether any of
 * them has data. The observation order is looked up from its Guid through a factory on
 * DataObject.Context and kept; its Guid reads as empty once that order's row is deleted or
 * detached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Observation
{
    [DesignTimeVisible(false)]
    public class PrmPanelObservation : PrmPanel
    {
        /// <summary>
        /// These two defaults must stay equal to the DefaultValue attributes on LabelMode and
        /// FindLabelPosition, or the designer will write out values that are really the defaults.
        /// </summary>
        private ObservationLabelMode _labelMode = ObservationLabelMode.Normal;
        private ObservationFindLabelPosition _findLabelPosition = ObservationFindLabelPosition.LabelInside;
        private bool _metricEntryMode;
        private bool _readOnly;
        /// <summary>
        /// Business object found by the ObservationOrderUid setter; it is the source of the Guid
        /// handed to each child observation control.
        /// </summary>
        private ObservationOrder _observationOrder;

        protected override void Dispose(bool disposing)
        {
            // Drops the cached order so the disposed panel no longer refers to it.
            _observationOrder = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Walks depth-first: a control's descendants are updated before the control itself. An
        /// IObservation control gets all five settings. A FindTextControl that is not an
        /// IObservation gets only its label position.
        /// </summary>
        private void PopulatePropertiesLoop(Control control)
        {
            foreach (Control ctr in control.Controls)
            {
                // As applicable, loop on child controls
                if (ctr.HasChildren)
                {
                    PopulatePropertiesLoop(ctr);
                }

                IObservation observationCtr = ctr as IObservation;
                if (observationCtr != null)
                {
                    observationCtr.MetricEntryMode = _metricEntryMode;
                    observationCtr.LabelMode = _labelMode;
                    observationCtr.FindLabelPosition = _findLabelPosition;
                    // Reads through the property, so a missing, deleted or detached order reaches
                    // the children as Guid.Empty.
                    observationCtr.ObservationOrderUid = ObservationOrderUid;
                    observationCtr.ReadOnly = _readOnly;
                }
                else
                {
                    FindTextControl findTextCtr = ctr as FindTextControl;
                    if (findTextCtr != null)
                    {
                        // The enum cast maps by underlying numeric value, so the members of
                        // ObservationFindLabelPosition and FindControlLabelPosition have to line
                        // up one for one.
                        findTextCtr.LabelPosition = (FindControlLabelPosition)_findLabelPosition;
                    }
                }
            }
        }

        [Category(" Dralano"),
        DefaultValue(false),
        Description("Gets or sets ReadOnly.")]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                // Assigning the current value returns here, so the child tree is not walked again.
                if (_readOnly == value)
                {
                    return;
                }
                _readOnly = value;
                PopulateProperties();
            }
        }

        /// <summary>
        /// Builds a new list on every read by walking the tree. It is hidden from the designer and
        /// from serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Guid> ListObservationItemUid => GetListObservationItemUid();

        private void PopulateProperties()
        {
            // In design mode the values are only stored. They reach the child controls at runtime,
            // when a setter next runs.
            if (DesignMode)
            {
                return;
            }

            using (new PrmSuspendLayout(this))
            {
                PopulatePropertiesLoop(this);
            }
        }

        /// <summary>
        /// Returns true as soon as any IObservation in the subtree reports HasData. Controls that
        /// do not implement IObservation are passed over.
        /// </summary>
        private bool GetHasDataLoop(Control control)
        {
            bool returnBool = false;

            foreach (Control ctr in control.Controls)
            {
                // As applicable, loop on child controls
                if (ctr.HasChildren)
                {
                    // A nested panel's answer is ORed in, so one true anywhere below is enough.
                    returnBool |= GetHasDataLoop(ctr);
                }

                // Are any on this panel HasData = true
                if (returnBool)
                {
                    // Once the result is true, this control's own check is skipped. Later siblings
                    // are still visited until the break below is reached.
                    continue;
                }

                IObservation observationCtr = ctr as IObservation;
                if (observationCtr == null
                    || !observationCtr.HasData)
                {
                    continue;
                }

                returnBool = true;
                break;
            }

            return returnBool;
        }

        /// <summary>
        /// Recomputed on every read by a full tree walk. Nothing is cached.
        /// </summary>
        public bool HasData => GetHasData();

        private bool GetHasData()
        {
            return GetHasDataLoop(this);
        }

        /// <summary>
        /// Appends Guids in depth-first order, with descendants before their parent. Duplicate
        /// Guids are all kept.
        /// </summary>
        private void GetListObservationItemUidLoop(Control control, List<Guid> list)
        {
            foreach (Control ctr in control.Controls)
            {
                // As applicable, loop on child controls
                if (ctr.HasChildren)
                {
                    GetListObservationItemUidLoop(ctr, list);
                }

                if (ctr is IObservation iObservation)
                {
                    list.Add(iObservation.ObservationItemUid);
                }
            }
        }

        private List<Guid> GetListObservationItemUid()
        {
            List<Guid> returnList = new List<Guid>();
            GetListObservationItemUidLoop(this, returnList);
            return returnList;
        }

        [Category(" Dralano"),
        DefaultValue(false),
        Description("Gets or sets the entry mode to metric.  Effects can only be seen at runtime.")]
        public bool MetricEntryMode
        {
            get { return _metricEntryMode; }
            set
            {
                if (_metricEntryMode == value)
                {
                    return;
                }
                _metricEntryMode = value;
                PopulateProperties();
            }
        }

        [DefaultValue(ObservationLabelMode.Normal),
        Description("Gets or sets shown label mode.  \"NoLabel\", \"HyperLink\" or \"Normal\".  Effects can only be seen at runtime.")]
        public ObservationLabelMode LabelMode
        {
            get => _labelMode;
            set
            {
                if (_labelMode == value)
                {
                    return;
                }
                _labelMode = value;
                PopulateProperties();
            }
        }

        [Category(" Dralano"),
        Description("Gets or sets the FindLabelPosition for the find control. Default is \"LabelInside\".  Effects can only be seen at runtime."),
        DefaultValue(ObservationFindLabelPosition.LabelInside)]
        public ObservationFindLabelPosition FindLabelPosition
        {
            get => _findLabelPosition;
            set
            {
                if (_findLabelPosition == value)
                {
                    return;
                }
                _findLabelPosition = value;
                PopulateProperties();
            }
        }

        [Category(" Dralano")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid ObservationOrderUid
        {
            get
            {
                // Gives Guid.Empty when no order is loaded or its row is deleted or detached, so
                // no value is read from such a row.
                if (_observationOrder == null
                    || _observationOrder.Row.RowState == DataRowState.Deleted
                    || _observationOrder.Row.RowState == DataRowState.Detached)
                {
                    return Guid.Empty;
                }

                return _observationOrder.ObservationOrderUid;
            }
            set
            {
                // In design mode a value assigned here is dropped and the order is not loaded.
                if (DesignMode)
                {
                    return;
                }
                // Compares against the getter, not the stored object. Setting the same Guid again
                // does not fetch again, and setting Guid.Empty while nothing is loaded does
                // nothing.
                if (ObservationOrderUid == value)
                {
                    return;
                }
                ObservationOrderFactory factory = new ObservationOrderFactory(DataObject.Context);
                // If FindObject returns null, the getter then yields Guid.Empty and the children
                // receive that.
                _observationOrder = factory.FindObject(value);
                PopulateProperties();
            }
        }
    }
}
