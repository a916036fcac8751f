using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListEMBullet"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListEMBullet entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListEMBullet anInstance = 
	///			(ListEMBullet) context.GetObject(typeof(ListEMBullet), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListEMBullet : ListEMBulletBase
	{	
		#region Constructor
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListEMBullet(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		#endregion
	}
}
