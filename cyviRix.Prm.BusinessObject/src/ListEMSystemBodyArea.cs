using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListEMSystemBodyArea"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListEMSystemBodyArea entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListEMSystemBodyArea anInstance = 
	///			(ListEMSystemBodyArea) context.GetObject(typeof(ListEMSystemBodyArea), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListEMSystemBodyArea : ListEMSystemBodyAreaBase
	{	
		#region Constructor
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListEMSystemBodyArea(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
