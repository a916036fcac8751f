namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using Neo.Core;

    /// <summary>
    /// Describes a ListGeneric item that is added as a child at the end of a 
    /// group of categories to a IViewChargeTicket recursive object definition.
    /// </summary>
    public interface IRelChargeTicket : IEntityObject
    {
        /// <summary>
        /// The uid of this rel row, which is different from the item's identity in ItemUid.
        /// </summary>
        Guid Uid
        { get; }
        /// <summary>
        /// Identity of the referenced item. Compare with IRelItemIdentifier.Equals, not by
        /// reference.
        /// </summary>
        IRelItemIdentifier ItemUid
        { get; }
        /// <summary>type of item referenced, several items could use the same definition, so call ItemUid for definite unique Uid value </summary>
        IListGeneric Item
        { get; }
        /// <summary>uid to parent object</summary>
        Guid ParentUid
        { get; set; }
        /// <summary>category within the charge ticket to locate this item</summary>
        Guid PanelUid
        { get; set; }
        /// <summary>filter to apply to further limit results, such as %PAIN% for description search on PAIN objects</summary>
        string SearchDefinition
        { get; set; }
        /// <summary>type of IViewChargeTicket object</summary>
        ChargeTicketType Type
        { get; }
        /// <summary>Overridable RelChargeTicket Panel for the chargeTicket item</summary>
        IPanel Panel
        { get; }
        /// <summary>
        /// Get & set ChargeTicketCategory uid from simple uid
        /// </summary>
        Guid RelCategoryUid
        { get; set; }
        /// <summary>
        /// The category row this item belongs to. It is settable through RelCategoryUid.
        /// </summary>
        IRelChargeTicketCategory RelChargeTicketCategory
        { get; }

        /// <summary>Name of the main data reference.</summary>
        string Name
        { get; }
        /// <summary>Sort name, allows different sort sequences from the base object, if supported.</summary>
        string SortName
        { get; }
        /// <summary>Overridable sequence in the list to show the item</summary>
        short DisplayOrder
        { get; set; }
        /// <summary>
        /// Read-only here. It reflects the referenced item.
        /// </summary>
        bool Inactive
        { get; }
        /// <summary>System-defined, object can't be changed</summary>
        short UserDefined
        { get; }

        /// <summary>
        /// Audit fields are read-only and maintained by the implementation.
        /// </summary>
        Guid LastModifiedByUid
        { get; }
        DateTime LastModifiedDate
        { get; }
        /// <summary>
        /// Each style value has a nullable twin. Only the Null form can say no override is set.
        /// </summary>
        int Color
        { get; set; }
        int? ColorNull
        { get; set; }
        /// <summary>
        /// The font is stored as text.
        /// </summary>
        string Font
        { get; set; }
        /// <summary>
        /// Size is a double. SizeNull says whether a size is set at all.
        /// </summary>
        double Size
        { get; set; }
        double? SizeNull
        { get; set; }
    }
}
