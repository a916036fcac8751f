/*
 * Wraps a PrmHistoryImmunization so that it can sit in a connectable reconciliation list. The
 * wrapper takes its uid from the wrapped record when it is built, exposes the record as its
 * contained object, and uses the record's text form for the select box. The record is set only in
 * the constructor, so MyUid and MyContainedObject stay the same for the wrapper's whole life.
 */
using System;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ImmunizationReconciliation
{
    internal class CloPrmImmunization : IConnectableListObject
    {
        private readonly PrmHistoryImmunization prmHistoryImmunization;
        private readonly Guid myUid = Guid.Empty;

        public CloPrmImmunization(PrmHistoryImmunization prmHistoryImmunization)
        {
            if (prmHistoryImmunization == null)
            {
                throw new ArgumentNullException("prmHistoryImmunization");
            }

            this.prmHistoryImmunization = prmHistoryImmunization;
            // The uid is copied once, so MyUid reports the value the record had when the wrapper
            // was built.
            myUid = this.prmHistoryImmunization.MyUid;
            MyType = typeof (PrmHistoryImmunization);
        }

        public Guid MyUid
        {
            get { return myUid; }
        }

        public Type MyType { get; set; }

        public object MyContainedObject
        {
            get { return prmHistoryImmunization; }
        }

        public Guid OtherListObjectUid { get; set; }
        public bool OtherListObjectModfied { get; set; }
        public string GetTextStringForSelectBox()
        {
            if (prmHistoryImmunization == null)
            {

                return "";
            }
            return prmHistoryImmunization.GetAsTextString();
        }
        public bool IsReviewed { get; set; }
    }
}
