using System;

namespace AppService.Core.Models.FNC
{
    /// <summary>
    /// The visit a note is opened for, the provider acting on it and whether it opens read-only.
    /// </summary>
    public partial interface IVisitContext
    {
        Guid ClinicCenterId { get; }
        bool IsReadOnly { get; }
        string VisitDateString { get; }
    }
}
