using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListFaxCoverSheet"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListFaxCoverSheet entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListFaxCoverSheet anInstance = 
	///			(ListFaxCoverSheet) context.GetObject(typeof(ListFaxCoverSheet), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListFaxCoverSheet : ListFaxCoverSheetBase
	{	
		#region Constructor
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListFaxCoverSheet(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

		#endregion
	}
}
