/*
 * Entity wrapper that only forwards its data row and object context to its base class.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	public class NDD_ViewFindAHFSClass_GCNSEQNO : NDD_ViewFindAHFSClass_GCNSEQNOBase
	{
        protected internal NDD_ViewFindAHFSClass_GCNSEQNO(System.Data.DataRow aRow, ObjectContext aContext)
			: base( aRow, aContext )
		{
		}
	}
}
