using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CreditCardErrorLog.
	/// </summary>
	public class CreditCardErrorLog : CreditCardErrorLogBase
	{
		/// <summary>
		/// Entity wrapper; all columns come from the base class.
		/// </summary>
		protected internal CreditCardErrorLog( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	}
}
