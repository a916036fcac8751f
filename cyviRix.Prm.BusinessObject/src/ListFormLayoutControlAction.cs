using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListFormLayoutControlAction"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListFormLayoutControlAction entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListFormLayoutControlAction anInstance = 
	///			(ListFormLayoutControlAction) context.GetObject(typeof(ListFormLayoutControlAction), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListFormLayoutControlAction : ListFormLayoutControlActionBase
	{	
		#region Constructor
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListFormLayoutControlAction(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
