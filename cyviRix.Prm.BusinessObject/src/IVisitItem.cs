using System;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// An item of a visit note; items of a completed visit are addenda and are marked deleted
    /// rather than deleted (see Visit.VisitItemDelete).
    /// </summary>
    public interface IVisitItem
    {
        Guid VisitUid { get; set; }

        bool IsDelete { get; set; }

        bool IsAddendum { get; set; }

        string AddendumNotes { get; set; }

        void UpdateCompleted(EventArgs args = null);
    }
}
