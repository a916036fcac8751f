/*
 * Wraps one DataRow of the ListClaimFormLayout table as a typed entity. The constructor fills
 * defaults into a newly created row and registers two relations. Scalar properties read and write
 * columns through GetRowValue and SetRowValue, and the relation properties turn the stored
 * foreign-key Guids into related entity objects. GetProperty and SetProperty give access to the
 * same columns by name, mapping DBNull to and from null for the non-Guid columns.
 * ListClaimFormLayoutRelation returns the members of a named relation as new typed lists built by
 * the entity map factory.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections ;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Entity base for ListClaimFormLayout rows. Deriving from
	/// EntityObject&lt;ListClaimFormLayout&gt; provides Row, Context, the row value helpers and the
	/// relation bookkeeping used below.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormLayoutBase : EntityObject<ListClaimFormLayout> 
	{


		/// <summary>
		/// The base constructor runs first, so Row and Context are ready here. Defaults are applied
		/// only when IsCreated is true, and only to columns that are still DBNull, so values
		/// already in the row are kept.
		/// </summary>
		public ListClaimFormLayoutBase(System.Data.DataRow aRow, ObjectContext aContext ) : base( aRow, aContext)
		{
			if( IsCreated == true)
            {
				// All four null checks and assignments run inside one write-lock callback keyed by
				// emap.TableName, so no column is tested under one lock and written under another.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
					if (Row["ClaimFormLayoutUid"] == System.DBNull.Value)
						Row["ClaimFormLayoutUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					// UserDefined defaults to 1 and LastModifiedDate to the current UTC time. The
					// LastModifiedDate getter converts that stored UTC value to local time when it
					// is read.
					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// Relations are registered by name with their RelationInfo from the entity map. The
			// names ClaimFormatType and Report match the GetProperty cases that return the related
			// objects.
			AddRelation("ClaimFormatType", EntityMap.GetRelationInfo("ClaimFormatType"));
			AddRelation("Report", EntityMap.GetRelationInfo("Report"));
		}
		#region Properties
		// ClaimFormLayoutUid : System.Guid : UNIQUEIDENTIFIER
		public virtual System.Guid ClaimFormLayoutUid
		{
			get
			{
				return GetRowValue<System.Guid>( "ClaimFormLayoutUid", false);
			}
			set
			{
				SetRowValue<System.Guid>( "ClaimFormLayoutUid", value, true);
			}
		}
	
		// ExternalID : System.String : VARCHAR
		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>( "ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>( "ExternalID", value, false);
			}
		}
	
		// Name : System.String : VARCHAR
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>( "Name", true);
			}
			set
			{
				SetRowValue<System.String>( "Name", value, true);
			}
		}
	
		// AssemblyName : System.String : VARCHAR
		public virtual System.String AssemblyName
		{
			get
			{
				return GetRowValue<System.String>( "AssemblyName", true);
			}
			set
			{
				SetRowValue<System.String>( "AssemblyName", value, true);
			}
		}
	
		// TypeName : System.String : VARCHAR
		public virtual System.String TypeName
		{
			get
			{
				return GetRowValue<System.String>( "TypeName", true);
			}
			set
			{
				SetRowValue<System.String>( "TypeName", value, true);
			}
		}
	
		// ReportUid : System.Guid : UNIQUEIDENTIFIER
		public virtual System.Guid ReportUid
		{
			get
			{
				return GetRowValue<System.Guid>( "ReportUid", false);
			}
			set
			{
				SetRowValue<System.Guid>( "ReportUid", value, false);
			}
		}
	
		// ClaimFormatTypeUid : System.Guid : UNIQUEIDENTIFIER
		public virtual System.Guid ClaimFormatTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>( "ClaimFormatTypeUid", false);
			}
			set
			{
				SetRowValue<System.Guid>( "ClaimFormatTypeUid", value, true);
			}
		}
	
		// Notes : System.String : VARCHAR
		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>( "Notes", false);
			}
			set
			{
				SetRowValue<System.String>( "Notes", value, false);
			}
		}
	
		// Inactive : System.Boolean : BIT
		public virtual System.Boolean Inactive
		{
			get
			{
				return (System.Boolean)GetRowValue<System.Boolean>( "Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>( "Inactive", value, true);
			}
		}
	
		// UserDefined : System.Int16 : TINYINT
		public virtual System.Int16 UserDefined
		{
			get
			{
				return (System.Int16)GetRowValue<System.Int16>( "UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>( "UserDefined", value, true);
			}
		}
	
		// LastModifiedDate : System.DateTime : DATETIME
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The stored value is UTC, as written by the setter and by the constructor
				// default. It is converted to local time unless it equals DateTime.MinValue, which
				// is returned unconverted. For example, a stored 12:00 read at UTC+2 returns
				// 14:00.
				System.DateTime dt = (System.DateTime)GetRowValue<System.DateTime>( "LastModifiedDate", true);
				if (dt != DateTime.MinValue)
					return dt.ToLocalTime();
				else
					return dt;
			}
			set
			{
				// The value is converted to UTC before it is stored, except for DateTime.MinValue.
				// This lets the getter reverse it: setting 14:00 local at UTC+2 stores 12:00, and
				// reading it back gives 14:00.
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>( "LastModifiedDate", dt == DateTime.MinValue? dt : dt.ToUniversalTime(), true);
			}
		}
	
		// LastModifiedByUid : System.Guid : UNIQUEIDENTIFIER
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>( "LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>( "LastModifiedByUid", value, false);
			}
		}
	

		#endregion
		#region Relation Properties
        
		/// <summary>
		/// The raw foreign key is read under the read lock, and the related object is then resolved
		/// through GetRelatedObject outside the lock. A DBNull key yields null.
		/// </summary>
		public virtual ListClaimFormatType ClaimFormatType
		{
			get 
			{
				object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ClaimFormatTypeUid"];
				});
				if (v != System.DBNull.Value)
					return (ListClaimFormatType)GetRelatedObject("ListClaimFormatType", v );
				else
					return null;
			}
			// Setting the related object writes the same ClaimFormatTypeUid column as the
			// ClaimFormatTypeUid property, so changing either one changes the foreign key.
			set
			{
				SetRelatedObject(value, "ClaimFormatTypeUid","ClaimFormatTypeUid");
			}
		}

		/// <summary>
		/// Unlike ClaimFormatType, the lookup runs inside the read lock and uses
		/// Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject. A
		/// DBNull key still yields null.
		/// </summary>
		public virtual ListClaimFormatType ClaimFormatTypePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["ClaimFormatTypeUid"];
					if (v != System.DBNull.Value)
						return Context.GetObjectFromTable<ListClaimFormatType>(v, ObjectContext.LoadRules.Preferred );
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ClaimFormatTypeUid","ClaimFormatTypeUid");
			}
		}

        
		/// <summary>
		/// Same pattern as ClaimFormatType, applied to the ReportUid column. A DBNull ReportUid
		/// gives a null Report.
		/// </summary>
		public virtual ListReport Report
		{
			get 
			{
				object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ReportUid"];
				});
				if (v != System.DBNull.Value)
					return (ListReport)GetRelatedObject("ListReport", v );
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "ReportUid","ReportUid");
			}
		}

		/// <summary>
		/// Preferred-load version of Report, with the lookup done inside the read lock. The setter
		/// writes the same ReportUid column as the Report setter.
		/// </summary>
		public virtual ListReport ReportPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["ReportUid"];
					if (v != System.DBNull.Value)
						return Context.GetObjectFromTable<ListReport>(v, ObjectContext.LoadRules.Preferred );
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ReportUid","ReportUid");
			}
		}

	    
		#endregion
		#region Misc methods
		/// <summary>
		/// Reports whether the named column holds DBNull in the current row. Any name outside the
		/// twelve column cases, including the relation names, returns false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
					switch (propName)
					{
						case "ClaimFormLayoutUid":
							return Row["ClaimFormLayoutUid"] == System.DBNull.Value;
						case "ExternalID":
							return Row["ExternalID"] == System.DBNull.Value;
						case "Name":
							return Row["Name"] == System.DBNull.Value;
						case "AssemblyName":
							return Row["AssemblyName"] == System.DBNull.Value;
						case "TypeName":
							return Row["TypeName"] == System.DBNull.Value;
						case "ReportUid":
							return Row["ReportUid"] == System.DBNull.Value;
						case "ClaimFormatTypeUid":
							return Row["ClaimFormatTypeUid"] == System.DBNull.Value;
						case "Notes":
							return Row["Notes"] == System.DBNull.Value;
						case "Inactive":
							return Row["Inactive"] == System.DBNull.Value;
						case "UserDefined":
							return Row["UserDefined"] == System.DBNull.Value;
						case "LastModifiedDate":
							return Row["LastModifiedDate"] == System.DBNull.Value;
						case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == System.DBNull.Value;
					}
					return false;
				});
		}
		/// <summary>
		/// True only when the key, Name, AssemblyName, TypeName, ClaimFormatTypeUid, Inactive and
		/// UserDefined are all non-DBNull. ExternalID, ReportUid, Notes, LastModifiedDate and
		/// LastModifiedByUid may be empty.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					Row["ClaimFormLayoutUid"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["AssemblyName"] != DBNull.Value &&
					Row["TypeName"] != DBNull.Value &&
					Row["ClaimFormatTypeUid"] != DBNull.Value &&  
					Row["Inactive"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}		
		/// <summary>
		/// String, Boolean, Int16 and DateTime columns return null for DBNull, so a caller can tell
		/// an empty column from a default value such as false or 0. Guid columns go straight to
		/// their typed getters without a DBNull check. Names not listed here fall through to
		/// base.GetProperty.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ClaimFormLayoutUid":
					return this.ClaimFormLayoutUid;
				case "ExternalID":
					return Row["ExternalID"] == System.DBNull.Value? null : this.ExternalID;
				case "Name":
					return Row["Name"] == System.DBNull.Value? null : this.Name;
				case "AssemblyName":
					return Row["AssemblyName"] == System.DBNull.Value? null : this.AssemblyName;
				case "TypeName":
					return Row["TypeName"] == System.DBNull.Value? null : this.TypeName;
				case "ReportUid":
					return this.ReportUid;
				case "ClaimFormatTypeUid":
					return this.ClaimFormatTypeUid;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value? null : this.Notes;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value? null : (object)this.Inactive;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value? null : (object)this.UserDefined;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "ClaimFormatType":
					return this.ClaimFormatType;
				case "Report":
					return this.Report;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Reverse of GetProperty. A null value writes DBNull directly under the write lock for
		/// string, Boolean, Int16 and DateTime columns, bypassing the typed setters. Non-null
		/// values pass through Convert.ChangeType first, so for UserDefined the string "1" becomes
		/// (short)1, and a value that cannot be converted throws from Convert.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			switch(propName)
			{
				case "ClaimFormLayoutUid":
					// For this and the other Guid columns, null is stored as Guid.Empty rather
					// than DBNull.
					ClaimFormLayoutUid = (value == null? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				case "ExternalID":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
					else
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Name":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
					else
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "AssemblyName":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AssemblyName"] = System.DBNull.Value);
					else
						AssemblyName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "TypeName":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TypeName"] = System.DBNull.Value);
					else
						TypeName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ReportUid":
					ReportUid = (value == null? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				case "ClaimFormatTypeUid":
					ClaimFormatTypeUid = (value == null? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				case "Notes":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
					else
						Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
					else
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UserDefined":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
					else
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				// A non-null date goes through the LastModifiedDate setter and is therefore stored
				// as UTC. Null writes DBNull, not DateTime.MinValue.
				case "LastModifiedDate":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (value == null? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				// Unhandled names, including the relation names ClaimFormatType and Report, are
				// passed on to base.SetProperty.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}

	/// <summary>
	/// Typed wrapper over ObjectRelationBase for the ListClaimFormLayout objects reached from
	/// entity eo through the relation named aRelation. The second constructor also passes update
	/// and delete Rule values to the base.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormLayoutRelation : ObjectRelationBase<ListClaimFormLayout>
	{
		public ListClaimFormLayoutRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) { }
		public ListClaimFormLayoutRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) { }
		/// <summary>
		/// Each call builds a fresh list from the entity map factory, copies the relation's current
		/// members into it and makes it read-only. The as-cast yields null if the factory's list
		/// does not implement the typed interface.
		/// </summary>
		public IEntityObjectList<ListClaimFormLayout> GetReadOnlyList()
		{
			IEntityObjectList<ListClaimFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormLayout>() as IEntityObjectList<ListClaimFormLayout>;
			CopyToListAndMakeReadOnly(list);
			return list;
		}


		/// <summary>
		/// Same pattern as GetReadOnlyList, except that the new list is passed to CopyToListAndSort
		/// with a single property name and direction dir.
		/// </summary>
		public IEntityObjectList<ListClaimFormLayout> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListClaimFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormLayout>() as IEntityObjectList<ListClaimFormLayout>;
			CopyToListAndSort(list, propName, dir);
			return list;
		}


		/// <summary>
		/// Overload that takes several property names, all sorted in the one direction dir.
		/// </summary>
		public IEntityObjectList<ListClaimFormLayout> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListClaimFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormLayout>() as IEntityObjectList<ListClaimFormLayout>;
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}


		/// <summary>
		/// Overload that leaves the ordering to a caller-supplied non-generic IComparer.
		/// </summary>
		public IEntityObjectList<ListClaimFormLayout> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListClaimFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormLayout>() as IEntityObjectList<ListClaimFormLayout>;
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Filters the related objects with a qualifier format string and its parameters through
		/// base.Find, then casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ListClaimFormLayout> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListClaimFormLayout>)base.Find(qualifierFormat, parameters);
		}
	}

}
