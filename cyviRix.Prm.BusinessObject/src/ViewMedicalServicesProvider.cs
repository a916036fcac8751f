/*
 * Adds nothing to ViewMedicalServicesProviderBase, passing the data row and context up.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMedicalServicesProvider : ViewMedicalServicesProviderBase
	{
		/// <summary>
		/// Being protected internal, it is callable only from this assembly or from subclasses.
		/// </summary>
		protected internal ViewMedicalServicesProvider(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
