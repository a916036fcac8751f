using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListEventType"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListEventType entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListEventType anInstance = 
	///			(ListEventType) context.GetObject(typeof(ListEventType), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListEventType : ListEventTypeBase
	{	
		#region Constructor
		
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListEventType(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
