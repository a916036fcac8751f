/*
 * Adapts a PrmHistoryProblem to IConnectableListObject for the reconciliation select lists and
 * their links. The problem is fixed by the constructor and stored read-only. MyUid is copied from
 * it once and stays the same afterwards.
 */
using System;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmProblem;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList
{
    internal class CloPrmProblem : IConnectableListObject
    {
        #region Constructor

        /// <summary>
        /// Null throws ArgumentNullException. MyType is the wrapped type PrmHistoryProblem, not the
        /// wrapper type.
        /// </summary>
        public CloPrmProblem(PrmHistoryProblem prmHistoryProblem)
        {
            if (prmHistoryProblem == null)
            {
                throw new ArgumentNullException("prmHistoryProblem");
            }
            this.prmHistoryProblem = prmHistoryProblem;
            this.myUid = this.prmHistoryProblem.MyUid;
            this.MyType = typeof(PrmHistoryProblem);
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
                return this.prmHistoryProblem;
            }
        }

        /// <summary>
        /// MyUid of the linked object in the other list. GetList reads it when this object is on
        /// the left and treats Guid.Empty as no link.
        /// </summary>
        public Guid OtherListObjectUid { get; set; }

        public bool OtherListObjectModfied { get; set; }

        public Boolean IsReviewed { get; set; }

        public string GetTextStringForSelectBox()
        {
            if (this.prmHistoryProblem == null)
            {
                return "";
            }
            return this.prmHistoryProblem.GetAsTextString();
        }

        #endregion

        #region Private

        private readonly PrmHistoryProblem prmHistoryProblem;
        private readonly Guid myUid = Guid.Empty;

        #endregion
    }
}
