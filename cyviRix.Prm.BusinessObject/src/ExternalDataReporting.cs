/*
 * Partial external reporting entity whose shown part adds only a constructor that hands the data
 * row and context to its base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ExternalDataReporting : ExternalDataReportingBase
	{
		protected internal ExternalDataReporting(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
