/*
 * Adds no members to eRxWSRXBenefitMessageBase; the constructor hands the row and context on.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSRXBenefitMessage : eRxWSRXBenefitMessageBase
	{
		protected internal eRxWSRXBenefitMessage(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
