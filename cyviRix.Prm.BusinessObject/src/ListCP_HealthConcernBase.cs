/*
 * Maps the ListCP_HealthConcern table onto entity objects of the Neo framework. A base entity
 * class reads and writes each column of the DataRow it wraps. A relation class returns typed lists
 * of these entities, and a factory creates, finds and reloads them by their single Guid key or by
 * a query. A map class describes the table's columns, key, SQL types and its one relation to
 * PatientCP_HealthConcernHistory. When an entity is newly created, its constructor fills the key
 * and default values under the context's write lock, then registers the history relation under the
 * same name the map uses. GetProperty and SetProperty give name-based access that turns DBNull
 * into null and back.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region EntityObject: ListCP_HealthConcernBase
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Reflection;
	
	using Neo;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

#pragma warning disable 1591
	/// <summary>
	/// Typed entity over one row of the ListCP_HealthConcern table; the generic argument
	/// ListCP_HealthConcern is the concrete entity type that the factory, relation and map below
	/// all hand out.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCP_HealthConcernBase : EntityObject<ListCP_HealthConcern>
	{
		#region Accessors
		#region CP_HealthConcernUid
				
		/// <summary>
		/// Primary key column; the map marks it unique and the DataTable key, and a created entity
		/// that lacks one gets a new Guid in the constructor.
		/// </summary>
		public virtual global::System.Guid CP_HealthConcernUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("CP_HealthConcernUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("CP_HealthConcernUid", (object)value, true);
			}
		}
		
		#endregion
		
		#region ExternalID
				
		/// <summary>
		/// Optional string; the map reports a maximum size of 25 characters for it through
		/// GetPropertyMaxSize.
		/// </summary>
		public virtual global::System.String ExternalID
		{
			get
			{
				return GetRowValue<global::System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<global::System.String>("ExternalID", (object)value, false);
			}
		}
		
		#endregion
		
		#region Name
				
		/// <summary>
		/// Required string with a reported maximum of 100 characters; it is the one required column
		/// the constructor leaves unset, so a new entity stays incomplete until it is assigned.
		/// </summary>
		public virtual global::System.String Name
		{
			get
			{
				return GetRowValue<global::System.String>("Name", true);
			}
			set
			{
				SetRowValue<global::System.String>("Name", (object)value, true);
			}
		}
		
		#endregion
		
		#region Notes
				
		public virtual global::System.String Notes
		{
			get
			{
				return GetRowValue<global::System.String>("Notes", false);
			}
			set
			{
				SetRowValue<global::System.String>("Notes", (object)value, false);
			}
		}
		
		#endregion
		
		#region IsRisk
				
		public virtual global::System.Boolean IsRisk
		{
			get
			{
				return GetRowValue<global::System.Boolean>("IsRisk", true);
			}
			set
			{
				SetRowValue<global::System.Boolean>("IsRisk", (object)value, true);
			}
		}
		
		#endregion
		
		#region LOINCUid
				
		/// <summary>
		/// Optional Guid column; GetProperty returns the typed value even when the column is
		/// DBNull, and SetProperty stores Guid.Empty for null, the same as DescriptionUid and
		/// LastModifiedByUid.
		/// </summary>
		public virtual global::System.Guid LOINCUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("LOINCUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("LOINCUid", (object)value, false);
			}
		}
		
		#endregion
		
		#region SnomedConceptID
				
		public virtual global::System.String SnomedConceptID
		{
			get
			{
				return GetRowValue<global::System.String>("SnomedConceptID", false);
			}
			set
			{
				SetRowValue<global::System.String>("SnomedConceptID", (object)value, false);
			}
		}
		
		#endregion
		
		#region DescriptionUid
				
		public virtual global::System.Guid DescriptionUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("DescriptionUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("DescriptionUid", (object)value, false);
			}
		}
		
		#endregion
		
		#region UserDefined
				
		/// <summary>
		/// Short value that the map reports as TINYINT with precision 3; a created entity defaults
		/// it to 1.
		/// </summary>
		public virtual global::System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<global::System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<global::System.Int16>("UserDefined", (object)value, true);
			}
		}
		
		#endregion
		
		#region Inactive
				
		public virtual global::System.Boolean Inactive
		{
			get
			{
				return GetRowValue<global::System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<global::System.Boolean>("Inactive", (object)value, true);
			}
		}
		
		#endregion
		
		#region LastModifiedByUid
				
		public virtual global::System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("LastModifiedByUid", (object)value, false);
			}
		}
		
		#endregion
		
		#region LastModifiedDate
				
		/// <summary>
		/// Stored in UTC and exposed in local time: in a UTC+2 zone, setting 10:00 local stores
		/// 08:00, and reading returns 10:00 again.
		/// </summary>
		public virtual global::System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue passes through unconverted, so the unset value reads back
				// exactly rather than shifted by the zone offset.
				return dt.Equals(DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			set
			{
				// For a DateTime argument ChangeType returns the same value, and the cast unboxes
				// it before the UTC conversion below.
				DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<global::System.DateTime>("LastModifiedDate", 
		dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);;
			}
		}
		
		#endregion
		
		#endregion
		
		#region Contructor

		/// <summary>
		/// Runs both for rows loaded from the database and for newly created rows; only created
		/// rows get key and default initialization, while the relation is set up in every case.
		/// </summary>
		public ListCP_HealthConcernBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// If the entity was created (as opposed to loaded)
				// then initilialize unset primary key columns and
				// columns with default values.
				
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {

					#region Initialize Primary Keys based on DB's Identity column type

					#region Initialize CP_HealthConcernUid

					// Only a DBNull key is replaced, so a key already placed in the row is kept.
					if (Row["CP_HealthConcernUid"] == DBNull.Value) {
						Row["CP_HealthConcernUid"] = System.Guid.NewGuid();
					}
				
					#endregion

					#endregion
	
					#region Intialize Default Values
				
					#region Initialize IsRisk
					// Defaults apply only to DBNull columns. After this block a new entity has 4
					// of the 5 columns IsComplete counts (key, IsRisk, UserDefined, Inactive), so
					// IsComplete stays false until Name is set.
					if (Row["IsRisk"] == DBNull.Value) {
						Row["IsRisk"] = false;
					}
				
					#endregion
				
					#region Initialize UserDefined
					if (Row["UserDefined"] == DBNull.Value) {
						Row["UserDefined"] = (short)1;
					}
				
					#endregion
				
					#region Initialize Inactive
					if (Row["Inactive"] == DBNull.Value) {
						Row["Inactive"] = false;
					}
				
					#endregion
				
					#region Initialize LastModifiedDate
					if (Row["LastModifiedDate"] == DBNull.Value) {
						// Stored as UTC, matching what the LastModifiedDate setter writes, so the
						// getter converts it to local time like any other value.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				
					#endregion

					#endregion
				
				});
				
			}
			
			#region Relationships
			
			// Update rule None and delete rule Cascade match the rules in the map's
			// GetRelationInfos and WriteRelations for the same link.
			_PatientCP_HealthConcernHistoryCP_HealthConcern = new PatientCP_HealthConcernHistoryRelation(this,
				"PatientCP_HealthConcernHistoryCP_HealthConcern",
				
					Rule.None,
				
					Rule.Cascade
				);
			// The name must equal the key in the map's GetRelationInfos, because GetRelationInfo
			// looks the relation info up by that string.
			AddRelation<PatientCP_HealthConcernHistory>(
				"PatientCP_HealthConcernHistoryCP_HealthConcern", 
				this.EntityMap.GetRelationInfo("PatientCP_HealthConcernHistoryCP_HealthConcern"), 
				_PatientCP_HealthConcernHistoryCP_HealthConcern );

			#endregion
			
		}
		
		#endregion //Contructor

		#region Relations Members
		
		#region PatientCP_HealthConcernHistoryCP_HealthConcern

		/// <summary>
		/// Assigned only in the constructor; the property below exposes it for reading the related
		/// history entities.
		/// </summary>
		private readonly PatientCP_HealthConcernHistoryRelation _PatientCP_HealthConcernHistoryCP_HealthConcern;
		
		public PatientCP_HealthConcernHistoryRelation PatientCP_HealthConcernHistoryCP_HealthConcern
		{
			get { return _PatientCP_HealthConcernHistoryCP_HealthConcern; }
		}

		#endregion //PatientCP_HealthConcernHistoryCP_HealthConcern
		
		#endregion //Relations Members

		#region DB Utility methods

		// Interface method
		public override bool IsDBNullValue(string propName)
		{
			// Checks the column under the table's read lock; a name that is not one of the twelve
			// columns returns false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				delegate {
					switch(propName) {
						case "CP_HealthConcernUid":
							return (Row["CP_HealthConcernUid"] == DBNull.Value);
						case "ExternalID":
							return (Row["ExternalID"] == DBNull.Value);
						case "Name":
							return (Row["Name"] == DBNull.Value);
						case "Notes":
							return (Row["Notes"] == DBNull.Value);
						case "IsRisk":
							return (Row["IsRisk"] == DBNull.Value);
						case "LOINCUid":
							return (Row["LOINCUid"] == DBNull.Value);
						case "SnomedConceptID":
							return (Row["SnomedConceptID"] == DBNull.Value);
						case "DescriptionUid":
							return (Row["DescriptionUid"] == DBNull.Value);
						case "UserDefined":
							return (Row["UserDefined"] == DBNull.Value);
						case "Inactive":
							return (Row["Inactive"] == DBNull.Value);
						case "LastModifiedByUid":
							return (Row["LastModifiedByUid"] == DBNull.Value);
						case "LastModifiedDate":
							return (Row["LastModifiedDate"] == DBNull.Value);
						default: return false;
					}
				}
			);			
		}
		
		/// <summary>
		/// Must equal the number of column checks in IsComplete; adding or removing a counted
		/// column means changing both.
		/// </summary>
		const int REQUIRED_FIELDS = 5;
		public override bool IsComplete
		{
			get
			{
				// Counts the counted columns that are not DBNull and reports completeness only
				// when all five are filled; the columns are read directly from Row, without taking
				// a lock.
				int isCompleteCount = 0;
				if (!(Row["CP_HealthConcernUid"] == DBNull.Value)) {
					isCompleteCount += 1;
				}
				if (!(Row["Name"] == DBNull.Value)) {
					isCompleteCount += 1;
				}
				if (!(Row["IsRisk"] == DBNull.Value)) {
					isCompleteCount += 1;
				}
				if (!(Row["UserDefined"] == DBNull.Value)) {
					isCompleteCount += 1;
				}
				if (!(Row["Inactive"] == DBNull.Value)) {
					isCompleteCount += 1;
				}
				return (REQUIRED_FIELDS == isCompleteCount);
			}
		}
		#endregion //DB Utility methods		
		
		#region Factory Getter/Setter
		
		/// <summary>
		/// Name-based read. For columns checked against DBNull first it returns null instead of
		/// calling the typed getter, and value types come back boxed; the Guid columns go straight
		/// to their properties. Unknown names are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) {
			
				case "CP_HealthConcernUid":
					return CP_HealthConcernUid;
				
				case "ExternalID":
					return ((Row["ExternalID"] == DBNull.Value) ? null : ExternalID);
				
				case "Name":
					return ((Row["Name"] == DBNull.Value) ? null : Name);
				
				case "Notes":
					return ((Row["Notes"] == DBNull.Value) ? null : Notes);
				
				case "IsRisk":
					return ((Row["IsRisk"] == DBNull.Value) ? null : (object)IsRisk);
				
				case "LOINCUid":
					return LOINCUid;
				
				case "SnomedConceptID":
					return ((Row["SnomedConceptID"] == DBNull.Value) ? null : SnomedConceptID);
				
				case "DescriptionUid":
					return DescriptionUid;
				
				case "UserDefined":
					return ((Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined);
				
				case "Inactive":
					return ((Row["Inactive"] == DBNull.Value) ? null : (object)Inactive);
				
				case "LastModifiedByUid":
					return LastModifiedByUid;
				
				case "LastModifiedDate":
					// A non-null value comes through the property, so the result is already
					// converted to local time.
					return ((Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate);
			
				default:
					return base.GetProperty(propName);
			
			}
		}

		/// <summary>
		/// Name-based write. A null for a Guid column becomes Guid.Empty, while a null for any
		/// other column writes DBNull directly under the write lock and bypasses the setter. Other
		/// values go through Convert.ChangeType: the string "true" becomes true for IsRisk, and the
		/// int 5 becomes (short)5 for UserDefined. A value outside the Int16 range throws
		/// OverflowException, and text that is not a boolean throws FormatException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName) {
			
				case "CP_HealthConcernUid":
					// Guid does not implement IConvertible, so only an actual Guid value passes
					// this conversion; a string or other type throws InvalidCastException.
					CP_HealthConcernUid = (System.Guid) Convert.ChangeType(
						value == null ? System.Guid.Empty : value, typeof(System.Guid)
						);
					break;
				
				case "ExternalID":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						delegate { return Row["ExternalID"] = DBNull.Value; });
				}
					else {
					ExternalID = (System.String) Convert.ChangeType(
						value, typeof(System.String)
						);
				}
					break;
				
				case "Name":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						delegate { return Row["Name"] = DBNull.Value; });
				}
					else {
					Name = (System.String) Convert.ChangeType(
						value, typeof(System.String)
						);
				}
					break;
				
				case "Notes":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						delegate { return Row["Notes"] = DBNull.Value; });
				}
					else {
					Notes = (System.String) Convert.ChangeType(
						value, typeof(System.String)
						);
				}
					break;
				
				case "IsRisk":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						delegate { return Row["IsRisk"] = DBNull.Value; });
				}
					else {
					IsRisk = (System.Boolean) Convert.ChangeType(
						value, typeof(System.Boolean)
						);
				}
					break;
				
				case "LOINCUid":
					LOINCUid = (System.Guid) Convert.ChangeType(
						value == null ? System.Guid.Empty : value, typeof(System.Guid)
						);
					break;
				
				case "SnomedConceptID":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						delegate { return Row["SnomedConceptID"] = DBNull.Value; });
				}
					else {
					SnomedConceptID = (System.String) Convert.ChangeType(
						value, typeof(System.String)
						);
				}
					break;
				
				case "DescriptionUid":
					DescriptionUid = (System.Guid) Convert.ChangeType(
						value == null ? System.Guid.Empty : value, typeof(System.Guid)
						);
					break;
				
				case "UserDefined":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						delegate { return Row["UserDefined"] = DBNull.Value; });
				}
					else {
					UserDefined = (System.Int16) Convert.ChangeType(
						value, typeof(System.Int16)
						);
				}
					break;
				
				case "Inactive":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						delegate { return Row["Inactive"] = DBNull.Value; });
				}
					else {
					Inactive = (System.Boolean) Convert.ChangeType(
						value, typeof(System.Boolean)
						);
				}
					break;
				
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(
						value == null ? System.Guid.Empty : value, typeof(System.Guid)
						);
					break;
				
				case "LastModifiedDate":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						delegate { return Row["LastModifiedDate"] = DBNull.Value; });
				}
					else {
					// Going through the property setter converts the value to UTC before it is
					// stored.
					LastModifiedDate = (DateTime)Convert.ChangeType(
						value, typeof(System.DateTime)
						);
				}
					break;
			
				default:
					// Names that are not columns of this table fall through to the base class.
					base.SetProperty(propName, value);
					break;
			
			}
		}
		#endregion //Factory Getter/Setter
		
	}
	#endregion //EntityObject: ListCP_HealthConcernBase
	
	#region EntityObject: ListCP_HealthConcern
	
	#region class ListCP_HealthConcernRelation
	/// <summary>
	/// Typed view over a relation whose targets are ListCP_HealthConcern entities, returning lists
	/// typed to this entity instead of the base list interface.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCP_HealthConcernRelation : ObjectRelationBase<ListCP_HealthConcern>
	{
		#region Constructor
		
		public ListCP_HealthConcernRelation(IEntityObject eo, string aRelation) : 
			base(eo, aRelation) {}

		public ListCP_HealthConcernRelation(IEntityObject eo, string aRelation,
			Rule updateRule, Rule deleteRule) : 
			base(eo, aRelation, updateRule, deleteRule) {}
		
		#endregion //Constructor
			
		#region Methods
	
		/// <summary>
		/// Each call builds a new empty list through the entity map factory, copies the current
		/// related objects into it and marks it read-only, so later changes to the relation don't
		/// show in a list already returned.
		/// </summary>
		public IEntityObjectList<ListCP_HealthConcern> GetReadOnlyList()
		{
			IEntityObjectList<ListCP_HealthConcern> list = 
				Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCP_HealthConcern>();
			CopyToListAndMakeReadOnly(list);				
			return list;
		}			
		
		/// <summary>
		/// Same pattern as GetReadOnlyList, but the copy is sorted by one property in the given
		/// direction.
		/// </summary>
		public IEntityObjectList<ListCP_HealthConcern> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListCP_HealthConcern> list = 
				Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCP_HealthConcern>();
			CopyToListAndSort(list, propName, dir);				
			return list;			
		}
		
		/// <summary>
		/// Sorts by several properties in order, with one direction for all of them.
		/// </summary>
		public IEntityObjectList<ListCP_HealthConcern> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListCP_HealthConcern> list = 
				Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCP_HealthConcern>();
			CopyToListAndSort(list, propertyNames, dir);				
			return list;			
		}
		
		/// <summary>
		/// Sorting uses the caller's comparer in place of property names.
		/// </summary>
		public IEntityObjectList<ListCP_HealthConcern> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListCP_HealthConcern> list = 
				Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCP_HealthConcern>();
			CopyToListAndSort(list, comparer);				
			return list;			
		}

		
		/// <summary>
		/// Hides the base Find only to cast its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ListCP_HealthConcern> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListCP_HealthConcern>)base.Find(qualifierFormat, parameters);
		}
		
		#endregion //Methods
	}
	#endregion //class ListCP_HealthConcernRelation

	#region class ListCP_HealthConcernFactory
	/// <summary>
	/// Typed front over the table factory; every key lookup wraps the single Guid in a one-element
	/// array, because the base methods take key values as an array ordered like PrimaryKeyColumns.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCP_HealthConcernFactory : ObjectFactoryTable<ListCP_HealthConcern>
	{
		public ListCP_HealthConcernFactory(ObjectContext context) : base(context) { }

		public ListCP_HealthConcern CreateObject(global::System.Guid pkvalue)
		{
			// The new entity's key is the value given here, and the constructor then fills only
			// the other default columns.
			return base.CreateObject(new object[] { pkvalue });
		}
	
		public ListCP_HealthConcern ReplaceObject(System.Guid arg0)
		{
			// Reloads the entity with this key through the base ReloadObject.
			return base.ReloadObject(new object[] { arg0 });
		}

		public ListCP_HealthConcern FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<ListCP_HealthConcern> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<ListCP_HealthConcern> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format string and its parameters, then runs the same
			// query path as the Qualifier overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		
		public IEntityObjectList<ListCP_HealthConcern> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the base result
			// to the typed list.
			return ((IEntityObjectList<ListCP_HealthConcern>)(base.FindStoredProcedure(sSPName, args)));
		}
		
		public IEntityObjectList<ListCP_HealthConcern> FindAllObjects()
		{
			return ((IEntityObjectList<ListCP_HealthConcern>)(base.FindAllObjects()));
		}
		
		public IEntityObjectList<ListCP_HealthConcern> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other finders, this goes through the context rather than the base
			// factory.
			return (IEntityObjectList<ListCP_HealthConcern>) Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<ListCP_HealthConcern> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Same qualifier building as Find, with the count of returned entities capped by
			// limit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListCP_HealthConcern>)base.FindWithLimit(limit, q);
		}

	}
	#endregion //class ListCP_HealthConcernFactory

	#region class ListCP_HealthConcernMap
	/// <summary>
	/// Metadata the framework reads to build the DataTable for this table, convert values and
	/// resolve the table's one relation.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCP_HealthConcernMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListCP_HealthConcern> res = new EntityObjectList<ListCP_HealthConcern>();
			// A null input gives an empty typed list instead of an exception.
			if (list != null) res.AddRange(list);
			return res;
		}

		public override Type ObjectType { get { return typeof(ListCP_HealthConcern); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListCP_HealthConcern>); } }

		public override string TableName { get { return "ListCP_HealthConcern"; } }
		
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }
		
		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }
		
		public override bool CustomDeleteCommand { get { return false; } }
		
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Holds one entry that joins CP_HealthConcernUid here to CP_HealthConcernUid in
		/// PatientCP_HealthConcernHistory, with no action on update and cascading delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rel = new Hashtable(1);
			rel.Add("PatientCP_HealthConcernHistoryCP_HealthConcern", 
				new RelationInfo(
					Factory,
					typeof(ListCP_HealthConcern), 
					typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), 
					"CP_HealthConcernUid", "CP_HealthConcernUid",
					
						Rule.None,
					
						Rule.Cascade
				)	
			);

			return rel;
		}
		
		/// <summary>
		/// New keys come from a Guid initializer, matching the Guid.NewGuid fallback in the entity
		/// constructor.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// Adds the columns in the same order as the columns array; setting PrimaryKey at the end
		/// also makes CP_HealthConcernUid unique and non-null in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			
			DataColumn dcol = table.Columns.Add("CP_HealthConcernUid", typeof(global::System.Guid));
			dcol.Unique = true;
			
			dcol = table.Columns.Add("ExternalID", typeof(global::System.String));
			dcol.AllowDBNull = true;
			
			dcol = table.Columns.Add("Name", typeof(global::System.String));
			
			dcol = table.Columns.Add("Notes", typeof(global::System.String));
			dcol.AllowDBNull = true;
			
			dcol = table.Columns.Add("IsRisk", typeof(global::System.Boolean));
			
			dcol = table.Columns.Add("LOINCUid", typeof(global::System.Guid));
			dcol.AllowDBNull = true;
			
			dcol = table.Columns.Add("SnomedConceptID", typeof(global::System.String));
			dcol.AllowDBNull = true;
			
			dcol = table.Columns.Add("DescriptionUid", typeof(global::System.Guid));
			dcol.AllowDBNull = true;
			
			dcol = table.Columns.Add("UserDefined", typeof(global::System.Int16));
			
			dcol = table.Columns.Add("Inactive", typeof(global::System.Boolean));
			
			dcol = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid));
			dcol.AllowDBNull = true;
			
			dcol = table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));
			
			table.PrimaryKey = new DataColumn[] { table.Columns["CP_HealthConcernUid"] };

		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added once per DataSet and only when the history table is already
			// there; if that table is added later, this call adds nothing.
			if (table.DataSet.Relations["ListCP_HealthConcern*PatientCP_HealthConcernHistory.CP_HealthConcernUid"] == null &&
				table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory") ) {
				DataRelation relation = table.DataSet.Relations.Add(
					"ListCP_HealthConcern*PatientCP_HealthConcernHistory.CP_HealthConcernUid"
					, table.DataSet.Tables["ListCP_HealthConcern"].Columns["CP_HealthConcernUid"]
					, table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["CP_HealthConcernUid"]
				);
				// With Rule.None, a key change leaves child rows as they are; with the cascade
				// rule, deleting a parent row in the DataSet also deletes its history rows.
				relation.ChildKeyConstraint.UpdateRule = 
					
						Rule.None;
					
				relation.ChildKeyConstraint.DeleteRule = 
					
						Rule.Cascade;
					
			}
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive match against the twelve column names.
			foreach (string str in columns) if (str== propName) return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Reports six required columns: the five that IsComplete counts plus LastModifiedDate.
			switch(propName) {
			
				case "CP_HealthConcernUid":
					return true;
			
				case "Name":
					return true;
			
				case "IsRisk":
					return true;
			
				case "UserDefined":
					return true;
			
				case "Inactive":
					return true;
			
				case "LastModifiedDate":
					return true;
			
				default:
					return false;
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

		/// <summary>
		/// Returns -1 for columns with no recorded size limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName) {
			
				case "ExternalID":
					return 25;
			
				case "Name":
					return 100;
			
				case "SnomedConceptID":
					return 50;
			
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			// Only UserDefined has a precision; every other column returns -1.
			switch(propName) {
			
				case "UserDefined":
					return 3;
			
				default:
					return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) {
			
				case "LastModifiedDate":
					// Local here matches the property, which returns LastModifiedDate in local
					// time.
					return DateTimeBehavior.Local;
			
				default:
					return DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw here, while GetPropertyType hands them to the base class.
			switch(propName) {
			
				case "CP_HealthConcernUid":
				case "LOINCUid":
				case "DescriptionUid":
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			
				case "ExternalID":
				case "Name":
				case "SnomedConceptID":
					return "VARCHAR";
			
				case "Notes":
					return "TEXT";
			
				case "IsRisk":
				case "Inactive":
					return "BIT";
			
				case "UserDefined":
					return "TINYINT";
			
				case "LastModifiedDate":
					return "DATETIME";
			
				default:
					// The message includes the requested name so the unmatched property can be
					// traced.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName) {
			
				case "CP_HealthConcernUid":
				case "LOINCUid":
				case "DescriptionUid":
				case "LastModifiedByUid":
					return typeof(global::System.Guid);
			
				case "ExternalID":
				case "Name":
				case "SnomedConceptID":
					return typeof(global::System.String);
			
				// Although the SQL type is TEXT rather than VARCHAR, the CLR type is still string.
				case "Notes":
					return typeof(global::System.String);
			
				case "IsRisk":
				case "Inactive":
					return typeof(global::System.Boolean);
			
				case "UserDefined":
					return typeof(global::System.Int16);
			
				case "LastModifiedDate":
					return typeof(global::System.DateTime);
			
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) {
			
				// No property on this entity maps to a relation, so every name returns null.
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so any call throws.
			switch(propName) {
			
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}


		#region Member Data

		/// <summary>
		/// Holds the single key column that CreateObject, FindObject and ReplaceObject fill from
		/// their Guid argument.
		/// </summary>
		private static readonly string[] pkcolumns = 
new string[]{"CP_HealthConcernUid"};
		/// <summary>
		/// Columns and attributes list the same twelve names in the same order as WriteBasicSchema
		/// adds them.
		/// </summary>
		private static readonly string[] columns = 
new string[]{"CP_HealthConcernUid","ExternalID","Name","Notes","IsRisk","LOINCUid","SnomedConceptID","DescriptionUid","UserDefined","Inactive","LastModifiedByUid","LastModifiedDate"};
		private static readonly string[] attributes = 
new string[]{"CP_HealthConcernUid","ExternalID","Name","Notes","IsRisk","LOINCUid","SnomedConceptID","DescriptionUid","UserDefined","Inactive","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// Holds one name, the same key used in GetRelationInfos and in the entity constructor.
		/// </summary>
		private static readonly string[] relations = 
new string[]{"PatientCP_HealthConcernHistoryCP_HealthConcern"};
		private static readonly string[] uniqueindexes = 
new string[0];
		private static readonly string[] largeProperties = new string[] {
		};
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null together with a null ClassMapColumn, so the map defines no per-row subclass
		/// mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion //Member Data
		
	}
	#endregion //class ListCP_HealthConcernMap

	#endregion //EntityObject: ListCP_HealthConcern
#pragma warning restore 1591
}
