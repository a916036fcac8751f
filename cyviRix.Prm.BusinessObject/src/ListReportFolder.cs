using System.Data;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListReportFolder
	/// <summary>
	///      ListReportFoler contains a list of folders to send reports into 
	///      
	///   Table: ListReportFolder
	///   Primary Keys: ReportFolderUid 
	/// </summary>
    public class ListReportFolder : ListReportFolderBase
    {
		#region Constructors
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="ListReportFolderFactory"/>
        /// to instantiate a new ListReportFolder object.
		/// </summary>
        protected internal ListReportFolder(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
		#endregion
	}
    #endregion
}
