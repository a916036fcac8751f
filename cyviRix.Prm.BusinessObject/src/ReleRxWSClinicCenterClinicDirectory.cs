/*
 * Adds no members to ReleRxWSClinicCenterClinicDirectoryBase; the constructor forwards its data
 * row and object context unchanged.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ReleRxWSClinicCenterClinicDirectory : ReleRxWSClinicCenterClinicDirectoryBase
	{
		protected internal ReleRxWSClinicCenterClinicDirectory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
