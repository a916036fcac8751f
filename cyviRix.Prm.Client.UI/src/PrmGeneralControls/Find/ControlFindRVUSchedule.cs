/*
 * Find panel for RVU schedules built on the generic find, with no extra fields. Merging is refused
 * through the fee-schedule no-merge message. ModifyDialog opens the RVU values editor for an
 * existing or new schedule and hands the saved uid back.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FeeSchedule;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
    public class ControlFindRVUSchedule : ControlFindGeneric {
        private System.ComponentModel.Container components;

        #region Constructors

        public ControlFindRVUSchedule(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess)
            : base(findDBAccess) {
            InitializeComponent();
        }

        #endregion // Constructors

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        /// The result comes only from ShowMessageNoMerge called with "RVU"; neither guid is looked
        /// at.
        /// </summary>
        protected override bool CanMerge(System.Guid selectedGuid, System.Guid newGuid) {
            return ControlFindFeeSchedule.ShowMessageNoMerge(this, "RVU");
        }

        /// <summary>
        /// guidParm is the schedule uid itself. When no schedule matches it, a new one is created
        /// and edited instead.
        /// </summary>
        public override bool ModifyDialog(ref System.Guid guidParm) {
            using (ObjectContext context = Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                RVUScheduleFactory factory = new RVUScheduleFactory(context);
                RVUSchedule eoSchedule = factory.FindObject(guidParm);
                if (eoSchedule == null) {
                    /* no schedule object found; create new one */
                    eoSchedule = factory.CreateObject();
                }

                PrmDataObject doSchedule = new PrmDataObject(eoSchedule);

                using (
                    FormEdit formEdit = new FormEdit(this.XmlFindAttributes.UIName, doSchedule,
                        new ControlEditRVUScheduleValues())) {
                    if (formEdit.ShowDialog(Parent) == System.Windows.Forms.DialogResult.OK) {
                        if (this.XmlFindAttributes.GuidColumn != null &&
                            this.XmlFindAttributes.GuidColumn.Length > 0) {
                            // After OK, when a guid column is configured, its value from the
                            // edited object is written to both guidParm and GUID. Without one,
                            // guidParm is left as passed, but true is still returned.
                            guidParm =
                                GUID =
                                    doSchedule.GetGuid(this.XmlFindAttributes.GuidColumn);
                        }

                        return true;
                    }
                }
            }

            return false;
        }
    }
}
