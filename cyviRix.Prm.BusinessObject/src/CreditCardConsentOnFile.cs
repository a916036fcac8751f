/*
 * Declares the consent entity with only a protected internal constructor; every field and rule
 * comes from the base.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CreditCardConsentOnFile.
	/// </summary>
	public class CreditCardConsentOnFile : CreditCardConsentOnFileBase
	{
		protected internal CreditCardConsentOnFile( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}

	}
}
