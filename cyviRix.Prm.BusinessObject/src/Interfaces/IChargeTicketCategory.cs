/*
 * Charge ticket category entity: identity, naming and inactive and user-defined flags, plus a UI
 * control type with settable control data.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
	public interface IChargeTicketCategory : IEntityObject
	{
		System.Guid Uid { get; }
		string ExternalID { get; }
		string Name { get; }
		string Notes { get; }
		bool Inactive { get; }
		short UserDefined { get; }
		ListUIControl UIControl { get; }
		string UIControlData { get; set; }
	}
}
