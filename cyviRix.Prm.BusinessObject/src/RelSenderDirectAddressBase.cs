/*
 * Holds the RelSenderDirectAddress entity, its relation wrapper, its factory and its table map.
 * The entity reads and writes its DataRow through typed properties and through the string-keyed
 * GetProperty and SetProperty. A newly created row gets a new Guid key, IsDefault false and the
 * current UTC time as LastModifiedDate, all under the context's write lock for the table.
 * LastModifiedDate is stored as UTC and returned as local time, and the map flags it as UTC to
 * match. The factory turns Guid keys, qualifier strings and stored-procedure names into objects or
 * typed lists by delegating to ObjectFactoryTable, and the map declares no relations, so its
 * relation methods return empty or null.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;


	#region Entity Class

	/// <summary>
	/// Entity implementation class for Domain Class RelSenderDirectAddress.
	/// </summary>
	[
	System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage
	]
	public class RelSenderDirectAddressBase : EntityObject<RelSenderDirectAddress>
	{
		#region newing

		public RelSenderDirectAddressBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for newly created objects and only into columns that are
			// still DBNull, so values already in the row are kept. The work runs under a write
			// lock keyed by the table name.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
 					// RelIntegrationPartnerDirectAddressUid is required by the map but gets no
 					// default here, so it stays DBNull, and IsComplete stays false, until it is
 					// set.
 					if (Row["RelSenderDirectAddressUid"] == DBNull.Value) { Row["RelSenderDirectAddressUid"] = System.Guid.NewGuid(); }
 					if (Row["IsDefault"] == DBNull.Value) { Row["IsDefault"] = false; }
 					if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
				});
			}
		}
		#endregion
		#region AttributeAccessors

		public virtual System.Guid RelSenderDirectAddressUid
		{
			get	{ return GetRowValue<System.Guid>("RelSenderDirectAddressUid", false); }
			 set  { SetRowValue<System.Guid>("RelSenderDirectAddressUid", value, true); }
		}

		public virtual System.Guid ProviderUid
		{
			get	{ return GetRowValue<System.Guid>("ProviderUid", false); }
			 set  { SetRowValue<System.Guid>("ProviderUid", value, false); }
		}

		public virtual System.Guid ServiceSiteUid
		{
			get	{ return GetRowValue<System.Guid>("ServiceSiteUid", false); }
			 set  { SetRowValue<System.Guid>("ServiceSiteUid", value, false); }
		}

		public virtual bool IsDefault
		{
			get	{ return GetRowValue<bool>("IsDefault", true); }
			 set  { SetRowValue<bool>("IsDefault", value, true); }
		}

		public virtual System.Guid RelIntegrationPartnerDirectAddressUid
		{
			get	{ return GetRowValue<System.Guid>("RelIntegrationPartnerDirectAddressUid", false); }
			 set  { SetRowValue<System.Guid>("RelIntegrationPartnerDirectAddressUid", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get	{ return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			 set  { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue marks an unset value and is returned unchanged rather than shifted
			// by the local offset.
			get	
			{ 
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// For example, a stored 10:00 read on a machine at UTC+2 returns 12:00.
				return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			 set  
			 {
				 value = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				 // The reverse of the getter: 12:00 set at UTC+2 is stored as 10:00, and MinValue
				 // is stored as is. A value of unspecified kind is treated as local by
				 // ToUniversalTime.
				 SetRowValue<System.DateTime>("LastModifiedDate", (value == DateTime.MinValue) ? value : value.ToUniversalTime(), true);
			 }
		}

		#endregion
		#region AttributeReflection

		public override bool IsDBNullValue(string propName)
		{
			// The row is read under the table's read lock. Names not in the switch return false
			// rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => 
				{
 					switch (propName)
 					{
						case "RelSenderDirectAddressUid": return Row["RelSenderDirectAddressUid"] == DBNull.Value;
						case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
						case "ServiceSiteUid": return Row["ServiceSiteUid"] == DBNull.Value;
						case "IsDefault": return Row["IsDefault"] == DBNull.Value;
						case "RelIntegrationPartnerDirectAddressUid": return Row["RelIntegrationPartnerDirectAddressUid"] == DBNull.Value;
						case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
 						default:  return false;
 					}
				});
		}

		public override bool IsComplete
		{
			get
			{
				// True only when the key, IsDefault and RelIntegrationPartnerDirectAddressUid are
				// all non-null. LastModifiedDate, though required by the map, is not checked here.
				return (!(Row["RelSenderDirectAddressUid"] == DBNull.Value))
				&& (!(Row["IsDefault"] == DBNull.Value))
				&& (!(Row["RelIntegrationPartnerDirectAddressUid"] == DBNull.Value));
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			case "RelSenderDirectAddressUid": return RelSenderDirectAddressUid;
			case "ProviderUid": return ProviderUid;
			case "ServiceSiteUid": return ServiceSiteUid;
			// IsDefault and LastModifiedDate return null for DBNull instead of going through their
			// getters; the Guid properties always go through their typed getters.
			case "IsDefault": return (Row["IsDefault"] == DBNull.Value) ? null : (object)IsDefault;
			case "RelIntegrationPartnerDirectAddressUid": return RelIntegrationPartnerDirectAddressUid;
			case "LastModifiedByUid": return LastModifiedByUid;
			case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
			default:  return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			// For Guid properties a null value becomes Guid.Empty before the setter runs, so null
			// stores Guid.Empty rather than DBNull.
			case "RelSenderDirectAddressUid": RelSenderDirectAddressUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "ProviderUid": ProviderUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "ServiceSiteUid": ServiceSiteUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
			// A null value writes DBNull straight into the row under the write lock and skips the
			// setter. The cast to Func<object> makes the lambda value-returning, since the
			// assignment yields DBNull.Value.
			case "IsDefault": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (System.Func<object>)(() => { return Row["IsDefault"] = DBNull.Value; })); }
								  else { IsDefault = (bool) Convert.ChangeType(value, typeof(bool)); } 
								  break;
			case "RelIntegrationPartnerDirectAddressUid": RelIntegrationPartnerDirectAddressUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
			// The same null handling as IsDefault. A non-null value goes through the
			// LastModifiedDate setter, so it is converted to UTC.
			case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (System.Func<object>)(() => { return Row["LastModifiedDate"] = DBNull.Value; })); }
								  else { LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); } 
								  break;
			// Names not listed here are passed to the base class.
			default:  base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}

	#endregion

	#region Relation Class
	/// <summary>
	/// Role class for related Domain Class RelSenderDirectAddress.
	/// </summary>
	[
	System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage
	]
	public class RelSenderDirectAddressRelation : ObjectRelationBase<RelSenderDirectAddress>
	{
		public RelSenderDirectAddressRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public RelSenderDirectAddressRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each list method asks EntityMapFactory for an empty typed list and lets the base class
		/// copy the related objects into it.
		/// </summary>
		public IEntityObjectList<RelSenderDirectAddress> GetReadOnlyList()
		{
			IEntityObjectList<RelSenderDirectAddress> theList = ObjectContext.EntityMapFactory.CreateEntityList<RelSenderDirectAddress>();
			base.CopyToListAndMakeReadOnly(theList);
			return theList;
		}

		/// <summary>
		/// Sorts by one property name in the given direction; the overloads below take several
		/// names or an IComparer.
		/// </summary>
		public IEntityObjectList<RelSenderDirectAddress> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelSenderDirectAddress> theList = ObjectContext.EntityMapFactory.CreateEntityList<RelSenderDirectAddress>();
			base.CopyToListAndSort(theList, propName, dir);
			return theList;
		}

		public IEntityObjectList<RelSenderDirectAddress> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelSenderDirectAddress> theList = ObjectContext.EntityMapFactory.CreateEntityList<RelSenderDirectAddress>();
			base.CopyToListAndSort(theList, propertyNames, dir);
			return theList;
		}

		public IEntityObjectList<RelSenderDirectAddress> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelSenderDirectAddress> theList = ObjectContext.EntityMapFactory.CreateEntityList<RelSenderDirectAddress>();
			base.CopyToListAndSort(theList, comparer);
			return theList;
		}

		public IEntityObjectList<RelSenderDirectAddress> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find result is cast to the typed list interface.
			return (IEntityObjectList<RelSenderDirectAddress>) base.Find(qualifierFormat, parameters);
		}
	}

	#endregion

	#region EntityFactory

	/// <summary>
	/// ObjectFactory for Domain Class RelSenderDirectAddress.
	/// </summary>
	[
	System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage
	]
	public class RelSenderDirectAddressFactory : ObjectFactoryTable<RelSenderDirectAddress>
	{
		public RelSenderDirectAddressFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// The Guid is wrapped in a one-element key array, matching the single primary-key column
		/// RelSenderDirectAddressUid.
		/// </summary>
		public RelSenderDirectAddress CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Gets the object with the specified primary key.
		/// </summary>
		/// <param name="arg0">Domain Class state.</param>
		/// <returns>Object with the specified primary key or <c>null</c> if the object could not be found.</returns>
		public RelSenderDirectAddress ReplaceObject(System.Guid arg0)
		{
			// Delegates to ReloadObject with the key in a one-element array.
			return ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Gets the object with the specified primary key.
		/// </summary>
		/// <param name="arg0">Domain Class state.</param>
		/// <returns>Object with the specified primary key or <c>null</c> if the object could not be found.</returns>
		public RelSenderDirectAddress FindObject(System.Guid arg0)
		{
			// The object[] argument selects the base overload, so this does not call itself.
			return FindObject(new object[] {arg0});
		}

		public IEntityObjectList<RelSenderDirectAddress> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find a list of objects on a specified qualifier string.
		/// </summary>
		/// <param name="qualifierFormat">A string that specifies the qualifier.</param>
		/// <param name="parameters">Array of parameters that is used to expand qualifier.</param>
		/// <returns>A list of objects for the specified qualifier.</returns>
		public IEntityObjectList<RelSenderDirectAddress> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are expanded into the format string by Qualifier.Format, and the
			// qualifier then goes to the base Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<RelSenderDirectAddress> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through FindStoredProcedure and casts the result to
			// a typed list.
			return (IEntityObjectList<RelSenderDirectAddress>) FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Find a list of objects with query.
		/// </summary>
		/// <returns>A list of objects.</returns>
		public IEntityObjectList<RelSenderDirectAddress> FindAllObjects()
		{
			return (IEntityObjectList<RelSenderDirectAddress>) base.FindAllObjects();
		}

		public IEntityObjectList<RelSenderDirectAddress> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than a
			// factory method.
			return (IEntityObjectList<RelSenderDirectAddress>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find a list of objects on a specified qualifier string.
		/// </summary>
		/// <param name="limit">Limit on the maximum number of objects to retrieve.</param>
		/// <param name="qualifierFormat">A string that specifies the qualifier.</param>
		/// <param name="parameters">Array of parameters that is used to expand qualifier.</param>
		/// <returns>A list of objects for the specified qualifier.</returns>
		public IEntityObjectList<RelSenderDirectAddress> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier the same way as Find and passes the limit on to
			// base.FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelSenderDirectAddress>) base.FindWithLimit(limit, q);
		}
	}

	#endregion

	#region EntityMap

	/// <summary>
	/// Database mapping information for domain class RelSenderDirectAddress.
	/// </summary>
	[
	System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage
	]
	public class RelSenderDirectAddressMap : EntityMap
	{
		/// <summary>
		/// The key is a single Guid column, which is why the factory wraps one Guid in each key
		/// array.
		/// </summary>
		private static readonly string[] pkcolumns = new String[]{ "RelSenderDirectAddressUid" };
		private static readonly string[] columns = new String[]{ "RelSenderDirectAddressUid", "ProviderUid", "ServiceSiteUid", "IsDefault", "RelIntegrationPartnerDirectAddressUid", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new String[]{ "RelSenderDirectAddressUid", "ProviderUid", "ServiceSiteUid", "IsDefault", "RelIntegrationPartnerDirectAddressUid", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// No relations are declared, which matches the empty GetRelationInfos and the null
		/// returned by GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = new String[]{ };
		private static readonly string[] uniqueindexes = new String[]{ };
		private static readonly string[] largeProperties = new String[]{ };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelSenderDirectAddress> theList = new EntityObjectList<RelSenderDirectAddress>();
			if (list != null)
			{
				theList.AddRange(list);
			}
			return theList;
		}

		public override Type ObjectType
		{
			get	{ return typeof(RelSenderDirectAddress); }
		}

		public override Type ObjectTypeList
		{
			get	{ return typeof(EntityObjectList<RelSenderDirectAddress>); }
		}

		public override string TableName
		{
			get	{ return "RelSenderDirectAddress"; }
		}


		public override string[] PrimaryKeyColumns
		{
			get	{ return pkcolumns; }
		}

		public override string[] Columns
		{
			get	{ return columns; }
		}

		public override string[] Attributes
		{
			get	{ return attributes; }
		}

		public override string[] Relations
		{
			get	{ return relations; }
		}

		public override string[] LargeProperties
		{
			get	{ return largeProperties; }
		}

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get	{ return classMaps; }
		}

		public override bool IsView
		{
			get	{ return false; }
		}

		public override bool IsUDFView
		{
			get	{ return false; }
		}


		public override bool CustomUpdateCommand
		{
			get	{ return false; }
		}

		public override bool CustomInsertCommand
		{
			get	{ return false; }
		}

		public override bool CustomDeleteCommand
		{
			get	{ return false; }
		}

		public override string DatabaseSuffix
		{
			get	{ return ""; }
		}

		public override string ClassMapColumn
		{
			get	{ return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get	{ return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{ 
			// Empty, with capacity 0, since this table declares no relations.
			System.Collections.IDictionary relationInfo = new Hashtable(0);

		 	return relationInfo; 
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;

			// The key column is unique and becomes the PrimaryKey at the end.
			col = table.Columns.Add("RelSenderDirectAddressUid", typeof(System.Guid));
			col.Unique = true;

			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// IsDefault and RelIntegrationPartnerDirectAddressUid do not set AllowDBNull, so they
			// keep the ADO.NET default of true even though IsRequired lists them.
			col = table.Columns.Add("IsDefault", typeof(bool));
			col = table.Columns.Add("RelIntegrationPartnerDirectAddressUid", typeof(System.Guid));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["RelSenderDirectAddressUid"] };
		}

		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Of these four required names, the entity constructor fills three on a new row;
		/// RelIntegrationPartnerDirectAddressUid must be set by the caller.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "RelSenderDirectAddressUid": return true;
			case "IsDefault": return true;
			case "RelIntegrationPartnerDirectAddressUid": return true;
			case "LastModifiedDate": return true;
			default:  return false;
			}
		}

		public override bool IsHidden(string propName)
		{ 
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			{
			return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			{
			return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			// No property has a precision here, so every name gets -1.
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		{
			// LastModifiedDate is flagged as UTC, which matches the entity storing it in UTC.
			if(propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "RelSenderDirectAddressUid": return "UNIQUEIDENTIFIER";
			case "ProviderUid": return "UNIQUEIDENTIFIER";
			case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
			case "IsDefault": return "BIT";
			case "RelIntegrationPartnerDirectAddressUid": return "UNIQUEIDENTIFIER";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			case "LastModifiedDate": return "DATETIME";
			// Unknown names throw an ApplicationException.
			default:  throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "RelSenderDirectAddressUid": return typeof(System.Guid);
			case "ProviderUid": return typeof(System.Guid);
			case "ServiceSiteUid": return typeof(System.Guid);
			case "IsDefault": return typeof(bool);
			case "RelIntegrationPartnerDirectAddressUid": return typeof(System.Guid);
			case "LastModifiedByUid": return typeof(System.Guid);
			case "LastModifiedDate": return typeof(System.DateTime);
			// Unknown names fall through to the base class here instead of throwing.
			default:  return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Always null, since the map declares no relations.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including the seven known ones.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

	}

	#endregion

}
