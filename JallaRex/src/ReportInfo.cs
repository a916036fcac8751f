/*
 * Holds the people and flags tied to a report (referral, request, review, supervision, technician,
 * indication, user, sign-off) as a serializable record. New instances start with empty strings and
 * NoSignOff false, while Copy and the copy constructor take every value from another instance.
 */
using System;


namespace JallaRex
{
    [Serializable()]
    public class ReportInfo
    {
        public string ReferredBy { get; set; }
        public string RequestedBy { get; set; }
        public string ReviewedBy { get; set; }
        public string SupervisedBy { get; set; }
        public string Technician { get; set; }
        public string Indication { get; set; }
        public string UserID { get; set; }
        public bool NoSignOff { get; set; }

        public ReportInfo()
        {
            ReferredBy = "";
            RequestedBy = "";
            ReviewedBy = "";
            SupervisedBy = "";
            Technician = "";
            UserID = "";
            Indication = "";
            NoSignOff = false;
        }

        public ReportInfo(ReportInfo src)
        {
            Copy(src);
        }

        /// <summary>
        /// Strings are assigned by reference rather than through String.Copy; since strings are
        /// immutable, later edits to either object still stay separate. A null src throws.
        /// </summary>
        public void Copy(ReportInfo src)
        {
            ReferredBy = src.ReferredBy;
            RequestedBy = src.RequestedBy;
            SupervisedBy = src.SupervisedBy;
            Technician = src.Technician;
            ReviewedBy = src.ReviewedBy;
            Indication = src.Indication;
            UserID = src.UserID;
            NoSignOff = src.NoSignOff;
        }
    }
}
