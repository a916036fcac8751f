/*
 * Maps the ListServiceSiteType table onto an entity object: ListServiceSiteTypeBase reads and
 * writes typed values in its DataRow under the context's per-table locks,
 * ListServiceSiteTypeRelation and ListServiceSiteTypeFactory forward to their generic bases and
 * return typed lists and objects, and ListServiceSiteTypeMap describes the columns, key, sizes,
 * database types and relations. The map builds the DataTable schema and the DataSet relations that
 * tie ServiceSiteTypeUid to four child tables, and the entity constructor registers matching
 * relation objects under the same names. LastModifiedDate is kept in UTC in the row and handed out
 * in local time. GetProperty and SetProperty translate DBNull to and from null, except for the two
 * Guid columns.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Reflection;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;
	/// <summary>
	/// ExcludeFromCodeCoverage keeps this class, like each of the three below, out of code coverage
	/// results.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListServiceSiteTypeBase : EntityObject<ListServiceSiteType>  {
		/// <summary>
		/// Typed relation to ListServiceSite rows that share this row's ServiceSiteTypeUid; it is
		/// created once in the constructor and exposed through a read-only property.
		/// </summary>
		private readonly ListServiceSiteRelation _ListServiceSiteServiceSiteType;
		private readonly VisitRelation _VisitServiceSiteType;
		private readonly VisitProcedureRelation _VisitProcedureServiceSiteType;
		#region Ctor.
		/// <summary>
		/// Builds the entity around an existing DataRow. Defaults are filled only for a newly
		/// created object, and only into columns still holding DBNull, so values set earlier are
		/// kept. For example, a new row with Name set but no key gets a fresh Guid, Inactive false,
		/// LastModifiedDate as the current UTC time and UserDefined 1. The relation objects are
		/// built afterwards for every row, new or loaded.
		/// </summary>
		public ListServiceSiteTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (IsCreated) {
				// The four default writes run while the table's write lock is held, so they are
				// done as one step under that lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					if (Row["ServiceSiteTypeUid"] == DBNull.Value) {
						Row["ServiceSiteTypeUid"] = Guid.NewGuid();
					}
					if (Row["Inactive"] == DBNull.Value) {
						Row["Inactive"] = false;
					}
					if (Row["LastModifiedDate"] == DBNull.Value) {
						// Stored as UTC, in line with the UTC conversion in the LastModifiedDate
						// setter and the Utc date behavior declared in the map.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					if (Row["UserDefined"] == DBNull.Value) {
						Row["UserDefined"] = 1;
					}
				});
			}
			// Each relation is registered under the same name the map uses in Relations and
			// GetRelationInfos, because GetRelationInfo looks the info up by that name. The
			// Rule.None pairs match the update and delete rules the map declares for these three
			// relations.
			_ListServiceSiteServiceSiteType = new ListServiceSiteRelation(this, "ListServiceSiteServiceSiteType", Rule.None, Rule.None);
			AddRelation<ListServiceSite>("ListServiceSiteServiceSiteType", this.EntityMap.GetRelationInfo("ListServiceSiteServiceSiteType"), _ListServiceSiteServiceSiteType);
			_VisitServiceSiteType = new VisitRelation(this, "VisitServiceSiteType", Rule.None, Rule.None);
			AddRelation<Visit>("VisitServiceSiteType", this.EntityMap.GetRelationInfo("VisitServiceSiteType"), _VisitServiceSiteType);
			_VisitProcedureServiceSiteType = new VisitProcedureRelation(this, "VisitProcedureServiceSiteType", Rule.None, Rule.None);
			AddRelation<VisitProcedure>("VisitProcedureServiceSiteType", this.EntityMap.GetRelationInfo("VisitProcedureServiceSiteType"), _VisitProcedureServiceSiteType);
			// This relation alone cascades deletes: removing a service site type also removes its
			// GarvivexListServiceSiteType rows, while site, visit and procedure children are left
			// untouched (Rule.None), matching GetRelationInfos and WriteRelations.
			AddRelation<GarvivexListServiceSiteType>("GarvivexListServiceSiteTypeServiceSiteType", this.EntityMap.GetRelationInfo("GarvivexListServiceSiteTypeServiceSiteType"), new ObjectRelationBase<GarvivexListServiceSiteType>(this, "GarvivexListServiceSiteTypeServiceSiteType", Rule.None, Rule.Cascade));
		}
		#endregion Ctor.
		#region Properties 
		/// <summary>
		/// Primary key. SetProperty turns null into Guid.Empty for this property rather than
		/// writing DBNull.
		/// </summary>
		public virtual Guid ServiceSiteTypeUid {
			get { return GetRowValue<Guid>("ServiceSiteTypeUid", false); }
			set { SetRowValue<Guid>("ServiceSiteTypeUid", value, true); }
		}
		public virtual String ExternalID {
			get { return GetRowValue<String>("ExternalID", false); }
			set { SetRowValue<String>("ExternalID", value, false); }
		}
		/// <summary>
		/// Required flag; a new row starts at false.
		/// </summary>
		public virtual Boolean Inactive {
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}
		public virtual String Name {
			get { return GetRowValue<String>("Name", true); }
			set { SetRowValue<String>("Name", value, true); }
		}
		public virtual String ANSICode {
			get { return GetRowValue<String>("ANSICode", false); }
			set { SetRowValue<String>("ANSICode", value, false); }
		}
		public virtual String Notes {
			get { return GetRowValue<String>("Notes", false); }
			set { SetRowValue<String>("Notes", value, false); }
		}
		public virtual Guid LastModifiedByUid {
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		public virtual DateTime LastModifiedDate {
			// Converts the stored UTC value to local time. DateTime.MinValue passes through
			// untouched, so an unset value is not shifted. Example: 10:00 stored on a machine at
			// UTC+2 reads back as 12:00.
			get {
				DateTime time = GetRowValue<DateTime>("LastModifiedDate", true);
				return time == DateTime.MinValue ? time : time.ToLocalTime();
			}
			// Inverse of the getter: assigning 12:00 local at UTC+2 stores 10:00. A value whose
			// Kind is Unspecified is treated as local by ToUniversalTime, and MinValue is stored
			// as is.
			set {
				DateTime time = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (time == DateTime.MinValue ? time : time.ToUniversalTime()), true);
			}
		}
		/// <summary>
		/// Held as Int16 here, while the map declares TINYINT with precision 3; new rows start at
		/// 1.
		/// </summary>
		public virtual Int16 UserDefined {
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}
		#endregion
		#region Relationship Properties.
		/// <summary>
		/// Returns a single related object keyed by this row's own ServiceSiteTypeUid, since the
		/// relation maps that column to the child's column of the same name. The key is read under
		/// the read lock, but the lookup runs after the lock is released. A DBNull key yields null.
		/// </summary>
		public virtual GarvivexListServiceSiteType GarvivexListServiceSiteTypeServiceSiteType {
			get {
				object oFK = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					return Row["ServiceSiteTypeUid"];
				});
				if (oFK != DBNull.Value) return (GarvivexListServiceSiteType)GetInverseRelatedObject("GarvivexListServiceSiteType", oFK);
				return null;
			}
			// Links through SetRelatedObject on the ServiceSiteTypeUid pair; the Preferred variant
			// below uses the same setter.
			set { SetRelatedObject(value, "ServiceSiteTypeUid", "ServiceSiteTypeUid"); }
		}
		/// <summary>
		/// Uses the same key as the property above, but runs the lookup inside the read lock and
		/// goes through GetObjectFromTable with LoadRules.Preferred instead of
		/// GetInverseRelatedObject.
		/// </summary>
		public virtual GarvivexListServiceSiteType GarvivexListServiceSiteTypeServiceSiteTypePreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					object oFK = Row["ServiceSiteTypeUid"];
					if (oFK != DBNull.Value) return (GarvivexListServiceSiteType)Context.GetObjectFromTable<GarvivexListServiceSiteType>(oFK, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "ServiceSiteTypeUid", "ServiceSiteTypeUid"); }
		}
		#endregion
		#region Relations
		/// <summary>
		/// Returns the relation built in the constructor. The backing field is readonly, so the
		/// same instance is returned for the object's whole life.
		/// </summary>
		public ListServiceSiteRelation ListServiceSiteServiceSiteType {
			get { return _ListServiceSiteServiceSiteType; }
		}
		
		public VisitRelation VisitServiceSiteType {
			get { return _VisitServiceSiteType; }
		}
		
		public VisitProcedureRelation VisitProcedureServiceSiteType {
			get { return _VisitProcedureServiceSiteType; }
		}
		#endregion.
		#region Miscellaneous.
		/// <summary>
		/// Reports whether the named column holds DBNull, reading under the table's read lock.
		/// Names outside the nine columns, relation names included, return false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				switch (propName) {
				case "ServiceSiteTypeUid": return (Row["ServiceSiteTypeUid"] == DBNull.Value);
				case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
				case "Inactive": return (Row["Inactive"] == DBNull.Value);
				case "Name": return (Row["Name"] == DBNull.Value);
				case "ANSICode": return (Row["ANSICode"] == DBNull.Value);
				case "Notes": return (Row["Notes"] == DBNull.Value);
				case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
				default: return false;
				}
			});
		}
		/// <summary>
		/// The row is complete only when the key, Inactive, Name and UserDefined are all non-null.
		/// For a newly created object the constructor has already filled the other three, so Name
		/// alone decides.
		/// </summary>
		public override bool IsComplete {
			get {
				if (Row["ServiceSiteTypeUid"] == DBNull.Value) return false;
				if (Row["Inactive"] == DBNull.Value) return false;
				if (Row["Name"] == DBNull.Value) return false;
				if (Row["UserDefined"] == DBNull.Value) return false;
				return true;
			}
		}
		/// <summary>
		/// Untyped read by property name. Nullable columns return null for DBNull instead of going
		/// through the typed getter. The two Guid columns skip that check and return whatever the
		/// typed getter gives. LastModifiedDate comes back in local time, and unknown names go to
		/// the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
			case "ServiceSiteTypeUid": return ServiceSiteTypeUid;
			case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
			case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
			case "Name": return Row["Name"] == DBNull.Value ? null : Name;
			case "ANSICode": return Row["ANSICode"] == DBNull.Value ? null : ANSICode;
			case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
			case "LastModifiedByUid": return LastModifiedByUid;
			case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
			case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
			// The relation name is accepted too and returns the related object, or null.
			case "GarvivexListServiceSiteTypeServiceSiteType": return GarvivexListServiceSiteTypeServiceSiteType;
			default:
				return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Untyped write by property name, converting with Convert.ChangeType before calling the
		/// typed setter. For example, SetProperty("UserDefined", 5) stores 5 as Int16, while 40000
		/// makes Convert.ChangeType throw OverflowException. A null value clears the column to
		/// DBNull directly under the write lock, which skips the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
			case "ServiceSiteTypeUid":
				// Null becomes Guid.Empty here, not DBNull, so the key cannot be cleared to DBNull
				// through this method.
				ServiceSiteTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				break;
			case "ExternalID":
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; });
				else ExternalID = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "Inactive":
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; });
				else Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
				break;
			case "Name":
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; });
				else Name = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "ANSICode":
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ANSICode"] = DBNull.Value; });
				else ANSICode = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "Notes":
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; });
				else Notes = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				break;
			case "LastModifiedDate":
				// Clearing writes DBNull straight to the row without any time conversion. A
				// non-null value goes through the property setter and is stored in UTC.
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
				else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				break;
			case "UserDefined":
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; });
				else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
				break;
			default:
				base.SetProperty(propName, value);
				break;
			}
		}
		#endregion Miscellaneous.
	}
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListServiceSiteTypeRelation : ObjectRelationBase<ListServiceSiteType> {
		public ListServiceSiteTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}
		public ListServiceSiteTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}
		/// <summary>
		/// Creates an empty typed list through the entity map factory, then lets the base copy the
		/// related objects into it and mark it read-only.
		/// </summary>
		public new IEntityObjectList<ListServiceSiteType> GetReadOnlyList() {
			IEntityObjectList<ListServiceSiteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListServiceSiteType>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Each sort overload fills a newly created list and sorts it, by one property, by several
		/// properties, or with a comparer.
		/// </summary>
		public new IEntityObjectList<ListServiceSiteType> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListServiceSiteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListServiceSiteType>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		public new IEntityObjectList<ListServiceSiteType> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListServiceSiteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListServiceSiteType>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public new IEntityObjectList<ListServiceSiteType> GetSortedList(IComparer comparer) {
			IEntityObjectList<ListServiceSiteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListServiceSiteType>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// The cast throws InvalidCastException if the base returns a list that is not of this
		/// type.
		/// </summary>
		public new IEntityObjectList<ListServiceSiteType> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ListServiceSiteType>)base.Find(qualifierFormat, parameters);
		}
	}
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListServiceSiteTypeFactory : ObjectFactoryTable<ListServiceSiteType> {
		public ListServiceSiteTypeFactory(ObjectContext context) : base(context) {}
		public ListServiceSiteType CreateObject(Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Goes through the base ReloadObject for the given ServiceSiteTypeUid.
		/// </summary>
		public ListServiceSiteType ReplaceObject(Guid arg0) {
			return base.ReloadObject(arg0);
		}
		
		public ListServiceSiteType FindObject(Guid arg0) {
			// The cast to object selects the base overload that takes an object key.
			return base.FindObject((object)arg0);
		}
		public IEntityObjectList<ListServiceSiteType> Find(Qualifier q) {
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same query as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListServiceSiteType> Find(string qualifierFormat, params object[] parameters) {
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}
		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure and casts the
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList<ListServiceSiteType> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListServiceSiteType>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListServiceSiteType> FindAllObjects() {
			return (IEntityObjectList<ListServiceSiteType>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike the other finders, this calls the context's ReplaceEntityList rather than a
		/// factory base method.
		/// </summary>
		public IEntityObjectList<ListServiceSiteType> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListServiceSiteType>)base.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Same qualifier building as Find, with the result count capped at limit.
		/// </summary>
		public IEntityObjectList<ListServiceSiteType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListServiceSiteType>)base.FindWithLimit(limit, qual);
		}
	}
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListServiceSiteTypeMap : EntityMap {
		private readonly static string[] pkcolumns = new string[] {"ServiceSiteTypeUid"};
		/// <summary>
		/// columns and attributes hold the same nine names in the same order; HasColumn scans
		/// columns.
		/// </summary>
		private readonly static string[] columns = new string[] {"ServiceSiteTypeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		private readonly static string[] attributes = new string[] {"ServiceSiteTypeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos and the names the entity
		/// constructor registers.
		/// </summary>
		private readonly static string[] relations = new string[] {"GarvivexListServiceSiteTypeServiceSiteType", "ListServiceSiteServiceSiteType", "VisitServiceSiteType", "VisitProcedureServiceSiteType"};
		private readonly static string[] uniqueindexes = new string[] {};
		private readonly static string[] largeProperties = new string[] {};
		private readonly static StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Wraps any sequence in a typed list; a null argument yields an empty list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListServiceSiteType> typedList = new EntityObjectList<ListServiceSiteType>();
			if (list != null) typedList.AddRange(list);
			return (IEntityObjectList)typedList;
		}
		public override Type ObjectType { get { return typeof(ListServiceSiteType); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListServiceSiteType>); } }
		/// <summary>
		/// This is also the name WriteRelations uses to find the parent table in the DataSet.
		/// </summary>
		public override string TableName { get { return "ListServiceSiteType"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// No class mapping is used: ClassMaps is null and ClassMapColumn returns null.
		/// </summary>
		private readonly static IDictionary<object, Type> classMaps = null;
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
		/// Builds a new Hashtable on each call. All four relations join ServiceSiteTypeUid in this
		/// table to the column of the same name in the child table, and every update rule is
		/// Rule.None.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfo = new Hashtable(4);
			relationInfo.Add("GarvivexListServiceSiteTypeServiceSiteType", new RelationInfo(Factory, typeof(ListServiceSiteType), typeof(GarvivexListServiceSiteType), "ServiceSiteTypeUid", "ServiceSiteTypeUid", Rule.None, Rule.Cascade));
			relationInfo.Add("ListServiceSiteServiceSiteType", new RelationInfo(Factory, typeof(ListServiceSiteType), typeof(ListServiceSite), "ServiceSiteTypeUid", "ServiceSiteTypeUid", Rule.None, Rule.None));
			relationInfo.Add("VisitServiceSiteType", new RelationInfo(Factory, typeof(ListServiceSiteType), typeof(Visit), "ServiceSiteTypeUid", "ServiceSiteTypeUid", Rule.None, Rule.None));
			relationInfo.Add("VisitProcedureServiceSiteType", new RelationInfo(Factory, typeof(ListServiceSiteType), typeof(VisitProcedure), "ServiceSiteTypeUid", "ServiceSiteTypeUid", Rule.None, Rule.None));
			return relationInfo;
		}
		/// <summary>
		/// New keys come from a Guid initializer, matching the constructor giving a new row a Guid
		/// when its key is DBNull.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		#region Schema initialization.
		/// <summary>
		/// Defines the nine DataTable columns. Assigning PrimaryKey at the end makes the key column
		/// unique and non-null, as System.Data does for primary key columns.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("ServiceSiteTypeUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(String));
			// ExternalID, ANSICode, Notes and LastModifiedByUid are the columns marked nullable
			// here, the same four that IsRequired reports as not required.
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(Boolean));
			column = table.Columns.Add("Name", typeof(String));
			column = table.Columns.Add("ANSICode", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("UserDefined", typeof(Int16));
			table.PrimaryKey = new DataColumn[] {table.Columns["ServiceSiteTypeUid"]};
		}
		/// <summary>
		/// Adds one DataRelation per child table. A relation is created only when none of that name
		/// exists yet and the child table is already in the DataSet. A repeated call adds nothing
		/// twice, and a child table added later gets no relation from an earlier call.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
			if (table.DataSet.Relations["ListServiceSiteType*GarvivexListServiceSiteType.ServiceSiteTypeUid"] == null && table.DataSet.Tables.Contains("GarvivexListServiceSiteType")) {
				// DataRelationCollection.Add with parent and child columns also creates the
				// foreign key constraint, which is why ChildKeyConstraint can be configured right
				// after. With Cascade, deleting a parent row deletes its child rows in the
				// DataSet.
				relation = table.DataSet.Relations.Add("ListServiceSiteType*GarvivexListServiceSiteType.ServiceSiteTypeUid", table.DataSet.Tables["ListServiceSiteType"].Columns["ServiceSiteTypeUid"], table.DataSet.Tables["GarvivexListServiceSiteType"].Columns["ServiceSiteTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListServiceSiteType*ListServiceSite.ServiceSiteTypeUid"] == null && table.DataSet.Tables.Contains("ListServiceSite")) {
				// This child table and the two below keep Rule.None for both update and delete, as
				// in GetRelationInfos.
				relation = table.DataSet.Relations.Add("ListServiceSiteType*ListServiceSite.ServiceSiteTypeUid", table.DataSet.Tables["ListServiceSiteType"].Columns["ServiceSiteTypeUid"], table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSiteType*Visit.ServiceSiteTypeUid"] == null && table.DataSet.Tables.Contains("Visit")) {
				relation = table.DataSet.Relations.Add("ListServiceSiteType*Visit.ServiceSiteTypeUid", table.DataSet.Tables["ListServiceSiteType"].Columns["ServiceSiteTypeUid"], table.DataSet.Tables["Visit"].Columns["ServiceSiteTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSiteType*VisitProcedure.ServiceSiteTypeUid"] == null && table.DataSet.Tables.Contains("VisitProcedure")) {
				relation = table.DataSet.Relations.Add("ListServiceSiteType*VisitProcedure.ServiceSiteTypeUid", table.DataSet.Tables["ListServiceSiteType"].Columns["ServiceSiteTypeUid"], table.DataSet.Tables["VisitProcedure"].Columns["ServiceSiteTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion
		public override bool HasColumn(string propName) {
			// Exact, case-sensitive comparison against the nine column names, so relation names
			// return false.
			foreach (string s in columns) if (s == propName) return true;
			return false;
		}
		/// <summary>
		/// Five properties are required, the complement of the four columns given AllowDBNull in
		/// WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
			case "ServiceSiteTypeUid": return true;
			case "Inactive": return true;
			case "Name": return true;
			case "LastModifiedDate": return true;
			case "UserDefined": return true;
			default:
				return false;
			}
		}
		/// <summary>
		/// No property is hidden, and IsLargeProperty below is likewise false for every name.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
			default:
				return false;
			}
		}
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
			default:
				return false;
			}
		}
		/// <summary>
		/// Maximum lengths for the three bounded VARCHAR columns; every other name returns -1,
		/// Notes (TEXT) included.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			case "ExternalID": return 25;
			case "Name": return 50;
			case "ANSICode": return 10;
			default:
				return -1;
			}
		}
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			default:
				return -1;
			}
		}
		
		/// <summary>
		/// Only UserDefined has a precision (3, matching TINYINT). GetPropertyScale above has no
		/// cases and returns -1 for all names.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
			case "UserDefined": return 3;
			default:
				return -1;
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate is marked UTC, matching the conversion in the entity's property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			case "LastModifiedDate": return DateTimeBehavior.Utc;
			default:
				return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Database type names for the nine columns. Unlike most lookups here, an unknown name
		/// throws ApplicationException instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
			case "ServiceSiteTypeUid": return "UNIQUEIDENTIFIER";
			case "ExternalID": return "VARCHAR";
			case "Inactive": return "BIT";
			case "Name": return "VARCHAR";
			case "ANSICode": return "VARCHAR";
			case "Notes": return "TEXT";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			case "LastModifiedDate": return "DATETIME";
			case "UserDefined": return "TINYINT";
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Known columns map to their CLR types; any other name goes to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
			case "ServiceSiteTypeUid": return typeof(Guid);
			case "ExternalID": return typeof(String);
			case "Inactive": return typeof(Boolean);
			case "Name": return typeof(String);
			case "ANSICode": return typeof(String);
			case "Notes": return typeof(String);
			case "LastModifiedByUid": return typeof(Guid);
			case "LastModifiedDate": return typeof(DateTime);
			case "UserDefined": return typeof(Int16);
			default:
				return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// No property carries its own relation info, so the result is always null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			default:
				return null;
			}
		}
		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
}
}
