/*
 * Defines a named lookup panel holding related items; RelItemType reports the Type of those
 * relation objects, and each item points back to the panel through PanelUid.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using System.Collections.Generic;
    using Neo.Core;

    public interface IPanel : IEntityObject
    {
        #region Properties
        Guid Uid { get; }
        string ExternalID { get; set; }
        string Name { get; set; }
        string Notes { get; set; }
        bool Inactive { get; set; }
        short UserDefined { get; set; }
        List<IRelPanelItem> Items { get; }
        Type RelItemType { get; }
        #endregion
    }
}
