using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListEMExaminationDescription"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListEMExaminationDescription entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListEMExaminationDescription anInstance = 
	///			(ListEMExaminationDescription) context.GetObject(typeof(ListEMExaminationDescription), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListEMExaminationDescription : ListEMExaminationDescriptionBase
	{	
		#region Constructor
		
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListEMExaminationDescription(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion
	}
}
