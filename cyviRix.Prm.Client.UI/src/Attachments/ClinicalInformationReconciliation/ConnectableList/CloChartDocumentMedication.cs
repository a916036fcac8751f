/*
 * Adapts a ChartDocumentHistoryMedication to IConnectableListObject so it can be shown as a list
 * box item and linked to an item in the other list. The wrapped object comes in through the
 * MyContainedObject setter, which also copies its MyUid. Until then MyUid is Guid.Empty.
 */
using System;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocumentHistory;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList
{
    public class CloChartDocumentMedication : IConnectableListObject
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
                return this.chartDocumentHistoryMedication;
            }
            // The value is cast with as, so null or another type clears the wrapped object while
            // MyType and the uid keep their earlier values. MyType is set to this wrapper's own
            // type, not the wrapped type.
            set
            {
                this.chartDocumentHistoryMedication = value as ChartDocumentHistoryMedication;
                if (this.chartDocumentHistoryMedication != null)
                {
                    this.MyType = typeof(CloChartDocumentMedication);
                    this.myUid = this.chartDocumentHistoryMedication.MyUid;
                }
            }
        }

        /// <summary>
        /// Holds the MyUid of the linked object in the other list;
        /// ConnectableListRelationship.GetList treats Guid.Empty as no link.
        /// </summary>
        public Guid OtherListObjectUid { get; set; }

        public bool OtherListObjectModfied { get; set; }

        public string GetTextStringForSelectBox()
        {
            if (this.chartDocumentHistoryMedication == null)
            {
                return "TODO Remove This String!";
            }
            return this.chartDocumentHistoryMedication.GetAsTextString();
        }

        public Boolean IsReviewed { get; set; }

        #endregion

        #region Private

        private ChartDocumentHistoryMedication chartDocumentHistoryMedication;
        private Guid myUid = Guid.Empty;

        #endregion
    }
}
