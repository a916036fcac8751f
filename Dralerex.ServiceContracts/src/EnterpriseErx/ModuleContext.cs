namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// The requested action, stored as a byte. None is 1, not 0, so an omitted value of 0 is
    /// undefined and fails RequiredEnum. SessionResult.ModuleEditableExternalID names the record
    /// when the context is Modify or Record.
    /// </summary>
    public enum ModuleContext : byte
    {
        /// <summary>
        /// On a valid session, this value will be used to override the previous context and allow the user to select a new context. Provides a fresh session.
        /// </summary>
        None = 1,
        /// <summary>
        /// Request the ability to create a new record
        /// </summary>
        Create = 2,
        /// <summary>
        /// Request the ability to modify an existing record
        /// </summary>
        Modify = 3,
        /// <summary>
        /// Request the ability to save data but not perform an action on the record.
        /// </summary>
        Record = 4,
        /// <summary>
        /// Request non-editable time-sensitive information about the record.  Bypasses the additional login step in a token request.
        /// </summary>
        Prescribe = 5
    }
}
