using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListEligibilityStatus"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListEligibilityStatus entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListEligibilityStatus anInstance = 
	///			(ListEligibilityStatus) context.GetObject(typeof(ListEligibilityStatus), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListEligibilityStatus : ListEligibilityStatusBase
	{	
		#region Constructor
		
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListEligibilityStatus(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
