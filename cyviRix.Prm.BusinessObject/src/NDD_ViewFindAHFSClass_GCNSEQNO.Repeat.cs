using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityObject class
	/// <summary>
	/// Represents the business object for <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/>.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <p><u><i>NDD_ViewFindAHFSClass_GCNSEQNO Class Description</i></u></p><p>This object inherits extended behavior from the <see cref="NDD_ViewFindAHFSClass_GCNSEQNOBase"/> class.</p></para>
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class NDD_ViewFindAHFSClass_GCNSEQNO : NDD_ViewFindAHFSClass_GCNSEQNOBase
	{
		/// <summary>
		/// Constructor - defined in the <see cref="NDD_ViewFindAHFSClass_GCNSEQNOBase"/> class.
		/// </summary>
		/// <param name="aRow">DataRow containing the underlying data.</param>
		/// <param name="aContext">The EntityObjectSpace in which this object is instantiated.</param>
		public NDD_ViewFindAHFSClass_GCNSEQNO(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
	#endregion
}
