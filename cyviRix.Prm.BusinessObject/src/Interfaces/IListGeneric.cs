namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;

    /// <summary>
    /// Base interface representing a lookup list item by providing an external
    /// id, requiring a name, and providing 'inactive' and 'userDefined' flags.
    /// </summary>
    public interface IListGeneric
    {
        #region Properties
        /// <remarks>Doesn't exist in all generic lists</remarks>
        Guid Uid { get; }
        /// <remarks>when supported System-provided items are not editable</remarks>
        string ExternalID { get; }
        /// <remarks>Required</remarks>
        string Name { get; }
        /// <summary>
        /// Inactive items stay in the list but are flagged as not active.
        /// </summary>
        bool Inactive { get; }
        /// <remarks>Doesn't exist in all generic lists</remarks>
        string Notes { get; }
        /// <remarks> Contains Enum FindControlData</remarks>
        short UserDefined { get; }
        #endregion
    }
}
