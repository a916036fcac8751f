/*
 * Wraps a row through ListeRxWSClinicCenterBase; the constructor only hands row and context on.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ListeRxWSClinicCenter : ListeRxWSClinicCenterBase
	{
		protected internal ListeRxWSClinicCenter(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
