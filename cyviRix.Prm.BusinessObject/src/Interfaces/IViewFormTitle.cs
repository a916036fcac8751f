using System;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// A form title view row (patient or visit): besides its columns it carries, in memory, the uid of the
    /// object a new form is made for and the action the title's first link runs.
    /// </summary>
    public interface IViewFormTitle
    {
        Guid NewUid { get; set; }
        Delegate Action1Delegate { get; set; }
    }
}
