using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListFormTemplateType"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListFormTemplateType entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListFormTemplateType anInstance = 
	///			(ListFormTemplateType) context.GetObject(typeof(ListFormTemplateType), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListFormTemplateType : ListFormTemplateTypeBase
	{
		#region Constructor

		/// <summary>
		/// This constructor is public, unlike most list entities.
		/// </summary>
		public ListFormTemplateType(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

		#endregion
	}
}
