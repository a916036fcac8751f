/*
 * Adapts a PrmHistoryMedication to IConnectableListObject for display and linking in the
 * reconciliation lists. Unlike the chart-document wrappers, the wrapped object is fixed by the
 * constructor and cannot be replaced. MyUid therefore stays equal to its MyUid for the wrapper's
 * lifetime.
 */
using System;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmMedication;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList
{
    internal class CloPrmMedication : IConnectableListObject
    {
        #region Constructor

        /// <summary>
        /// Rejects null with ArgumentNullException. MyType is set to the wrapped type
        /// PrmHistoryMedication, whereas the chart-document wrappers store their own wrapper type.
        /// </summary>
        public CloPrmMedication(PrmHistoryMedication prmHistoryMedication)
        {
            if (prmHistoryMedication == null)
            {
                throw new ArgumentNullException("prmHistoryMedication");
            }
            this.prmHistoryMedication = prmHistoryMedication;
            this.myUid = this.prmHistoryMedication.MyUid;
            this.MyType = typeof(PrmHistoryMedication);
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
                return this.prmHistoryMedication;
            }
        }

        /// <summary>
        /// When this object is on the left side, GetList compares this value with the MyUid of
        /// items in the other list; Guid.Empty means unlinked.
        /// </summary>
        public Guid OtherListObjectUid { get; set; }

        public bool OtherListObjectModfied { get; set; }

        public string GetTextStringForSelectBox()
        {
            if (this.prmHistoryMedication == null)
            {
                return "";
            }
            return this.prmHistoryMedication.GetAsTextString();
        }

        public Boolean IsReviewed { get; set; }

        #endregion

        #region Private

        private readonly PrmHistoryMedication prmHistoryMedication;
        private readonly Guid myUid = Guid.Empty;

        #endregion
    }
}
