/*
 * Concrete type over VieweRxWSRXBenefitMessageToSendBase; construction is limited to this assembly
 * and subclasses of it.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxWSRXBenefitMessageToSend : VieweRxWSRXBenefitMessageToSendBase
	{
		protected internal VieweRxWSRXBenefitMessageToSend(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
