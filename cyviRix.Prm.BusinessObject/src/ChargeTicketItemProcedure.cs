/*
 * Procedure entry on a charge ticket, identified either by a Guid wrapped in a RelItemIdentifier
 * or by a supplied identifier, which ProcedureUid reads back.
 */
using System;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	public class ChargeTicketItemProcedure : ChargeTicketItemAdd
	{
		public ChargeTicketItemProcedure(Guid uid, string name)
			: base(null, name, Guid.Empty)
		{
			Uid = new RelItemIdentifier(uid);
		}

		public ChargeTicketItemProcedure(IRelItemIdentifier relItemIdentifier, string name)
            : base(relItemIdentifier, name, Guid.Empty)
		{
		}

		public Guid ProcedureUid
		{
			get { return GuidUidValue; }
		}

		
	}
}
