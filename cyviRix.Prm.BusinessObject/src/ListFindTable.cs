using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListFindTable"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListFindTable entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListFindTable anInstance = 
	///			(ListFindTable) context.GetObject(typeof(ListFindTable), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListFindTable : ListFindTableBase
	{	
		#region Constructor

		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListFindTable(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
