/*
 * Adds only a protected internal constructor, so all service call fields and rules come from the
 * base.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CreditCardServiceCall.
	/// </summary>
	public class CreditCardServiceCall : CreditCardServiceCallBase
	{
		protected internal CreditCardServiceCall( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) { }
	}
}
