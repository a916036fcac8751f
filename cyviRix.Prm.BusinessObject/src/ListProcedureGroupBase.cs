/*
 * Wraps one DataRow of the ListProcedureGroup table as a typed entity whose properties read and
 * write columns through GetRowValue and SetRowValue. When IsCreated is true, the constructor fills
 * defaults into the row under the context's write lock, then builds and registers the
 * ListProcedure child relation. GetProperty and SetProperty work by column name: they turn DBNull
 * into null on read and, on write, either convert the value for the typed setter or store DBNull
 * directly. Names they do not handle go to the base class.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Reflection;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
 	/// <summary>
	/// The generated part of business object <B>ListProcedureGroup</B> which represents a basic wrapper for <I>ListProcedureGroup</I> 
	/// database table/view data.<br />
	/// <p>
	/// You should not make changes to the generated file as all changes will be lost when the file gets regenerated.<br/>
	/// Generated Code....
	/// </p>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListProcedureGroupBase : EntityObject<ListProcedureGroup>
	{	
		/// <summary>
		/// Created once in the constructor for every instance, not only for new ones, and returned
		/// unchanged by ListProcedureProcedureGroup.
		/// </summary>
		private readonly ListProcedureRelation _ListProcedureProcedureGroup;
		#region Construction and Initializing methods

		public ListProcedureGroupBase ( System.Data.DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{	
			// Defaults go only into columns that are still DBNull, so values already in the row
			// are kept. For example, a new row with only Name set gets a new Guid key, Inactive
			// false, the current UTC time and UserDefined 1, while Name stays as given.
			if(IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
				if(aRow["ProcedureGroupUid"] == System.DBNull.Value)
					aRow["ProcedureGroupUid"] = System.Guid.NewGuid();
				if(aRow["Inactive"] == System.DBNull.Value)
					aRow["Inactive"] = (bool)false;
				if(aRow["LastModifiedDate"] == System.DBNull.Value)
					aRow["LastModifiedDate"] = System.DateTime.UtcNow;
				if(aRow["UserDefined"] == System.DBNull.Value)
					aRow["UserDefined"] = (short)1;
				});
			}
			// The relation string passed here, to AddRelation and to GetRelationInfo must stay
			// identical so that all three refer to one relation.
			_ListProcedureProcedureGroup = new ListProcedureRelation(this, "ListProcedureProcedureGroup", Rule.None, Rule.None);
			AddRelation<ListProcedure>("ListProcedureProcedureGroup", 
				EntityMap.GetRelationInfo("ListProcedureProcedureGroup"), 
				_ListProcedureProcedureGroup);
		}		

		#endregion //Construction and Initializing methods		

		#region Properties
	
		public virtual System.Guid ProcedureGroupUid 
 		{
			get 
			{ 
				return GetRowValue<System.Guid>("ProcedureGroupUid", false); 
			}
			set 
			{ 
				SetRowValue<System.Guid>("ProcedureGroupUid", (System.Guid)value, true);
			}
		} 
	
		public virtual string ExternalID 
 		{
			get 
			{ 
				return GetRowValue<string>("ExternalID", false); 
			}
			set 
			{ 
				SetRowValue<string>("ExternalID", (string)value, false);
			}
		} 
	
		public virtual bool Inactive 
 		{
			get 
			{ 
				return GetRowValue<bool>("Inactive", true); 
			}
			set 
			{ 
				SetRowValue<bool>("Inactive", (bool)value, true);
			}
		} 
	
		public virtual string Name 
 		{
			get 
			{ 
				return GetRowValue<string>("Name", true); 
			}
			set 
			{ 
				SetRowValue<string>("Name", (string)value, true);
			}
		} 
	
		public virtual string Notes 
 		{
			get 
			{ 
				return GetRowValue<string>("Notes", false); 
			}
			set 
			{ 
				SetRowValue<string>("Notes", (string)value, false);
			}
		} 
	
		public virtual System.Guid LastModifiedByUid 
 		{
			get 
			{ 
				return GetRowValue<System.Guid>("LastModifiedByUid", false); 
			}
			set 
			{ 
				SetRowValue<System.Guid>("LastModifiedByUid", (System.Guid)value, false);
			}
		} 
	
		/// <summary>
		/// The row holds UTC while callers see local time: in a UTC+2 zone, setting 10:00 local
		/// stores 08:00, and reading returns 10:00 again. DateTime.MinValue is left as is in both
		/// directions rather than moved by the offset. A stored value of Unspecified kind is
		/// treated as UTC by ToLocalTime.
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
 		{
			get 
			{ 
				var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return value == System.DateTime.MinValue ? value : value.ToLocalTime(); 
			}
			set 
			{ 
				var value2 = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)));
				SetRowValue<System.DateTime>("LastModifiedDate", (System.DateTime)(value2 == System.DateTime.MinValue ? value2 : value2.ToUniversalTime()), true);
			}
		} 
	
		public virtual short UserDefined 
 		{
			get 
			{ 
				return GetRowValue<short>("UserDefined", true); 
			}
			set 
			{ 
				SetRowValue<short>("UserDefined", (short)value, true);
			}
		} 
	

		#endregion //Properties

		#region Semi Public Methods

		public ListProcedureRelation ListProcedureProcedureGroup
		{
			get
			{
				return _ListProcedureProcedureGroup;
			}
		}

		/// <summary>
		/// Checks the named column for DBNull while holding the read lock; names outside the eight
		/// columns return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				switch (propName) 
				{
					case "ProcedureGroupUid": return (Row["ProcedureGroupUid"] == System.DBNull.Value);
					case "ExternalID": return (Row["ExternalID"] == System.DBNull.Value);
					case "Inactive": return (Row["Inactive"] == System.DBNull.Value);
					case "Name": return (Row["Name"] == System.DBNull.Value);
					case "Notes": return (Row["Notes"] == System.DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == System.DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == System.DBNull.Value);
				}
				return false;});
		}

		/// <summary>
		/// Only the key, Inactive, Name and UserDefined must be non-null; a row lacking ExternalID,
		/// Notes, LastModifiedByUid or LastModifiedDate still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				if (Row["ProcedureGroupUid"] == System.DBNull.Value)
					return false;
				if (Row["Inactive"] == System.DBNull.Value)
					return false;
				if (Row["Name"] == System.DBNull.Value)
					return false;
				if (Row["UserDefined"] == System.DBNull.Value)
					return false;
				return true;
				}				
		}

        public override object GetProperty(string propName) 
        {
				switch (propName) 
				{
					// The two Guid columns are read through their typed getters with no DBNull
					// check. The other columns yield a typed null when they hold DBNull.
					case "ProcedureGroupUid": return ProcedureGroupUid;
					case "ExternalID": return (Row["ExternalID"] == System.DBNull.Value ? (string)null : ExternalID);
					case "Inactive": return (Row["Inactive"] == System.DBNull.Value ? (bool?)null : Inactive);
					case "Name": return (Row["Name"] == System.DBNull.Value ? (string)null : Name);
					case "Notes": return (Row["Notes"] == System.DBNull.Value ? (string)null : Notes);
					case "LastModifiedByUid": return LastModifiedByUid;
					case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value ? (System.DateTime?)null : LastModifiedDate);
					case "UserDefined": return (Row["UserDefined"] == System.DBNull.Value ? (short?)null : UserDefined);
				}
				return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, Object value)
		{
				switch (propName) 
				{
					case "ProcedureGroupUid":
						// A null value becomes Guid.Empty, so the column is set to the empty Guid
						// rather than cleared to DBNull. LastModifiedByUid below works the same
						// way.
						ProcedureGroupUid = ((System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)));
						return;
					case "ExternalID":
						// A null value writes DBNull straight into the row under the write lock,
						// bypassing the property setter. Non-null input goes through
						// Convert.ChangeType, so 42 becomes "42".
						if ( value == null ) 
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = System.DBNull.Value; });
						}
						else
							ExternalID = ((string)Convert.ChangeType(value, typeof(string)));
						return;
					case "Inactive":
						if ( value == null ) 
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = System.DBNull.Value; });
						}
						else
							Inactive = ((bool)Convert.ChangeType(value, typeof(bool)));
						return;
					case "Name":
						if ( value == null ) 
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = System.DBNull.Value; });
						}
						else
							Name = ((string)Convert.ChangeType(value, typeof(string)));
						return;
					case "Notes":
						if ( value == null ) 
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = System.DBNull.Value; });
						}
						else
							Notes = ((string)Convert.ChangeType(value, typeof(string)));
						return;
					case "LastModifiedByUid":
						LastModifiedByUid = ((System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)));
						return;
					case "LastModifiedDate":
						if ( value == null ) 
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value; });
						}
						else
							LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
						return;
					case "UserDefined":
						if ( value == null ) 
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = System.DBNull.Value; });
						}
						else
							UserDefined = ((short)Convert.ChangeType(value, typeof(short)));
						return;
				}
				// Names outside the eight columns fall through to the base implementation.
				base.SetProperty(propName, value);
		}
 
		#endregion //Semi Public Methods

	}
}
