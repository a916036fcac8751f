using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListExercise"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListExercise entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListExercise anInstance = 
	///			(ListExercise) context.GetObject(typeof(ListExercise), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListExercise : ListExerciseBase
	{

		#region Constructor
		/// <summary>
		/// The internal constructor limits creation to the ObjectContext and factory, which hold
		/// the DataRow.
		/// </summary>
		protected internal ListExercise(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		#endregion
	}
}
