using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListeRxMessageDenyReason"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListeRxMessageDenyReason entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListeRxMessageDenyReason anInstance = 
	///			(ListeRxMessageDenyReason) context.GetObject(typeof(ListeRxMessageDenyReason), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListeRxMessageDenyReason : ListeRxMessageDenyReasonBase
	{	
		#region Constructor
		
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListeRxMessageDenyReason(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
