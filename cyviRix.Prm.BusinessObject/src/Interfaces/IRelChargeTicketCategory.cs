namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using System.Collections.Generic;

    using Neo.Core;

    /// <summary>
    /// Describes a child category that is added as a IViewChargeTicket item, it has its own Data table
    /// with different creation and delete methods.
    /// </summary>
    public interface IRelChargeTicketCategory : IEntityObject
    {
        /// <summary>
        /// A category placed on a charge ticket. It links ChargeTicketUid to CategoryUid.
        /// </summary>
        Guid Uid
        { get; }
        Guid ChargeTicketUid
        { get; set; }
        Guid CategoryUid
        { get; set; }
        IChargeTicketCategory Category
        { get; }
        string CategoryName
        { get; }
        IChargeTicket ChargeTicket
        { get; }
        /// <summary>
        /// A short value, so the order ranges from -32768 to 32767.
        /// </summary>
        short DisplayOrder
        { get; set; }
        /// <summary>System-defined, object can't be changed</summary>
        short UserDefined
        { get; }
        /// <summary>
        /// Items and Panels are returned as Lists, so callers can change the returned collections.
        /// </summary>
        List<IRelChargeTicket> Items
        { get; }
        List<IPanel> Panels
        { get; }
        /// <summary>
        /// Same paired style members as IRelChargeTicket. The Null twins mark a style as unset.
        /// </summary>
        int Color
        { get; set; }
        int? ColorNull
        { get; set; }
        string Font
        { get; set; }
        double Size
        { get; set; }
        double? SizeNull
        { get; set; }
    }
}
