/*
 * Builds a user's display name from the LastName, FirstName and MiddleName columns, skipping any
 * that hold DBNull.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindUser : ViewFindUserBase
	{
		protected internal ViewFindUser(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>
		/// "Last, First Middle", as Person.FullName.
		/// </summary>
		public string FullName
		{
			get
			{
				string fullName = IsDBNullValue("LastName") ? "" : LastName;
				// The comma appears only after a last name: "Smith", "Ann", "B" gives "Smith, Ann
				// B", while a null LastName gives "Ann B".
				if (!IsDBNullValue("FirstName"))
					fullName += (fullName != "" ? ", " : "") + FirstName;
				if (!IsDBNullValue("MiddleName"))
					fullName += " " + MiddleName;
				return fullName;
			}
		}
	}
}
