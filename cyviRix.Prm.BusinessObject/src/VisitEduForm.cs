using Neo.Core;
using System;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitEduForm table.
	/// </summary>
	/// <remarks>Do not remove this comment or change its content.  It is used for incremental code generation.</remarks>
	public class VisitEduForm : VisitEduFormBase, IVisitItem
	{

		#region Constructors

		public VisitEduForm(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		#endregion Constructors

		/// <summary>
		/// This property is called by things like the display order state strings where the
		/// <c>DisplayOrderPreferencesObject</c> is displaying a simple list of items.   In an 
		/// instance such as that, when the visit item exists, we don't want to have to check 
		/// to see if the name is empty and look up the library.  This also makes it so that some
		/// weird local template hasn't overwritten the name.  
		/// 
		/// Under normal use, the name should never be empty if the EduFormUid is not null.
		/// </summary>
		public string Description
		{
			get
			{
				// A stored name wins; otherwise the linked library form's name is used, and an
				// empty uid gives an empty string.
				if (!String.IsNullOrEmpty(Name)) { return Name; }
				if (!(EduFormUid == Guid.Empty)) { return EduForm.Name; }
				return string.Empty;
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "Description":
					return Description;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
