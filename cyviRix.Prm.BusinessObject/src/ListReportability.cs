using cyviRix.Framework.Interfaces;
using Neo.Core;
using System.Data;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListReportability
	/// <summary>
	///      This table defines the Reportability List from the Public Health Reporting, General section. 
	///      
	///   Table: ListReportability
	///   Primary Keys: ReportabilityUid 
	/// </summary>
    public class ListReportability : ListReportabilityBase
    {
		#region Constructors
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="ListReportabilityFactory"/>
        /// to instantiate a new ListReportability object.
		/// </summary>
        protected internal ListReportability(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
		#endregion
	}
    #endregion
}
