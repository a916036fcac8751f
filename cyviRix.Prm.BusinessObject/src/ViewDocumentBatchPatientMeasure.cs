/*
 * Row object that computes the patient's age at a period start, or at the death date when that
 * comes first.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewDocumentBatchPatientMeasure.
	/// </summary>
	public class ViewDocumentBatchPatientMeasure : ViewDocumentBatchPatientMeasureBase
	{
		protected internal ViewDocumentBatchPatientMeasure( DataRow aRow, ObjectContext aContext ) :
			base( aRow, aContext ) {}

		public string Age(NeoDate periodStartDate)
		{
			NeoDate atDate = periodStartDate;
			// The earlier of the two NeoDates is passed to GetAge.
			if (Deathdate < atDate) atDate = Deathdate;
			return PrmDateTimeUtil.GetAge(Birthdate, atDate);
		}

	}
}
