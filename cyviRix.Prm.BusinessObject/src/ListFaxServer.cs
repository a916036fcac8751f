using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListFaxServer"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListFaxServer entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListFaxServer anInstance = 
	///			(ListFaxServer) context.GetObject(typeof(ListFaxServer), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListFaxServer : ListFaxServerBase
	{	
		#region Constructor
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListFaxServer(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
