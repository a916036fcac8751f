using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListFormLayoutControlActionEvent"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListFormLayoutControlActionEvent entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListFormLayoutControlActionEvent anInstance = 
	///			(ListFormLayoutControlActionEvent) context.GetObject(typeof(ListFormLayoutControlActionEvent), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListFormLayoutControlActionEvent : ListFormLayoutControlActionEventBase
	{	
		#region Constructor

		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListFormLayoutControlActionEvent(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
