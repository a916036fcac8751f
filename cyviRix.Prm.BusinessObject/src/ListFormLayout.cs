using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListFormLayout"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListFormLayout entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListFormLayout anInstance = 
	///			(ListFormLayout) context.GetObject(typeof(ListFormLayout), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListFormLayout : ListFormLayoutBase
	{	
		#region Constructor
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListFormLayout(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		#endregion
	}
}
