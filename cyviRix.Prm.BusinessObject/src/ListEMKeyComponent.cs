using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Defines a <see cref="ListEMKeyComponent"/> object.
    /// </summary>
    /// <remarks>
    ///		<para>Access to ListEMKeyComponent entities should be done through the local ObjectContext instance.</para>
    /// <para>
    ///		<code>
    ///		ListEMKeyComponent anInstance = 
    ///			(ListEMKeyComponent) context.GetObject(typeof(ListEMKeyComponent), anID);
    ///		</code>
    ///	</para>
    /// </remarks>
    public class ListEMKeyComponent : ListEMKeyComponentBase
	{	
		#region Constructor

		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListEMKeyComponent(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
