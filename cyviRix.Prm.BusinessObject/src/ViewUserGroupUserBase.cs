/*
 * Gives typed, read-only access to one row of the ViewUserGroupUser entity through the Neo
 * EntityObject base. Each property reads its column with GetRowValue, while IsDBNullValue and
 * NotesNull read the row under the context's read lock for the table. GetProperty answers lookups
 * by name, mapping DBNull to null for the nullable columns. IsComplete decides whether the four
 * columns it treats as required are present.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserGroupUserBase: EntityObject<ViewUserGroupUser>
	{
		
		public ViewUserGroupUserBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool temp = this.IsCreated;
		}
		
		public virtual Guid UserGroupUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("UserGroupUid", false);
			}
		}
		
		public virtual Guid MemberUserUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("MemberUserUid", false);
			}
		}
		
		public virtual string Name
		{
			get
			{
				return this.GetRowValue<string>("Name", false);
			}
		}
		
		public virtual string AkaFirstName
		{
			get
			{
				return this.GetRowValue<string>("AkaFirstName", false);
			}
		}
		
		public virtual string AkaLastName
		{
			get
			{
				return this.GetRowValue<string>("AkaLastName", false);
			}
		}
		
		public virtual string FirstName
		{
			get
			{
				return this.GetRowValue<string>("FirstName", false);
			}
		}
		
		public virtual string LastName
		{
			get
			{
				return this.GetRowValue<string>("LastName", true);
			}
		}
		
		public virtual string MiddleName
		{
			get
			{
				return this.GetRowValue<string>("MiddleName", false);
			}
		}
		
		public virtual Int32 Notes
		{
			get
			{
				return this.GetRowValue<System.Int32>("Notes", false);
			}
		}
		
		/// <summary>
		/// Checks the raw Notes cell inside the read lock and returns null for DBNull. Otherwise it
		/// calls Notes, so a stored 7 comes back as 7, and a DBNull cell never reaches
		/// GetRowValue&lt;Int32&gt;.
		/// </summary>
		public virtual Int32? NotesNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["Notes"];
					return v == DBNull.Value ? (Int32?)null : Notes;
				});
			}
		}
		
		public virtual Boolean Inactive
		{
			get
			{
				return this.GetRowValue<System.Boolean>("Inactive", true);
			}
		}
		
		public virtual string ExternalID
		{
			get
			{
				return this.GetRowValue<string>("ExternalID", false);
			}
		}
		
		public virtual Guid ExtentUserGroupUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ExtentUserGroupUid", false);
			}
		}
		
		
		/// <summary>
		/// Applies the same DBNull test as NotesNull, per column, under the table's read lock. A
		/// name not listed returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "UserGroupUid" : return Row["UserGroupUid"] == DBNull.Value;
					case "MemberUserUid" : return Row["MemberUserUid"] == DBNull.Value;
					case "Name" : return Row["Name"] == DBNull.Value;
					case "AkaFirstName" : return Row["AkaFirstName"] == DBNull.Value;
					case "AkaLastName" : return Row["AkaLastName"] == DBNull.Value;
					case "FirstName" : return Row["FirstName"] == DBNull.Value;
					case "LastName" : return Row["LastName"] == DBNull.Value;
					case "MiddleName" : return Row["MiddleName"] == DBNull.Value;
					case "Notes" : return Row["Notes"] == DBNull.Value;
					case "Inactive" : return Row["Inactive"] == DBNull.Value;
					case "ExternalID" : return Row["ExternalID"] == DBNull.Value;
					case "ExtentUserGroupUid" : return Row["ExtentUserGroupUid"] == DBNull.Value;
					default : return false;
				}
			});
		}
		
		
		/// <summary>
		/// Only UserGroupUid, LastName, Inactive and ExtentUserGroupUid are checked. MemberUserUid
		/// and the name, notes and ID columns may be DBNull in a complete row.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["UserGroupUid"] != DBNull.Value &&
					Row["LastName"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["ExtentUserGroupUid"] != DBNull.Value;
			}
		}
		
		
		/// <summary>
		/// The three Guid columns are returned as they are, with no DBNull check. The other columns
		/// return null for DBNull, with Notes boxed as a null int? and Inactive as a null bool?.
		/// Names not listed fall through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "UserGroupUid": return UserGroupUid;
				case "MemberUserUid": return MemberUserUid;
				case "Name": return Row["Name"] == DBNull.Value ? (string)null : Name;
				case "AkaFirstName": return Row["AkaFirstName"] == DBNull.Value ? (string)null : AkaFirstName;
				case "AkaLastName": return Row["AkaLastName"] == DBNull.Value ? (string)null : AkaLastName;
				case "FirstName": return Row["FirstName"] == DBNull.Value ? (string)null : FirstName;
				case "LastName": return Row["LastName"] == DBNull.Value ? (string)null : LastName;
				case "MiddleName": return Row["MiddleName"] == DBNull.Value ? (string)null : MiddleName;
				case "Notes": return Row["Notes"] == DBNull.Value ? (int?)null : Notes;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? (bool?)null : Inactive;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? (string)null : ExternalID;
				case "ExtentUserGroupUid": return ExtentUserGroupUid;
				default: return base.GetProperty(propName);
			}
		}
		
	}
}
