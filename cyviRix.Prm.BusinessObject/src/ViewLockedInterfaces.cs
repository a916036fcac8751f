using System;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>A message row that shows who holds the message's lock.</summary>
    public interface IViewMessageLocked
    {
        Guid LockUid { get; }
        string LockedByUserName { get; }
        string LockedByHostName { get; }
        DateTime LockedDate { get; }
    }

    /// <summary>A row of the visits without superbill that shows who holds the visit's lock.</summary>
    public interface IViewVisitsWithoutSuperbillsLocked
    {
        Guid LockUid { get; }
        string LockedByUserName { get; }
        string LockedByHostName { get; }
        DateTime LockedDate { get; }
    }
}

namespace cyviRix.Prm.BusinessObject
{
    public partial class ViewMessageFilter : Interfaces.IViewMessageLocked
    {
    }

    public partial class ViewVisitsWithoutSuperbill : Interfaces.IViewVisitsWithoutSuperbillsLocked
    {
    }
}
