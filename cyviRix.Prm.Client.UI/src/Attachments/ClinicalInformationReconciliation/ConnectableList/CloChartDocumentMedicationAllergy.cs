/*
 * Adapts a ChartDocumentHistoryMedicationAllergy to IConnectableListObject for display in a select
 * list and for linking to the other list. The wrapped object is set through MyContainedObject,
 * which also takes over its MyUid. Before that, MyUid is Guid.Empty and the display text is empty.
 */
using System;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList
{
    internal class CloChartDocumentMedicationAllergy : IConnectableListObject
    {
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
                return this.chartDocumentHistoryMedicationAllergy;
            }
            // Because of the as cast, null or any other type clears the wrapped object but leaves
            // MyType and the uid as they were. MyType records this wrapper's type.
            set
            {
                this.chartDocumentHistoryMedicationAllergy = value as ChartDocumentHistoryMedicationAllergy;
                if (this.chartDocumentHistoryMedicationAllergy != null)
                {
                    this.MyType = typeof(CloChartDocumentMedicationAllergy);
                    this.myUid = this.chartDocumentHistoryMedicationAllergy.MyUid;
                }
            }
        }

        /// <summary>
        /// MyUid of the linked object in the other list; Guid.Empty means GetList draws no link
        /// from this object.
        /// </summary>
        public Guid OtherListObjectUid { get; set; }

        public bool OtherListObjectModfied { get; set; }

        /// <summary>
        /// Returns an empty string while nothing is wrapped, otherwise the wrapped object's own
        /// text.
        /// </summary>
        public string GetTextStringForSelectBox()
        {
            if (this.chartDocumentHistoryMedicationAllergy == null)
            {
                return "";
            }
            return this.chartDocumentHistoryMedicationAllergy.GetAsTextString();
        }

        public Boolean IsReviewed { get; set; }

        #endregion

        #region Private

        private ChartDocumentHistoryMedicationAllergy chartDocumentHistoryMedicationAllergy;
        private Guid myUid = Guid.Empty;

        #endregion
    }
}
