using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListFindControlBehavior"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListFindControlBehavior entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListFindControlBehavior anInstance = 
	///			(ListFindControlBehavior) context.GetObject(typeof(ListFindControlBehavior), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListFindControlBehavior : ListFindControlBehaviorBase
	{	
		#region Constructor
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListFindControlBehavior(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		#endregion
	}
}
