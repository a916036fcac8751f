/*
 * Adapts a ChartDocumentHistoryProblem to IConnectableListObject so it can sit in a select list
 * and be linked to an object in the other list. The wrapped problem is assigned through
 * MyContainedObject, which also copies its MyUid. Until then MyUid stays Guid.Empty.
 */
using System;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList
{
    internal class CloChartDocumentProblem : IConnectableListObject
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
                return this.chartDocumentHistoryProblem;
            }
            // The as cast turns null or a different type into no wrapped object, while MyType and
            // the uid keep their previous values. MyType is this wrapper's type.
            set
            {
                this.chartDocumentHistoryProblem = value as ChartDocumentHistoryProblem;
                if (this.chartDocumentHistoryProblem != null)
                {
                    this.MyType = typeof(CloChartDocumentProblem);
                    this.myUid = this.chartDocumentHistoryProblem.MyUid;
                }
            }
        }

        /// <summary>
        /// MyUid of the linked object in the other list; GetList ignores the value Guid.Empty.
        /// </summary>
        public Guid OtherListObjectUid { get; set; }

        public bool OtherListObjectModfied { get; set; }

        public string GetTextStringForSelectBox()
        {
            if (this.chartDocumentHistoryProblem == null)
            {
                return "TODO Remove This String!";
            }
            return this.chartDocumentHistoryProblem.GetAsTextString();
        }

        public Boolean IsReviewed { get; set; }

        #endregion

        #region Private

        private ChartDocumentHistoryProblem chartDocumentHistoryProblem;
        private Guid myUid = Guid.Empty;

        #endregion
    }
}
