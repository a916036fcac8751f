using System;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListFilter"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListFilter entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListFilter anInstance = 
	///			(ListFilter) context.GetObject(typeof(ListFilter), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListFilter : ListFilterBase
	{	
		#region Constructor
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListFilter(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
		#region Public Methods

		/// <summary>
		/// Returns the first filter of the given type linked to the user, or null if there is none.
		/// </summary>
		public static ListFilter GetDefaultFilter(string type, UserPRM user)
		{
			ListFilterFactory listFilterFactory = new ListFilterFactory(user.Context);
			ListFilter listfilter = listFilterFactory.FindFirst("Type={0} AND RelFilterUserPRMFilter.UserPRMUid={1}",
				type, user.PersonUid);

			return listfilter;
		}
		
		#endregion
	}

}
