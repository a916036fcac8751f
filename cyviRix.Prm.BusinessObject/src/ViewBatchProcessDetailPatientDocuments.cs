/*
 * Binds a row and object context to ViewBatchProcessDetailPatientDocumentsBase and adds no
 * behaviour of its own.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewBatchProcessDetailPatientDocuments : ViewBatchProcessDetailPatientDocumentsBase
	{
		protected internal ViewBatchProcessDetailPatientDocuments(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
	}
}
