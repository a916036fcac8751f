/*
 * Defines the charge ticket entity: identity, naming, inactive and audit fields, its category
 * list, and an explicit load call. Type properties report which relation classes back its
 * categories, items, panels and panel items, and HasCategory checks a category uid.
 */
using System.Collections.Generic;
using Neo.Core;
using System;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
	public enum ChargeTicketType
	{ 
		Code,
		Panel,
		SearchDefinition
	}

	public interface IChargeTicket : IEntityObject
	{
		Guid Uid { get; }
		string ExternalID { get; }
		bool Inactive { get; }
		string Name { get; }
		string Notes { get; }
		short UserDefined { get; }
		Guid LastModifiedByUid { get; }
		DateTime LastModifiedDate { get; }
		List<IRelChargeTicketCategory> Categories { get; }
		void LoadChargeTicket();
		Type RelCategoryType { get; }
		Type RelItemType { get; }
		Type RelPanelType { get; }
		Type RelPanelItemType { get; }
        string Prefix { get; }
        bool HasCategory(Guid categoryUid);

        bool IncludeProviderMFU { get; }
    }
}
