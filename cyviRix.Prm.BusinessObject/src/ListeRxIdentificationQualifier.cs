using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListeRxIdentificationQualifier"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListeRxIdentificationQualifier entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListeRxIdentificationQualifier anInstance = 
	///			(ListeRxIdentificationQualifier) context.GetObject(typeof(ListeRxIdentificationQualifier), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListeRxIdentificationQualifier : ListeRxIdentificationQualifierBase
	{	
		#region Constructor
		
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListeRxIdentificationQualifier(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
