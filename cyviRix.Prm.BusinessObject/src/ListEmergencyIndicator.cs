using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListEmergencyIndicator"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListEmergencyIndicator entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListEmergencyIndicator anInstance = 
	///			(ListEmergencyIndicator) context.GetObject(typeof(ListEmergencyIndicator), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListEmergencyIndicator : ListEmergencyIndicatorBase
	{	
		#region Constructor
		
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListEmergencyIndicator(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
