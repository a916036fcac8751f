using System.Data;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListReportRdl
	/// <summary>
	///      RDLs for each report.
	///      
	///   Table: ListReportRdl
	///   Primary Keys: ReportRdlUid 
	/// </summary>
    public class ListReportRdl : ListReportRdlBase
    {
		#region Constructors
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="ListReportRdlFactory"/>
        /// to instantiate a new ListReportRdl object.
		/// </summary>
        protected internal ListReportRdl(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
		#endregion
	}
    #endregion
}
