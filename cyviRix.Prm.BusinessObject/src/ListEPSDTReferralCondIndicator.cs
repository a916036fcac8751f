using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListEPSDTReferralCondIndicator"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListEPSDTReferralCondIndicator entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListEPSDTReferralCondIndicator anInstance = 
	///			(ListEPSDTReferralCondIndicator) context.GetObject(typeof(ListEPSDTReferralCondIndicator), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListEPSDTReferralCondIndicator : ListEPSDTReferralCondIndicatorBase
	{	
		#region Constructor
		
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListEPSDTReferralCondIndicator(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		#endregion
	}
}
