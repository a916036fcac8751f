/*
 * Models the health plan's reply to a prior-authorization cancel request as nested data classes
 * under RxMessageBody. Unlike the other PA replies here, it carries no patient, prescriber or
 * medication context, only the PA identifiers and a Response holding the case ID, payer contacts
 * and a status.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class PACancelResponse : RxMessageBody
    {
        public class RxCancelResponse
        {
            public string PACaseID { get; set; }
            public RxCommunicationNumber[] PayerContactCommunicationNumber { get; set; }
            public string ReferenceNumber { get; set; }

            public class RxCancelResponseStatus
            {
                public enum RxCancelResponseStatusType
                {
                    /// <summary>
                    /// Approved is the first member and so the default, meaning an unset
                    /// ResponseStatusType reads as Approved.
                    /// </summary>
                    Approved,
                    Denied,
                }

                public RxCancelResponseStatusType ResponseStatusType { get; set; }
                
                public string PANote { get; set; }
                public string[][] Extension { get; set; }
                public string ReasonCode { get; set; }
            }

            public RxCancelResponseStatus ResponseStatus { get; set; }
            public string[][] Extension { get; set; }
        }

        public RxCancelResponse Response { get; set; }

        public string PAPriorityIndicator { get; set; }
        public string PAReferenceID { get; set; }
        public string RequestReferenceNumber { get; set; }
        public string[][] Extension { get; set; }
    }
}
