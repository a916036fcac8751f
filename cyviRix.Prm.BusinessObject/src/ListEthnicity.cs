using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListEthnicity"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListEthnicity entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListEthnicity anInstance = 
	///			(ListEthnicity) context.GetObject(typeof(ListEthnicity), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListEthnicity : ListEthnicityBase
	{	
		#region Constructor
			
		/// <summary>
		/// This constructor is public, unlike most list entities.
		/// </summary>
		public ListEthnicity(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

		#endregion
	}
}
