/*
 * Cache entity for apply-to-superbills rows; it adds nothing beyond passing the data row and
 * object context to its base class.
 */
using System.Data;

using log4net.Core;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	public class AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills : AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsBase
	{
		#region Internal Constructors

		protected internal AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion Internal Constructors
	}
}
