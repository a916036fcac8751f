using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListFaxCoverSheetGroup"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListFaxCoverSheetGroup entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListFaxCoverSheetGroup anInstance = 
	///			(ListFaxCoverSheetGroup) context.GetObject(typeof(ListFaxCoverSheetGroup), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListFaxCoverSheetGroup : ListFaxCoverSheetGroupBase
	{	
		#region Constructor

		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListFaxCoverSheetGroup(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
