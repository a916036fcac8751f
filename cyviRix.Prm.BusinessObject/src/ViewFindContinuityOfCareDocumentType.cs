/*
 * Wraps one row of the find continuity of care document type view as a context-bound entity with
 * nothing added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindContinuityOfCareDocumentType : ViewFindContinuityOfCareDocumentTypeBase
	{
		protected internal ViewFindContinuityOfCareDocumentType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
