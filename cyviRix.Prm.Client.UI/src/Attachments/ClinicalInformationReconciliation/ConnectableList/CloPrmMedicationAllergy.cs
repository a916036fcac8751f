/*
 * Adapts a PrmHistoryMedicationAllergy to IConnectableListObject so it can be listed in a select
 * box and linked to an item in the other list. The allergy is given once to the constructor and
 * held read-only, with no setter on MyContainedObject. Its MyUid is copied at construction and
 * cannot change afterwards.
 */
using System;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmMedicationAllergy;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList
{
    internal class CloPrmMedicationAllergy : IConnectableListObject
    {
        #region Constructor

        /// <summary>
        /// Null is rejected with ArgumentNullException. MyType records the wrapped type
        /// PrmHistoryMedicationAllergy rather than this wrapper's type.
        /// </summary>
        public CloPrmMedicationAllergy(PrmHistoryMedicationAllergy prmHistoryMedicationAllergy)
        {
            if (prmHistoryMedicationAllergy == null)
            {
                throw new ArgumentNullException("prmHistoryMedicationAllergy");
            }
            this.prmHistoryMedicationAllergy = prmHistoryMedicationAllergy;
            this.myUid = this.prmHistoryMedicationAllergy.MyUid;
            this.MyType = typeof(PrmHistoryMedicationAllergy);
        }

        #endregion

        #region Public

        public Guid MyUid
        {
            get
            {
                return this.myUid;
            }
        }

        public Type MyType { get; set; }

        public object MyContainedObject
        {
            get
            {
                return this.prmHistoryMedicationAllergy;
            }
        }

        /// <summary>
        /// Uid of the linked object in the other list; GetList reads it from left-side objects and
        /// skips Guid.Empty.
        /// </summary>
        public Guid OtherListObjectUid { get; set; }

        public bool OtherListObjectModfied { get; set; }

        public string GetTextStringForSelectBox()
        {
            if (this.prmHistoryMedicationAllergy == null)
            {
                return "";
            }
            return this.prmHistoryMedicationAllergy.GetAsTextString();
        }

        public Boolean IsReviewed { get; set; }

        #endregion

        #region Private

        private readonly PrmHistoryMedicationAllergy prmHistoryMedicationAllergy;
        private readonly Guid myUid = Guid.Empty;

        #endregion
    }
}
