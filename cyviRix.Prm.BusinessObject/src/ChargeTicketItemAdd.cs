using System;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	// ChargeTicketItemAdd contains functionality unique to Procedures and Diagnoses.
	public abstract class ChargeTicketItemAdd : ChargeTicketItem
	{
		/// <summary>
		/// Adds nothing over the base; it only groups procedures and diagnoses.
		/// </summary>
		protected ChargeTicketItemAdd(IRelItemIdentifier uid, string name, Guid panelUid)
			: base(uid, name, panelUid)
		{
		}
	}
}
