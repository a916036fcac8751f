/*
 * Defines a writable lookup list entry with external id, name, notes, inactive flag and
 * UserDefined value; every member has a setter, unlike the read-only IListGeneric.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IGenericList
    {
        #region Properties
        string ExternalID { get; set; }
        string Name { get; set; }
        string Notes { get; set; }
        bool Inactive { get; set; }

        /// <summary>
        /// Contains Enum FindControlData
        /// </summary>
        short UserDefined { get; set; }
        #endregion
    }
}
