/*
 * Passes a DataRow and its context straight to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMessagesMedicationHx : ViewMessagesMedicationHxBase
	{
		/// <summary>
		/// Protected internal, so only this assembly or subclasses can construct instances.
		/// </summary>
		protected internal ViewMessagesMedicationHx(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
