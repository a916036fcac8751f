using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{		
	/// <summary>
	/// CLASS: ListRegionBase
	/// </summary>
	/// <remarks>
	/// Table: ListRegion
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListRegionBase : EntityObject<ListRegion>
	{
		#region Custom Code Region - Do Not Remove This Comment!X!Z!ABC-CustCode-Start
		#endregion
		
		#region Constructors

		/// <summary>
		/// On a newly created row, defaults are filled only where the column is still DBNull, so
		/// values a caller supplied beforehand, such as a primary key passed to the factory, are
		/// kept. The writes take the table's write lock so the row is not read half-initialised.
		/// </summary>
		public ListRegionBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			#region Default Constructor code
			if (IsCreated)
			{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if (Row["RegionUid"] == DBNull.Value) Row["RegionUid"] = Guid.NewGuid();
				if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
				// Stored in UTC; the LastModifiedDate getter converts to local time on read.
				if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				});
			}
			#endregion
			// The relation must be built after the base constructor has attached Row and Context,
			// and it is registered under the same name as the entity map's relation info.
			_AccountPeriodRegion = new AccountPeriodRelation(this, "AccountPeriodRegion", Rule.None, Rule.None);
			AddRelation("AccountPeriodRegion", EntityMap.GetRelationInfo("AccountPeriodRegion"), _AccountPeriodRegion);
		}
		#endregion 
		
		#region Properties
		
		public virtual System.Guid RegionUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("RegionUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("RegionUid", value, true);
			}
		}
		
		public virtual string ExternalID
		{
			get
			{
				return this.GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				this.SetRowValue<System.String>("ExternalID", value, false);
			}
		}
		
		/// <summary>
		/// The second argument to GetRowValue and SetRowValue is true for the non-nullable columns
		/// Name, Inactive, LastModifiedDate, UserDefined and RegionUid.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return this.GetRowValue<System.String>("Name", true);
			}
			set
			{
				this.SetRowValue<System.String>("Name", value, true);
			}
		}
		
		public virtual string ANSICode
		{
			get
			{
				return this.GetRowValue<System.String>("ANSICode", false);
			}
			set
			{
				this.SetRowValue<System.String>("ANSICode", value, false);
			}
		}
		
		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<System.String>("Notes", false);
			}
			set
			{
				this.SetRowValue<System.String>("Notes", value, false);
			}
		}
		
		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dateTime = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted as an unset marker; converting
				// it to local time could shift it below the minimum or change its value.
				return (dateTime == DateTime.MinValue)? dateTime : dateTime.ToLocalTime();
			}
			set
			{
				// Setting a local 10:00 value on a machine at UTC+2 stores 08:00. MinValue is
				// stored as is, to match the getter.
				DateTime dateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", (dateTime == DateTime.MinValue)? dateTime : dateTime.ToUniversalTime(), true);
			}
		}
		
		public virtual short UserDefined
		{
			get
			{
				return this.GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				this.SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}
	
		#endregion
		
		#region Relations
		private readonly AccountPeriodRelation _AccountPeriodRegion;
		public AccountPeriodRelation AccountPeriodRegion
		{
			get { return _AccountPeriodRegion; }
		}
		#endregion

		#region IsDBNullValue
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
			() => {switch (propName)
			{			
			case "RegionUid":
				return Row["RegionUid"] == DBNull.Value;
			case "ExternalID":
				return Row["ExternalID"] == DBNull.Value;
			case "Name":
				return Row["Name"] == DBNull.Value;
			case "ANSICode":
				return Row["ANSICode"] == DBNull.Value;
			case "Notes":
				return Row["Notes"] == DBNull.Value;
			case "Inactive":
				return Row["Inactive"] == DBNull.Value;
			case "LastModifiedByUid":
				return Row["LastModifiedByUid"] == DBNull.Value;
			case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value;
			case "UserDefined":
				return Row["UserDefined"] == DBNull.Value;
				default:
					return false;
			};});
		}
		#endregion

		#region IsComplete
		/// <summary>
		/// Only the columns marked required must be non-null; ExternalID, ANSICode, Notes,
		/// LastModifiedByUid and LastModifiedDate can still be DBNull. This reads Row without
		/// taking the read lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["RegionUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}
		#endregion
		
		/// <summary>
		/// A DBNull column comes back as null instead of going through the typed getter. RegionUid
		/// and LastModifiedByUid always go through their getters and have no such check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			case "RegionUid":
				return RegionUid;
			case "ExternalID":
				return Row["ExternalID"] == DBNull.Value? null : (object) ExternalID;
			case "Name":
				return Row["Name"] == DBNull.Value? null : (object) Name;
			case "ANSICode":
				return Row["ANSICode"] == DBNull.Value? null : (object) ANSICode;
			case "Notes":
				return Row["Notes"] == DBNull.Value? null : (object) Notes;
			case "Inactive":
				return Row["Inactive"] == DBNull.Value? null : (object) Inactive;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value? null : (object) LastModifiedDate;
			case "UserDefined":
				return Row["UserDefined"] == DBNull.Value? null : (object) UserDefined;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For most properties, null writes DBNull straight to the row under the write lock,
		/// bypassing the typed setter. The two Guid properties instead turn null into Guid.Empty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			case "RegionUid":
				RegionUid = (System.Guid) Convert.ChangeType(value??System.Guid.Empty, typeof(System.Guid));
				break;
			case "ExternalID":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); else ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "Name":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); else Name = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "ANSICode":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = DBNull.Value); else ANSICode = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "Notes":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "Inactive":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid) Convert.ChangeType(value??System.Guid.Empty, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				break;
			case "UserDefined":
				// Convert.ChangeType throws OverflowException when the value is outside the Int16
				// range.
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
				break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// CLASS: ListRegionRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListRegionRelation : ObjectRelationBase<ListRegion>
	{
		#region Constructors
		public ListRegionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
			
		}

		public ListRegionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion 

		#region Methods
		/// <summary>
		/// Gets a read-only list containing the related ListRegions.
		/// </summary>
		public IEntityObjectList<ListRegion> GetReadOnlyList()
		{
			// Each call builds a new list, so changes to the relation afterwards are not reflected
			// in lists already returned.
			var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListRegion>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Gets a list containing the related ListRegions sorted by the specified property in the specified direction.
		/// </summary>
		public IEntityObjectList<ListRegion> GetSortedList(string propName, SortDirection dir)
		{
			var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListRegion>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Gets a list containing the related ListRegions sorted by the specified properties in the specified direction.
		/// </summary>
		public IEntityObjectList<ListRegion> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListRegion>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Gets a list containing the related ListRegions sorted by the specified comparer.
		/// </summary>
		public IEntityObjectList<ListRegion> GetSortedList(IComparer comparer)
		{
			var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListRegion>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Finds the ListRegions corresponding to the specified qualifier.
		/// </summary>
		public IEntityObjectList<ListRegion> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list typed for ListRegion.
			return (IEntityObjectList<ListRegion>) base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
	#region ListRegionFactory

	/// <summary>
	/// CLASS: ListRegionFactory
	/// </summary>
	/// <remarks>
	///TableName: ListRegion
	///Primary Key(s): RegionUid
	///</remarks>
	[ExcludeFromCodeCoverage]
	public class ListRegionFactory : ObjectFactoryTable<ListRegion>
	{
		/// <summary>Initializes a new instance of the <see cref="ListRegionFactory"/> class.</summary>
		/// <param name="context">An <see cref="Neo.Core.ObjectContext"/> to use to create the EntityObject list.</param>
		public ListRegionFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}
		#region CreateObject
		/// <summary>
		/// Creates a new ListRegion object and associated data row.
		/// </summary>
		/// <returns>ListRegion.</returns>
		/// <remarks>
		/// Initializes the following columns with the values shown.
		/// RegionUid = Guid.NewGuid();
		/// Inactive = false;
		/// LastModifiedDate = DateTime.UtcNow;
		/// UserDefined = 1;
		/// </remarks>
		public ListRegion CreateObject(Guid pkvalue)
		{
			// The key is passed through as the primary key, so the constructor's Guid.NewGuid
			// default is used only when the row's RegionUid is still DBNull.
			return base.CreateObject(new object[] {pkvalue});
		}
		#endregion

		#region ReplaceObject
		/// <summary>
		/// Returns a new <see cref="ListRegion" /> object by either finding an existing one from the data store, or creating a new one with the specified primary key.
		/// Any existing object will <b>not</b> be refreshed with values from the database as is done with a normal "Find" operation<seealso cref="ListRegionFactory.Find(Neo.Core.Qualifier)" />.
		/// </summary>
		/// <returns>The ListRegion found otherwise new ListRegion instance.</returns>
		/// <remarks>This is <b>not</b> a thread safe operation!  You are "overwriting" an existing EntityObject</remarks>
		public ListRegion ReplaceObject(Guid arg0)
		{
			// Calls ReloadObject: an existing object with this key is returned without refreshing
			// its values from the database; otherwise a new one is created with this key.
			return base.ReloadObject(new object[] {arg0});
		}
		#endregion 
	
		#region FindObject
		/// <summary> 
		/// Finds the ListRegion by the primary key: arg0
		/// </summary>
		/// <returns>The ListRegion found, otherwise null if none found.</returns>
		public ListRegion FindObject(Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}
		#endregion 

		#region Find

		/// <summary>
		/// Finds the ListRegions corresponding to the specified qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListRegion> Find(Qualifier q)
		{
			return base.Find(q);
		}
		#endregion 
		
		#region Find by format

		/// <summary>
		/// Finds the ListRegions corresponding to the specified qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListRegion> Find(string qualifierFormat, params object[] parameters)
		{
			// Values in parameters are bound into the qualifier by Qualifier.Format instead of
			// being concatenated into the format string.
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		#endregion
        
		#region FetchEntityList

		/// <summary>
		/// Gets a list of <see cref="ListRegion"/> by executing a 
		/// stored procedure with the "fetchentity" results hint. 
		/// </summary>
		public Neo.Core.IEntityObjectList<ListRegion> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListRegion>) FindStoredProcedure(sSPName, args);
		}
		#endregion

		#region FindAllObjects
		/// <summary>
		/// Finds all ListRegions
		/// </summary>
		/// <returns>The ListRegions found</returns>
		public Neo.Core.IEntityObjectList<ListRegion> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListRegion>) base.FindAllObjects();
		}
		#endregion

		#region ReplaceEntityList
		/// <summary>
		/// Executes a stored procedure with the "fetchentity" hint searching for the following 
		/// primary key hints: "RegionUid". 
		/// It then performs the special fetch operation to either retrieve the object from the store or create a new one.
		/// Any existing object will <b>not</b> be refreshed with values from the database as is done with a normal "Find" operation
		/// <seealso cref="Find"/>.
		/// </summary>
		/// <returns>An EntityObjectList of ListRegions</returns>
		
		public Neo.Core.IEntityObjectList<ListRegion> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Delegates to the context, which is not limited to this table, so the cast assumes
			// the procedure returns ListRegion rows.
			return (Neo.Core.IEntityObjectList<ListRegion>) Context.ReplaceEntityList(sSPName, args);
		}
	
		#endregion

		#region FindWithLimit
		/// <summary>
		/// Finds the ListRegions corresponding to the specified qualifier using named
		/// parameters and limiting the number of results returned.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListRegion> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListRegion>) FindWithLimit(limit, q);
		}
		#endregion
	}
	#endregion
}
