using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListEmploymentStatus"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListEmploymentStatus entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListEmploymentStatus anInstance = 
	///			(ListEmploymentStatus) context.GetObject(typeof(ListEmploymentStatus), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListEmploymentStatus : ListEmploymentStatusBase
	{	
		#region Constructor
		
		/// <summary>
		/// This constructor is public, unlike most list entities, so code outside the assembly can
		/// construct it from a DataRow and context.
		/// </summary>
		public ListEmploymentStatus(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
