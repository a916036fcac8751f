using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
 namespace cyviRix.Prm.BusinessObject
 {
	/// <summary>
	/// Base class for entity RelProviderPharmacyClearinghouse.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelProviderPharmacyClearinghouseBase : EntityObject<RelProviderPharmacyClearinghouse> 
	{
		/// <summary>
		/// It is not recommended to call the constructor directly
		/// for an EntityObject, instead use the Factory or Context.
		/// </summary>
		/// <param name="aRow">the table row</param>
		/// <param name="aContext">the current ObjectContext</param>
		public RelProviderPharmacyClearinghouseBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{ 
			// Only a freshly created row gets defaults. Rows loaded from the database keep their
			// stored key and timestamp.
			if (IsCreated) {
				// The write lock on the table name serializes these row writes with other locked
				// readers and writers of the same table in this context.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					// The key is filled only while it is still DBNull, so a key set earlier, for
					// example by CreateObject(pkvalue), is not overwritten.
					if (Row["RelProviderPharmacyClearinghouseUid"] == System.DBNull.Value) Row["RelProviderPharmacyClearinghouseUid"] = System.Guid.NewGuid();
					
					// The stored timestamp is UTC. The LastModifiedDate getter converts it to
					// local time, so the getter and the stored column differ by the machine's
					// offset.
					if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Registering both relations here makes the navigation properties and relation lookups
			// available from construction on. The names must match the keys in GetRelationInfos.
			AddRelation("PharmacyClearinghouse", EntityMap.GetRelationInfo("PharmacyClearinghouse"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
		}
		#region Class Property Declarations
		public virtual System.Guid RelProviderPharmacyClearinghouseUid {
			get { return GetRowValue<System.Guid>("RelProviderPharmacyClearinghouseUid", false); }
			set { SetRowValue<System.Guid>("RelProviderPharmacyClearinghouseUid", value, true); }
		}
		
		public virtual System.Guid ProviderUid {
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
			set { SetRowValue<System.Guid>("ProviderUid", value, true); }
		}
		
		public virtual System.Guid PharmacyClearinghouseUid {
			get { return GetRowValue<System.Guid>("PharmacyClearinghouseUid", false); }
			set { SetRowValue<System.Guid>("PharmacyClearinghouseUid", value, true); }
		}
		
		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// Returns the value of the LastModifiedDate as a local time (Kind=DateTimeKind.Local).
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get { 
				// DateTime.MinValue stands for "no value". Converting it to local time could shift
				// it into an unrepresentable or misleading date, so it is passed through
				// unchanged.
				DateTime dbValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// For example, a stored 2000-01-01 12:00 UTC read on a UTC-5 machine comes back as
				// 07:00 with Kind=Local.
				return (dbValue == DateTime.MinValue ? dbValue : dbValue.ToLocalTime());
			}
			set {
				// Convert.ChangeType on a DateTime returns the same value. It only normalises the
				// boxed type before the comparison.
				DateTime newValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The value is stored as UTC to match the default written in the constructor.
				// MinValue is kept as is so the getter can still recognise it.
				SetRowValue<System.DateTime>("LastModifiedDate", (newValue == DateTime.MinValue ? newValue : newValue.ToUniversalTime()), true); }
		}
	
		#endregion

		#region Relation Accessors

		/// <summary>
		/// Use PharmacyClearinghouse to make database reads snapshot safe.
		/// 
		/// PharmacyClearinghouse is related using LEFT JOIN.
		/// </summary>
		public virtual ListPharmacyClearinghouse PharmacyClearinghouse {
			// The foreign key is read under the read lock, but the related object is fetched
			// outside it. A DBNull key yields null instead of a lookup.
			get { object pkVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["PharmacyClearinghouseUid"]; }); if(pkVal != DBNull.Value) return (ListPharmacyClearinghouse)GetRelatedObject("ListPharmacyClearinghouse", pkVal); else return null; }
			set { SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"); }
		}
		
		/// <summary>
		/// Preferred access. Will return from the ObjectContext instead of from Related Object.
		/// </summary>
		public virtual ListPharmacyClearinghouse PharmacyClearinghousePreferred {
			// Unlike PharmacyClearinghouse, this resolves the object through the ObjectContext
			// with BestMatch, and it does so while holding the read lock.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object pk = Row["PharmacyClearinghouseUid"]; if (pk != DBNull.Value) return Context.GetObjectFromTable<ListPharmacyClearinghouse>(pk, ObjectContext.LoadRules.Preferred); else return null; }); }
			set { SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"); }
		}
		
		/// <summary>
		/// Use Provider to make database reads snapshot safe.
		/// 
		/// Provider is related using LEFT JOIN.
		/// </summary>
		public virtual Provider Provider {
			get { object pkVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["ProviderUid"]; }); if(pkVal != DBNull.Value) return (Provider)GetRelatedObject("Provider", pkVal); else return null; }
			// The provider's key column is PersonUid, not ProviderUid. SetRelatedObject copies the
			// provider's PersonUid into this row's ProviderUid.
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}
		
		/// <summary>
		/// Preferred access. Will return from the ObjectContext instead of from Related Object.
		/// </summary>
		public virtual Provider ProviderPreferred {
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object pk = Row["ProviderUid"]; if (pk != DBNull.Value) return Context.GetObjectFromTable<Provider>(pk, ObjectContext.LoadRules.Preferred); else return null; }); }
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}
		
		#endregion

		#region Helpers
		/// <summary>
		/// Handles the custom properties found in this instance
		/// and returns true when [propName] holds no value.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				delegate {
			 // Each name is checked against the raw row, so DBNull is reported even where the
			 // typed getter would return a default such as Guid.Empty.
			 if (propName == "RelProviderPharmacyClearinghouseUid") return (Row["RelProviderPharmacyClearinghouseUid"] == System.DBNull.Value); 
			else if (propName == "ProviderUid") return (Row["ProviderUid"] == System.DBNull.Value); 
			else if (propName == "PharmacyClearinghouseUid") return (Row["PharmacyClearinghouseUid"] == System.DBNull.Value); 
			else if (propName == "LastModifiedByUid") return (Row["LastModifiedByUid"] == System.DBNull.Value); 
			else if (propName == "LastModifiedDate") return (Row["LastModifiedDate"] == System.DBNull.Value); 
			// Unknown or relation names report false, meaning "has a value", instead of throwing.
			return false;}); 
		}
		/// <summary>
		/// This property returns true if all of the required columns in this object
		/// map entity have a non NULL value.
		/// </summary>

		public override bool IsComplete {
			get {
				bool result = true;
				 // Only the key and the two foreign keys count. LastModifiedByUid and
				 // LastModifiedDate do not affect completeness, even though IsRequired marks
				 // LastModifiedDate as required.
				 result &= ( Row["RelProviderPharmacyClearinghouseUid"] != System.DBNull.Value); 
				 result &= ( Row["ProviderUid"] != System.DBNull.Value); 
				 result &= ( Row["PharmacyClearinghouseUid"] != System.DBNull.Value); 
				return result;
			}
		}

		/// <summary>
		/// Handles the custom properties found in this instance
		/// and returns the property value.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override object GetProperty(string propName)
		{
			switch(propName) {
				case "RelProviderPharmacyClearinghouseUid": return this.RelProviderPharmacyClearinghouseUid;
				case "ProviderUid": return this.ProviderUid;
				case "PharmacyClearinghouseUid": return this.PharmacyClearinghouseUid;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				// A null LastModifiedDate is returned as null rather than DateTime.MinValue, so
				// callers can tell "unset" from a real date.
				case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate);
				case "PharmacyClearinghouse": return this.PharmacyClearinghouse;
				case "Provider": return this.Provider;
			} 
			// Any name not handled here, including unknown ones, is delegated to the base class.
			return base.GetProperty(propName);
		}
		/// <summary>
		/// Handles the custom properties found in this instance
		/// and sets the value of the property.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <param name="value">The object to set the property value to.</param>
		public override void SetProperty(string propName, object value)
		{ 
			switch(propName) {
				// A null value becomes Guid.Empty, not DBNull. Setting a Guid column through this
				// path therefore never clears it.
				case "RelProviderPharmacyClearinghouseUid": this.RelProviderPharmacyClearinghouseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid)); break;
				case "ProviderUid": this.ProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid)); break;
				case "PharmacyClearinghouseUid": this.PharmacyClearinghouseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid)); break;
				// Null clears the column directly under the write lock. This is the only property
				// here that SetProperty can set back to DBNull.
				case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value; }); 
				else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				// Names not mapped above, including the relation names, go to the base
				// implementation.
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
	/// <summary>
	/// There are no comments for cyviRix.Prm.BusinessObject.RelProviderPharmacyClearinghouseRelation in the schema.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	[Serializable()]
	public class RelProviderPharmacyClearinghouseRelation : ObjectRelationBase<RelProviderPharmacyClearinghouse> 
	{
		/// <summary>
		/// Instantiates a new instance of the RelProviderPharmacyClearinghouseRelation class.
		/// </summary>
		/// <param name="eo">the EntityObject</param>
		/// <param name="aRelation">the name of the relation to create</param>
		public RelProviderPharmacyClearinghouseRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {  }
		/// <summary>
		/// Instantiates a new instance of the RelProviderPharmacyClearinghouseRelation class.
		/// </summary>
		/// <param name="eo">the EntityObject</param>
		/// <param name="aRelation">the name of the relation to create</param>
		/// <param name="updateRule">the foreign key constraint rule</param>
		/// <param name="deleteRule">the foreign key constraint rule</param>
		public RelProviderPharmacyClearinghouseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// Performance enhancement.  Copies related objects into an object that can be sorted and made readonly.
		/// </summary>
		public IEntityObjectList<RelProviderPharmacyClearinghouse> GetReadOnlyList() {
			// The list comes from the entity map factory, so it has the concrete list type
			// registered for this entity.
			IEntityObjectList<RelProviderPharmacyClearinghouse> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderPharmacyClearinghouse>();
			// The copy is separate from the live relation, so sorting or freezing it leaves the
			// relation itself unchanged.
			CopyToListAndMakeReadOnly(ret);
			return ret;
		}
		/// <summary>
		/// Performance enhancement.  Copies related objects into an object that can be sorted.
		/// </summary>
		/// <param name="propName">the property to base the comparer on.</param>
		/// <param name="dir">the direction to sort the collection</param>
		public IEntityObjectList<RelProviderPharmacyClearinghouse> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<RelProviderPharmacyClearinghouse> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderPharmacyClearinghouse>();
			CopyToListAndSort(ret, propName, dir);
			return ret;
		}
		/// <summary>
		/// Performance enhancement.  Copies related objects into an object that can be sorted.
		/// </summary>
		/// <param name="propertyNames">the properties to base the comparer on.</param>
		/// <param name="dir">the direction to sort the collection</param>
		public IEntityObjectList<RelProviderPharmacyClearinghouse> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<RelProviderPharmacyClearinghouse> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderPharmacyClearinghouse>();
			CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}
		/// <summary>
		/// Performance enhancement.  Copies related objects into an object that can be sorted.
		/// </summary>
		/// <param name="comparer">the comparer used to sort the objects</param>
		public IEntityObjectList<RelProviderPharmacyClearinghouse> GetSortedList(IComparer comparer) {
			IEntityObjectList<RelProviderPharmacyClearinghouse> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderPharmacyClearinghouse>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}

		/// <summary>
		/// Finds all the related entities that matches the qualifierFormat
		/// specified. 
		/// 
		/// Performance enhancement. Does not use lazy loading.
		/// </summary>
		/// <param name="qualifierFormat">the format of the qualifier to apply</param>
		/// <param name="parameters">the parameters to the qualifer</param>
		public new IEntityObjectList<RelProviderPharmacyClearinghouse> Find(string qualifierFormat, params object[] parameters) {
			// The cast to the base type calls the base Find instead of this hiding method, which
			// avoids infinite recursion. The result is then narrowed to the typed list.
			return (IEntityObjectList<RelProviderPharmacyClearinghouse>)((ObjectRelationBase<RelProviderPharmacyClearinghouse>)this).Find(qualifierFormat, parameters);
		}


	}
	[ExcludeFromCodeCoverage()]
	/// <summary>
	/// Provides access to the Factory for the entity object RelProviderPharmacyClearinghouse.
	/// <p>There are no comments for cyviRix.Prm.BusinessObject.RelProviderPharmacyClearinghouse in the schema.</p>
	/// </summary>
	public class RelProviderPharmacyClearinghouseFactory : ObjectFactoryTable<RelProviderPharmacyClearinghouse> {
		/// <summary>
		/// Constructor
		/// </summary>
		public RelProviderPharmacyClearinghouseFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Creates a new object in the Database based
		/// off the params in the sp sp_CreateRelProviderPharmacyClearinghouse
		/// with a pk of pkvalue.
		/// </summary>
		public RelProviderPharmacyClearinghouse CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single primary key
			// column.
			return base.CreateObject(new object[]{pkvalue});
		}
	/// <summary>
	/// Reloads the entity object of the Database params in sp sp_FindRelProviderPharmacyClearinghouseByPrimaryKey using
	/// if it is an entity object with a pk of pkvalue.  Only non null columns are overwritten.
	/// </summary>
	public RelProviderPharmacyClearinghouse ReplaceObject(System.Guid arg0)
	{
		// Reloads the object by primary key through the base ReloadObject.
		return base.ReloadObject(new object[]{arg0});
	}
	/// <summary>
	/// Overload of FindObject for finding the entity object RelProviderPharmacyClearinghouse.
	/// </summary>
	public RelProviderPharmacyClearinghouse FindObject( System.Guid  arg0)
	{
		// A one-element key array matches the single primary key column.
		return (RelProviderPharmacyClearinghouse)base.FindObject(new object[]{arg0});
	}
		/// <summary>
		/// Performs a search based on the qualifier.
		/// </summary>
		public IEntityObjectList<RelProviderPharmacyClearinghouse> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Finds all the entities in the database that matches the qualifierFormat
		/// specified.
		/// </summary>
		/// <param name="qualifierFormat">the format of the qualifier to apply</param>
		/// <param name="parameters">the parameters to the qualifer</param>
		public IEntityObjectList<RelProviderPharmacyClearinghouse> Find(string qualifierFormat, params object[] parameters) {
			// The format string and parameters are combined into a Qualifier before querying. The
			// parameters are passed separately from the format text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelProviderPharmacyClearinghouse>)base.Find(q);
		}

		/// <summary>
		/// Basic utility function. Passes parameters to configured stored procedure.  
		/// </summary>
		/// <param name="sSPName">the name of the Stored Procedure to execute.</param>
		/// <param name="args">the parameters to be sent to stored procedure.</param>
		public IEntityObjectList<RelProviderPharmacyClearinghouse> FetchEntityList(string sSPName, params object[] args) {
			// The stored procedure's result is treated as rows of this entity. If it returns other
			// row shapes, the cast or the mapping will fail.
			return (IEntityObjectList<RelProviderPharmacyClearinghouse>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all entities having no filtering
		/// </summary>
		public IEntityObjectList<RelProviderPharmacyClearinghouse> FindAllObjects() {
			return (IEntityObjectList<RelProviderPharmacyClearinghouse>)base.FindAllObjects();
		}
		/// <summary>
		/// This method will replace the entire list with the new entities returned by the storedProcedure.  Any pending changes will no longer be tracked.
		/// Returns the list of RelProviderPharmacyClearinghouse entities.
		/// </summary>
		/// <param name="sSPName">the name of the Stored Procedure to execute.</param>
		/// <param name="args">the parameters to be sent to stored procedure.</param>
		public IEntityObjectList<RelProviderPharmacyClearinghouse> ReplaceEntityList(string sSPName, params object[] args) {
			// Pending changes to the replaced entities are dropped. Save them before calling this
			// if they must persist.
			return (IEntityObjectList<RelProviderPharmacyClearinghouse>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Finds all the entities in the database that matches the qualifierFormat
		/// specified with a rowcount limit.
		/// </summary>
		/// <param name="limit">the limit to the number of rows returned</param>
		/// <param name="qualifierFormat">the format of the qualifier to apply</param>
		/// <param name="parameters">the parameters to the qualifer</param>
		public IEntityObjectList<RelProviderPharmacyClearinghouse> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The limit caps the rows returned. The qualifier is built the same way as in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelProviderPharmacyClearinghouse>)base.FindWithLimit(limit, q);
		}
	} 
	/// <summary>
	/// Describes the database table RelProviderPharmacyClearinghouse.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelProviderPharmacyClearinghouseMap : EntityMap 	
	{
		/// <summary>
		/// Create an entity list of the proper type.
		/// </summary>
		/// <param name="list">the elements to add to the list. If null, the empty list is returned.</param>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			// A new list is built on every call. A null input gives an empty list instead of an
			// exception.
			IEntityObjectList<RelProviderPharmacyClearinghouse> eolist = new EntityObjectList<RelProviderPharmacyClearinghouse>();
			if (list != null) eolist.AddRange(list);
			return eolist;
		}

		/// <summary>
		/// This has a single key column. CreateObject, FindObject and ReplaceObject all rely on
		/// one-element key arrays.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "RelProviderPharmacyClearinghouseUid" };
		/// <summary>
		/// The order here matches WriteBasicSchema and the property lists. HasColumn searches this
		/// array.
		/// </summary>
		static readonly string[] columns = new string[] {"RelProviderPharmacyClearinghouseUid","ProviderUid","PharmacyClearinghouseUid","LastModifiedByUid","LastModifiedDate"};
		static readonly string[] attributes = new string[] {"RelProviderPharmacyClearinghouseUid","ProviderUid","PharmacyClearinghouseUid","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos and the AddRelation calls in
		/// the entity constructor.
		/// </summary>
		static readonly string[] relations = new string[] { "PharmacyClearinghouse", "Provider" };
		static readonly string[] uniqueindexes = new string[] { };

		static readonly string[] largeProperties = new string[] { };
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null ClassMaps together with a null ClassMapColumn means every row maps to the single
		/// class RelProviderPharmacyClearinghouse.
		/// </summary>
		static readonly IDictionary<object, System.Type> classMaps = null;
		/// <summary>
		/// Returns a value indicating whether the EntityMap is a view or not
		/// </summary>
		public override bool IsView { get {return false;} }

		/// <summary>
		/// Indicates whether the dot net type is a User Defined Function View
		/// </summary>
		public override bool IsUDFView { get { return false; }
		}

		/// <summary>
		/// Indicates whether this entity map uses a custom update command
		/// </summary>
		public override bool CustomUpdateCommand {
			get { return false; }
		}

		/// <summary>
		/// Indicates whether this entity map uses a custom insert command
		/// </summary>
		public override bool CustomInsertCommand {
			get { return false; }
		}
			
		/// <summary>
		/// Indicates whether this entity map uses a custom delete command
		/// </summary>
		public override bool CustomDeleteCommand {
			get { return false; }
		}
		
		/// <summary>
		/// Gets the Database suffix. This returns the DataSource's OwnerPrefix by default. 
		/// Oracle uses this to return the Schema name.
		/// </summary>
		public override string DatabaseSuffix
		{
			// An empty suffix means table names are used without an owner or schema prefix.
			get { return ""; }
		}
		/// <summary>
		/// Returns the property name which controls the class creation logic.
		/// Returns null if no class maps setup.
		/// </summary>
		public override string ClassMapColumn {
			get {
				// Null tells the framework that no column selects a subclass.
				return null;}
		}
		/// <summary>
		/// Gets the primary key columns.
		/// <p>
		/// RelProviderPharmacyClearinghouseUid
		/// </p>
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}

		/// <summary>
		/// Gets the columns of the table.
		/// <p>
		/// RelProviderPharmacyClearinghouseUid, ProviderUid, PharmacyClearinghouseUid, LastModifiedByUid, LastModifiedDate
		/// </p>
		/// </summary>
		public override string[] Columns {

			get {
				return columns;
			}
		}

		/// <summary>
		/// Gets the attributes of the entity.
		/// <p>
		/// RelProviderPharmacyClearinghouseUid, ProviderUid, PharmacyClearinghouseUid, LastModifiedByUid, LastModifiedDate
		/// </p>
		/// </summary>
		public override string[] Attributes {

			get {
				return attributes;
			}
		}

		/// <summary>
		/// Gets the relations.
		/// <p>
		/// PharmacyClearinghouse, Provider
		/// </p>
		/// </summary>
		public override string[] Relations {

			get {
				return relations;
			}
		}

		/// <summary>
		/// Gets the large properties.
		/// </summary>
		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}

		/// <summary>
		/// Returns the value of ClassMaps.
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}
		/// <summary>
		/// Gets the name of the database table.
		/// </summary>
		public override string TableName {
			get {
				return "RelProviderPharmacyClearinghouse";
			}
		}
		/// <summary>
		/// Returns the value of ObjectType.
		/// </summary>
		public override System.Type ObjectType {
			get {
				return     typeof(RelProviderPharmacyClearinghouse);
			}
		}
		/// <summary>
		/// Returns the value of ObjectTypeList.
		/// </summary>
		public override System.Type ObjectTypeList {
			get {
				return     typeof(EntityObjectList<RelProviderPharmacyClearinghouse>);
			}
		}

		/// <summary>
		/// Returns the unique indexes on this entity.
		/// </summary>
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Provides the columns on the specified index.
		/// </summary>
		/// <param name="uniqueIndex">The unique index name.</param>
		/// <returns>The columns in the index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// There are no unique indexes, so every name yields null rather than an empty array.
			return null;
		}
		/// <summary>
		/// Returns a collection of extended properties for the table
		/// </summary>
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		/// <summary>
		/// Describes the relations for this entity.
		/// Any relation defined on this object will be instantiated
		/// when object is instantiated.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			// The capacity of 2 matches the two relations added below.
			IDictionary relations = new Hashtable(2);
			relations.Add("PharmacyClearinghouse", new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(RelProviderPharmacyClearinghouse), "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"));
			// Provider is joined on its PersonUid column, in the same way as the relation
			// accessors and WriteRelations.
			relations.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(RelProviderPharmacyClearinghouse), "PersonUid", "ProviderUid"));
			return relations;
		}
		/// <summary>
		/// This returns the Primary Key initializer
		///<p>
		/// When EntityObjects are created for new records in the database something must initialize the PKs.
		/// Generally, the best place to do this is in the database using defaults or triggers.  This should
		/// never return null. Returning PkInitializerSqlserver.Get() would be the next best thing if no other
		/// features are available.
		/// </p>
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			// Keys are generated client-side as new GUIDs, which agrees with the constructor's
			// fallback of Guid.NewGuid.
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Sets up the schema for construction.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn RelProviderPharmacyClearinghouseUid_column = table.Columns.Add("RelProviderPharmacyClearinghouseUid", typeof(System.Guid));
			// Unique is set together with PrimaryKey, so a duplicate key added to the in-memory
			// table throws a ConstraintException.
			RelProviderPharmacyClearinghouseUid_column.Unique = true;
			DataColumn ProviderUid_column = table.Columns.Add("ProviderUid", typeof(System.Guid));
			DataColumn PharmacyClearinghouseUid_column = table.Columns.Add("PharmacyClearinghouseUid", typeof(System.Guid));
			DataColumn LastModifiedByUid_column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			LastModifiedByUid_column.AllowDBNull = true;
			DataColumn LastModifiedDate_column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The primary key is set after all columns exist. It enables Rows.Find by
			// RelProviderPharmacyClearinghouseUid.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelProviderPharmacyClearinghouseUid"] };
		}

		/// <summary>
		/// Generates the relations in the dataset.
		/// </summary>
		override protected void WriteRelations(DataTable table) {
			DataRelation rel;
			
			// Adding the same relation name twice throws. The relation is also added only once the
			// parent table is in the DataSet, because otherwise the parent column lookup would
			// fail.
			if(table.DataSet.Relations["ListPharmacyClearinghouse*RelProviderPharmacyClearinghouse.PharmacyClearinghouseUid"] == null
				&& table.DataSet.Tables.Contains("ListPharmacyClearinghouse")) {
				rel = table.DataSet.Relations.Add("ListPharmacyClearinghouse*RelProviderPharmacyClearinghouse.PharmacyClearinghouseUid",
						table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"],
						table.DataSet.Tables["RelProviderPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"]);
				// Rule.None stops key updates and deletes on the clearinghouse row from cascading
				// into these link rows in memory.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if(table.DataSet.Relations["Provider*RelProviderPharmacyClearinghouse.ProviderUid"] == null
				&& table.DataSet.Tables.Contains("Provider")) {
				// The parent column is Provider.PersonUid, not a ProviderUid column.
				rel = table.DataSet.Relations.Add("Provider*RelProviderPharmacyClearinghouse.ProviderUid",
						table.DataSet.Tables["Provider"].Columns["PersonUid"],
						table.DataSet.Tables["RelProviderPharmacyClearinghouse"].Columns["ProviderUid"]);
				// Rule.None means that deleting or rekeying a provider row does not cascade into
				// these rows in memory.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#region Property Mappings Methods
		/// <summary>
		/// Returns true if the specified property is a column in the entity map.
		/// Useful for messaging validation.
		/// </summary>
		/// <param name="propName">the property name to test</param>
		public override bool HasColumn(string propName) {
			// This is a linear scan over five names. The comparison is ordinal and case-sensitive.
			foreach(string check in columns) if (check == propName) return true;
			return false;
		}
		/// <summary>
		/// Returns true when the passed in property is required.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "RelProviderPharmacyClearinghouseUid": return true;
				case "ProviderUid": return true;
				case "PharmacyClearinghouseUid": return true;
				// LastModifiedByUid is the only column not listed as required, which agrees with
				// its AllowDBNull setting in WriteBasicSchema.
				case "LastModifiedDate": return true;
			} 
			return false;
		}
		/// <summary>
		/// Returns true when the passed in property is hidden from the default view.  Useful
		/// for PK values, date created and last modified columns.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch(propName) {
			} 
			return false;
		}
		/// <summary>
		/// Returns true when the passed in property is a large property.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			switch(propName) {
			} 
			return false; 
		}
		/// <summary>
		/// Returns the max size of the passed in property.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
			} 
			// -1 means no size limit is recorded, because no column here is sized text or binary.
			return -1; 
		}
		/// <summary>
		/// Returns the scale of the passed in property.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch(propName) {
			} 
			return -1; 
		}
		/// <summary>
		/// Returns the precision of the passed in property.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
			} 
			return -1; 
		}
		/// <summary>
		/// Returns the behavior of the passed in property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				// Local matches the getter, which converts the stored UTC value to local time.
				case "LastModifiedDate": return DateTimeBehavior.Local;
			} 
			return  DateTimeBehavior.None; 
		}
		/// <summary>
		/// Returns the database type name of the passed in property.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "RelProviderPharmacyClearinghouseUid": return   "UNIQUEIDENTIFIER";
				case "ProviderUid": return   "UNIQUEIDENTIFIER";
				case "PharmacyClearinghouseUid": return   "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return   "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return   "DATETIME";
			} 
			// Unknown names throw here, whereas GetPropertyType falls back to the base class.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Returns the property type of the passed in property.
		/// </summary>
		public override System.Type GetPropertyType(string propName) {
			switch(propName) {
				case "RelProviderPharmacyClearinghouseUid": return     typeof(System.Guid);
				case "ProviderUid": return     typeof(System.Guid);
				case "PharmacyClearinghouseUid": return     typeof(System.Guid);
				case "LastModifiedByUid": return     typeof(System.Guid);
				case "LastModifiedDate": return     typeof(System.DateTime);
			} 
			// Names not listed, such as the relation names, are resolved by the base
			// implementation.
			return base.GetPropertyType(propName); 
		}
		/// <summary>
		/// Returns the relation info of the passed in property.  
		/// Useful for determining the related entity type for 
		/// assists in finding fields.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			// A new RelationInfo is built on each call with the same arguments as in
			// GetRelationInfos. The two must be kept in step.
			if ( "PharmacyClearinghouseUid" == propName ) return 	new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(RelProviderPharmacyClearinghouse), "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
			if ( "ProviderUid" == propName ) return 	new RelationInfo(Factory, typeof(Provider), typeof(RelProviderPharmacyClearinghouse), "PersonUid", "ProviderUid");
			// Null means the property is not a foreign key.
			return null;
		}
		/// <summary>
		/// Returns the property root name of the passed in property.  
		/// Used primarily for doc generation.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch(propName) {
			} 
			// No property has an XML root name, so every call throws.
			throw new System.ApplicationException("Unable to find property " + propName); 
		}
		#endregion
	}
} // end namespace
