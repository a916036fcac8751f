namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;

    /// <summary>
    /// Represents the object for MostUsed immediate find objects.
    /// </summary>
    public interface IRelFindTableMostUsed
    {
        /// <summary>Gets -or- sets the User that owns the MostUsed record.</summary>
        Guid UserUid { get; set; }
        /// <summary>
        /// Settable uid of the record. The key's type is left to GetPrimaryKeyValue.
        /// </summary>
        Guid Uid { get; set; }
        /// <summary>
        /// The caller picks T, which must match the actual key type or the conversion fails.
        /// </summary>
        T GetPrimaryKeyValue<T>();
    }
}
