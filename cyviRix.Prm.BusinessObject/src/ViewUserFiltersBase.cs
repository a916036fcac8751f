/*
 * Gives typed, read-only access to one row of the ViewUserFilters entity through the Neo
 * EntityObject base. Each property reads its column with GetRowValue, and IsDBNullValue tests a
 * column under the context's read lock for the table. GetProperty serves lookups by name and turns
 * DBNull into null. IsComplete decides whether the row holds every value it treats as required.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserFiltersBase: EntityObject<ViewUserFilters>
	{
		
		public ViewUserFiltersBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool temp = this.IsCreated;
		}
		
		public virtual Guid FilterUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("FilterUid", false);
			}
		}
		
		public virtual string ID
		{
			get
			{
				return this.GetRowValue<string>("ID", false);
			}
		}
		
		public virtual Guid UserPRMUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("UserPRMUid", false);
			}
		}
		
		public virtual Boolean Inactive
		{
			get
			{
				return this.GetRowValue<System.Boolean>("Inactive", true);
			}
		}
		
		public virtual string Type
		{
			get
			{
				return this.GetRowValue<string>("Type", true);
			}
		}
		
		public virtual string Name
		{
			get
			{
				return this.GetRowValue<string>("Name", true);
			}
		}
		
		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<string>("Notes", false);
			}
		}
		
		
		/// <summary>
		/// The read lock is keyed by the map's table name. A name not listed returns false rather
		/// than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "FilterUid" : return Row["FilterUid"] == DBNull.Value;
					case "ID" : return Row["ID"] == DBNull.Value;
					case "UserPRMUid" : return Row["UserPRMUid"] == DBNull.Value;
					case "Inactive" : return Row["Inactive"] == DBNull.Value;
					case "Type" : return Row["Type"] == DBNull.Value;
					case "Name" : return Row["Name"] == DBNull.Value;
					case "Notes" : return Row["Notes"] == DBNull.Value;
					default : return false;
				}
			});
		}
		
		
		/// <summary>
		/// Only FilterUid, UserPRMUid, Inactive, Type and Name must be non-null. ID and Notes may
		/// be DBNull and the row still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["FilterUid"] != DBNull.Value &&
					Row["UserPRMUid"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["Type"] != DBNull.Value &&
					Row["Name"] != DBNull.Value;
			}
		}
		
		
		/// <summary>
		/// FilterUid and UserPRMUid are returned without a DBNull check. The other listed names
		/// return null for DBNull, with Inactive given as a null bool?. Names not listed go to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "FilterUid": return FilterUid;
				case "ID": return Row["ID"] == DBNull.Value ? (string)null : ID;
				case "UserPRMUid": return UserPRMUid;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? (bool?)null : Inactive;
				case "Type": return Row["Type"] == DBNull.Value ? (string)null : Type;
				case "Name": return Row["Name"] == DBNull.Value ? (string)null : Name;
				case "Notes": return Row["Notes"] == DBNull.Value ? (string)null : Notes;
				default: return base.GetProperty(propName);
			}
		}
		
	}
}
