using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListERACode"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListERACode entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListERACode anInstance = 
	///			(ListERACode) context.GetObject(typeof(ListERACode), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListERACode : ListERACodeBase
	{	
		#region Constructor
		
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListERACode(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
