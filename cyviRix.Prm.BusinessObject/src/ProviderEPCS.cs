/*
 * Wraps one data row and its object context by handing both to ProviderEPCSBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ProviderEPCS : ProviderEPCSBase
	{
		protected internal ProviderEPCS(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
