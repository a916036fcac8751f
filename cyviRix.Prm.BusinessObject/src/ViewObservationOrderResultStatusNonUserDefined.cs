/*
 * Concrete entity class over its generated base, built from one DataRow inside an ObjectContext.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewObservationOrderResultStatusNonUserDefined : ViewObservationOrderResultStatusNonUserDefinedBase
	{
		protected internal ViewObservationOrderResultStatusNonUserDefined(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
