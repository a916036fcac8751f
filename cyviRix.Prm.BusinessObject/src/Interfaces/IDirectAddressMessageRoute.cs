namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using Neo.Core;
    using System;

    /// <summary>
    /// Interface extends the functionality of business objects that maintain a Direct Address.
    /// </summary>
    public interface IDirectAddressMessageRoute
    {
        /// <summary>
        /// Gets the default messages routes uid.
        /// A provider can have 0 or 1 default message route, and an organization can have 0 or 1 default message route
        /// if a message route is not found then the value will be Guid.Empty.
        /// </summary>
        /// <param name="objectContext">The object context.</param>
        Guid GetDefaultMessageRoute(ObjectContext objectContext);

        /// <summary>
        /// Creates a new default message route if doesn't exist already, sets the direct address
        /// of the record, and returns the new record's uid, or the existing default message route uid.
        /// </summary>
        /// <param name="objectContext">The object context.</param>
        /// <param name="directAddress">The direct address.</param>
        Guid CreateDefaultMessageRoute(ObjectContext objectContext, string directAddress);
    }
}
