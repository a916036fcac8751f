using System;

namespace cyviRix.Prm.BusinessObject
{
    public partial class Superbill
    {
        /// <summary>
        /// Adds the superbill note that records a status change and its reason. The caller saves the context.
        /// </summary>
        public eReportRows CreateSuperbillNoteOnStatusChange(Guid oldStatusUid, Guid newStatusUid, string reason, bool markAsFollowup)
        {
            ListSuperbillStatusFactory factory = new ListSuperbillStatusFactory(Context);
            ListSuperbillStatus oldStatus = factory.FindObject(oldStatusUid);
            ListSuperbillStatus newStatus = factory.FindObject(newStatusUid);
            string note = string.Format("Superbill status changed from {0} to {1}", oldStatus != null ? oldStatus.Name : oldStatusUid.ToString(), newStatus != null ? newStatus.Name : newStatusUid.ToString());
            if (!string.IsNullOrWhiteSpace(reason))
                note += ": " + reason;
            return AddSuperbillNote(note, null, markAsFollowup);
        }
    }
}
