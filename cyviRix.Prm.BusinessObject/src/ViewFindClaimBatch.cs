/*
 * Wraps a claim batch view row and builds its Name from the claim date and the creator's full
 * name.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindClaimBatch : ViewFindClaimBatchBase
	{
		protected internal ViewFindClaimBatch(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		/// <summary>
		/// The "d" format is the current culture's short date pattern, so the text changes with
		/// culture; it is followed by " - " and CreatorFullName.
		/// </summary>
		public override string Name { get { return ClaimDate.ToString("d") + " - " + CreatorFullName; } }
	}
}
