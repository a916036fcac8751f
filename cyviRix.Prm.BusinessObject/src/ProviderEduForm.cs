/*
 * Builds a ProviderEduForm around a data row and context by passing both to ProviderEduFormBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ProviderEduForm : ProviderEduFormBase
	{
		protected internal ProviderEduForm(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
