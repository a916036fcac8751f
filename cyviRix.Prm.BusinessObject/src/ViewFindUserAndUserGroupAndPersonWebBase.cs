/*
 * Exposes one row of the ViewFindUserAndUserGroupAndPersonWeb view as a read-only typed entity.
 * Each property reads its column from the DataRow held by the base EntityObject through
 * GetRowValue, and no setters are declared. IsDBNullValue, IsComplete and GetProperty give
 * name-based access to the same fourteen columns, turning DBNull into a false result or a null
 * value. The column set and types match those that ViewFindUserAndUserGroupAndPersonWebMap
 * declares and writes into the DataTable schema.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindUserAndUserGroupAndPersonWebBase : EntityObject<ViewFindUserAndUserGroupAndPersonWeb>
	{
		public ViewFindUserAndUserGroupAndPersonWebBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Reads IsCreated and discards the value, so the base-class getter runs while the
			// entity is being built; removing the line would skip that getter.
			_ = IsCreated;
		}



		/// <summary>
		/// The second GetRowValue argument is true for exactly the non-key columns that IsComplete
		/// requires (Inactive, LastName, ForeignKeyIndex, UserGroupType, IsCareTeamGroupOrProvider)
		/// and false for every other column, including this key column.
		/// </summary>
		public virtual Guid UId
		{
			get
			{
				return GetRowValue<Guid>("UId", false);
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<String>("ExternalID", false);
			}
		}

		public virtual string LoginID
		{
			get
			{
				return GetRowValue<String>("LoginID", false);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<Boolean>("Inactive", true);
			}
		}

		public virtual string Name
		{
			get
			{
				return GetRowValue<String>("Name", false);
			}
		}

		public virtual string LastName
		{
			get
			{
				return GetRowValue<String>("LastName", true);
			}
		}

		public virtual string FirstName
		{
			get
			{
				return GetRowValue<String>("FirstName", false);
			}
		}

		public virtual string MiddleName
		{
			get
			{
				return GetRowValue<String>("MiddleName", false);
			}
		}

		public virtual string AkaFirstName
		{
			get
			{
				return GetRowValue<String>("AkaFirstName", false);
			}
		}

		public virtual string AkaLastName
		{
			get
			{
				return GetRowValue<String>("AkaLastName", false);
			}
		}

		public virtual string Notes
		{
			get
			{
				return GetRowValue<String>("Notes", false);
			}
		}

		public virtual int ForeignKeyIndex
		{
			get
			{
				return GetRowValue<Int32>("ForeignKeyIndex", true);
			}
		}

		public virtual string UserGroupType
		{
			get
			{
				return GetRowValue<String>("UserGroupType", true);
			}
		}

		public virtual int IsCareTeamGroupOrProvider
		{
			get
			{
				return GetRowValue<Int32>("IsCareTeamGroupOrProvider", true);
			}
		}


		/// <summary>
		/// Returns true only when propName names one of the fourteen columns and that cell holds
		/// DBNull; since &amp;&amp; binds tighter than ||, each line is an independent
		/// name-and-null test. An unknown name such as "Foo" yields false rather than an error. The
		/// test runs under the context's read lock, keyed by the view's table name.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return 
					propName == "UId" && Row["UId"] == System.DBNull.Value ||
					propName == "ExternalID" && Row["ExternalID"] == System.DBNull.Value ||
					propName == "LoginID" && Row["LoginID"] == System.DBNull.Value ||
					propName == "Inactive" && Row["Inactive"] == System.DBNull.Value ||
					propName == "Name" && Row["Name"] == System.DBNull.Value ||
					propName == "LastName" && Row["LastName"] == System.DBNull.Value ||
					propName == "FirstName" && Row["FirstName"] == System.DBNull.Value ||
					propName == "MiddleName" && Row["MiddleName"] == System.DBNull.Value ||
					propName == "AkaFirstName" && Row["AkaFirstName"] == System.DBNull.Value ||
					propName == "AkaLastName" && Row["AkaLastName"] == System.DBNull.Value ||
					propName == "Notes" && Row["Notes"] == System.DBNull.Value ||
					propName == "ForeignKeyIndex" && Row["ForeignKeyIndex"] == System.DBNull.Value ||
					propName == "UserGroupType" && Row["UserGroupType"] == System.DBNull.Value ||
					propName == "IsCareTeamGroupOrProvider" && Row["IsCareTeamGroupOrProvider"] == System.DBNull.Value;
			});
		}

		/// <summary>
		/// True only when all six columns listed by the map's IsRequired are non-null; the eight
		/// optional columns (ExternalID, LoginID, Name, FirstName, MiddleName, AkaFirstName,
		/// AkaLastName, Notes) do not affect the result.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					Row["UId"] != System.DBNull.Value &&
					Row["Inactive"] != System.DBNull.Value &&
					Row["LastName"] != System.DBNull.Value &&
					Row["ForeignKeyIndex"] != System.DBNull.Value &&
					Row["UserGroupType"] != System.DBNull.Value &&
					Row["IsCareTeamGroupOrProvider"] != System.DBNull.Value;

			}
		}

		/// <summary>
		/// Returns the column value boxed as object, or null when the cell is DBNull, so callers
		/// can tell a missing value from a default such as false or 0; names not listed here go to
		/// the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{

			switch (propName)
			{
   				// UId is returned without a DBNull test; it is the key column and IsComplete
   				// requires it.
   				case "UId": return UId;
   				case "ExternalID": return Row["ExternalID"] != System.DBNull.Value ? ExternalID : null;
   				case "LoginID": return Row["LoginID"] != System.DBNull.Value ? LoginID : null;
   				// The (object) cast gives both branches of the conditional a common type so a bool
   				// can sit beside null; the two Int32 columns below use the same cast.
   				case "Inactive": return Row["Inactive"] != System.DBNull.Value ? (object)Inactive : null;
   				case "Name": return Row["Name"] != System.DBNull.Value ? Name : null;
   				case "LastName": return Row["LastName"] != System.DBNull.Value ? LastName : null;
   				case "FirstName": return Row["FirstName"] != System.DBNull.Value ? FirstName : null;
   				case "MiddleName": return Row["MiddleName"] != System.DBNull.Value ? MiddleName : null;
   				case "AkaFirstName": return Row["AkaFirstName"] != System.DBNull.Value ? AkaFirstName : null;
   				case "AkaLastName": return Row["AkaLastName"] != System.DBNull.Value ? AkaLastName : null;
   				case "Notes": return Row["Notes"] != System.DBNull.Value ? Notes : null;
   				case "ForeignKeyIndex": return Row["ForeignKeyIndex"] != System.DBNull.Value ? (object)ForeignKeyIndex : null;
   				case "UserGroupType": return Row["UserGroupType"] != System.DBNull.Value ? UserGroupType : null;
   				case "IsCareTeamGroupOrProvider": return Row["IsCareTeamGroupOrProvider"] != System.DBNull.Value ? (object)IsCareTeamGroupOrProvider : null;

				default:
					return base.GetProperty(propName);
			}
		}
	}
}
