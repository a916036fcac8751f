/*
 * Wraps a ReceivedHistoryImmunization, a record of incoming history, for the connectable
 * reconciliation list. It works like the local-record wrapper, except that its contained object
 * can be replaced. The constructor stores the record, its uid and a type tag. The
 * MyContainedObject setter can later swap the record, and when the new value is a
 * ReceivedHistoryImmunization it refreshes both the uid and the type tag.
 */
using System;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ImmunizationReconciliation
{
    public class CloReceivedImmunization : IConnectableListObject
    {
        private ReceivedHistoryImmunization receivedHistoryImmunization;
        private Guid myUid = Guid.Empty;

        public CloReceivedImmunization(ReceivedHistoryImmunization prmHistoryImmunization)
        {
            if (prmHistoryImmunization == null)
            {
                throw new ArgumentNullException("prmHistoryImmunization");
            }

            receivedHistoryImmunization = prmHistoryImmunization;
            myUid = receivedHistoryImmunization.MyUid;
            MyType = typeof(PrmHistoryImmunization);
        }

        public Guid MyUid
        {
            get { return myUid; }
        }

        public Type MyType { get; set; }

        public object MyContainedObject
        {
            get { return receivedHistoryImmunization; }
            set
            {
                // Because of the 'as' cast, null or a value of any other type clears the record
                // but leaves MyUid and MyType at their previous values; GetTextStringForSelectBox
                // then returns its fallback string.
                receivedHistoryImmunization = value as ReceivedHistoryImmunization;

                if (receivedHistoryImmunization != null)
                {
                    MyType = typeof(CloReceivedImmunization);
                    myUid = receivedHistoryImmunization.MyUid;
                }
            }
        }



        public Guid OtherListObjectUid { get; set; }
        public bool OtherListObjectModfied { get; set; }
        public string GetTextStringForSelectBox()
        {
            if (receivedHistoryImmunization == null)
            {

                return "TODO Remove This String!";
            }
            return receivedHistoryImmunization.GetAsTextString();
        }
        public bool IsReviewed { get; set; }
    }
}
