using System;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitDiet table.
	/// </summary>
	/// <remarks>Do not remove this comment or change its content.  It is used for incremental code generation.</remarks>
	public class VisitDiet : VisitDietBase, IVisitItem
	{

		#region Constructors

		protected internal VisitDiet(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Addendum notes are not kept for diets; always returns an empty string and ignores assignments.
		/// </summary>
		public string AddendumNotes
		{
			// Addendum notes are not kept for diets; reads return an empty string and writes are
			// ignored.
			get { return String.Empty; }
			set { }
		}

		#endregion Public Properties
	}
}
