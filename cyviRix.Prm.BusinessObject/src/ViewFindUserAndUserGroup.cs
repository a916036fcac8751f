using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindUserAndUserGroup : ViewFindUserAndUserGroupBase
	{
		protected internal ViewFindUserAndUserGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "InternalName": return InternalName;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A user's name built from the name parts with the aka names (as ViewFindUserAndUserGroupAndPersonWeb);
		/// a user group has no name parts: its Name.
		/// </summary>
		public string InternalName
		{
			get
			{
				if (string.IsNullOrEmpty(FirstName) && string.IsNullOrEmpty(LastName))
					return Name;
				return FieldUtilities.AkaFullName(FirstName, MiddleName, LastName, AkaFirstName, AkaLastName);
			}
		}
	}
}
