/*
 * Defines one item placed on a panel: the item's identifier and list entry, the owning panel by
 * uid and object, display order, flags and names.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using Neo.Core;

    public interface IRelPanelItem : IEntityObject
    {
        #region Properties
        Guid Uid { get; }
        IRelItemIdentifier ItemUid { get; }
        IListGeneric Item { get; }
        Guid PanelUid { get; set; }
        IPanel Panel { get; }
        bool Inactive { get; set; }
        /// <summary>System-defined, object can't be changed</summary>
        short UserDefined { get; set; }
        short DisplayOrder { get; set; }
        string Name { get; }
        /// <summary>
        /// SortName is separate from Name, so sort order need not follow the display text.
        /// </summary>
        string SortName { get; }
        #endregion
    }
}
