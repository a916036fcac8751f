/*
 * Defines a relation row linking an item identifier to a parent uid, ordered by a short
 * DisplayOrder.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using Neo.Core;

    public interface IRelItem : IEntityObject
    {
        Guid Uid { get; }
        IRelItemIdentifier ItemUid { get; }
        Guid ParentUid { get; set; }
        short DisplayOrder { get; set; }
    }
}
