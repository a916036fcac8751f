/*
 * Maps patient homeless-history rows between a database table, an ADO.NET DataTable and typed
 * entity objects in the Neo object context. The map class describes the table: its columns, its
 * Guid key, its SQL and CLR types, and its two foreign keys to the homeless status list and to
 * Patient. The factory turns single Guid keys and qualifier strings into lookups. The relation
 * class returns read-only or sorted copies of a related collection. The entity base class reads
 * and writes row columns through typed properties under the context's per-table locks, fills
 * defaults on newly created rows, and stores LastModifiedDate in UTC while exposing it in local
 * time.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Data;
	using Neo.Framework;
	
	/// <summary>
	/// Static metadata for the table, shared by every map instance. The getters return these arrays
	/// themselves, not copies, so changing an element changes the map for all callers.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexPatientHomelessHistoryMap : EntityMap {

		/// <summary>
		/// The single key column, also made the DataTable primary key in WriteBasicSchema and
		/// filled with a new Guid by the constructor and GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PatientHomelessHistoryUid"};
		/// <summary>
		/// Column and attribute names are the same list here. HasColumn searches this array only.
		/// </summary>
		private static readonly string[] columns = new string[] {"PatientHomelessHistoryUid", "PatientUid", "Homeless", "HomelessEffectiveDate", "HomelessStatusUid", "HomelessNote", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] {"PatientHomelessHistoryUid", "PatientUid", "Homeless", "HomelessEffectiveDate", "HomelessStatusUid", "HomelessNote", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// These names match the keys built in GetRelationInfos and the names registered by the
		/// entity constructor's AddRelation calls.
		/// </summary>
		private static readonly string[] relations = new string[] {"HomelessStatus", "Patient"};
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null, in step with ClassMapColumn returning null below.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list rather than null. Otherwise each element is added
		/// to a new EntityObjectList of this entity type.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<GarvivexPatientHomelessHistory> entityList = new EntityObjectList<GarvivexPatientHomelessHistory>();
			if (list != null) entityList.AddRange(list);
			return entityList;
		}

		public override Type ObjectType { get { return typeof(GarvivexPatientHomelessHistory); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<GarvivexPatientHomelessHistory>); } }

		public override string TableName { get { return "GarvivexPatientHomelessHistory"; } }
		
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }
		
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps;} }
		
		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }
	    
		public override bool CustomUpdateCommand { get { return false; } }
	    
		public override bool CustomInsertCommand { get { return false; } }
	    
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
	    
		/// <summary>
		/// Returns null for any name, in step with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null;  }
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// Builds the two relations under the names listed in the relations array. Each
		/// RelationInfo takes the related type, this type, the related table's column and then this
		/// table's column. For example, Patient.PersonUid is joined to PatientUid, as the
		/// DataRelation in WriteRelations also does.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary relations = new System.Collections.Hashtable(2);
			relations.Add("HomelessStatus", new RelationInfo(Factory, typeof(GarvivexListHomelessStatus), typeof(GarvivexPatientHomelessHistory), "HomelessStatusUid", "HomelessStatusUid"));
			relations.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(GarvivexPatientHomelessHistory), "PersonUid", "PatientUid"));
			return relations;
		}

		/// <summary>
		/// New objects get a freshly generated Guid key. The constructor also fills the key when a
		/// created row still has DBNull there.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
	    
		/// <summary>
		/// Adds the columns one by one, reusing the same variable so each flag applies to the
		/// column just added. The four optional columns are marked AllowDBNull, matching the
		/// properties for which IsRequired returns false. HomelessEffectiveDate is a DateTime
		/// column here, even though the entity exposes it as NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
        			DataColumn column;
			column = table.Columns.Add("PatientHomelessHistoryUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("Homeless", typeof(bool));
			column = table.Columns.Add("HomelessEffectiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("HomelessStatusUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("HomelessNote", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Set after all columns exist, so the key column can be looked up by name.
			table.PrimaryKey = new DataColumn[] {table.Columns["PatientHomelessHistoryUid"]};
		}
	
		/// <summary>
		/// Each DataRelation is added only when no relation of that name exists yet and the parent
		/// table is already in the DataSet. Calling this again adds no duplicate. If it runs before
		/// the parent table is loaded, the link is skipped.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;

			if(table.DataSet.Relations["GarvivexListHomelessStatus*GarvivexPatientHomelessHistory.HomelessStatusUid"] == null &&
				table.DataSet.Tables.Contains("GarvivexListHomelessStatus")) {
				relation = table.DataSet.Relations.Add("GarvivexListHomelessStatus*GarvivexPatientHomelessHistory.HomelessStatusUid", table.DataSet.Tables["GarvivexListHomelessStatus"].Columns["HomelessStatusUid"], table.DataSet.Tables["GarvivexPatientHomelessHistory"].Columns["HomelessStatusUid"]);
				// Rule.None means key changes and deletes on the status row are not cascaded to
				// these history rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if(table.DataSet.Relations["Patient*GarvivexPatientHomelessHistory.PatientUid"] == null &&
				table.DataSet.Tables.Contains("Patient")) {
				// The parent column is Patient.PersonUid, not a column named PatientUid.
				relation = table.DataSet.Relations.Add("Patient*GarvivexPatientHomelessHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["GarvivexPatientHomelessHistory"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// A linear, case-sensitive exact match against the column names. Relation names such as
		/// "Patient" return false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(var col in columns) if(col == propName) return true;
			return false;
		}

		/// <summary>
		/// Homeless and LastModifiedDate are required, and the entity constructor gives both a
		/// default on newly created rows. The two Guid columns get no default other than the new
		/// key.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "PatientHomelessHistoryUid": return true;
				case "PatientUid": return true;
				case "Homeless": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) { 
			return false;
		}

		/// <summary>
		/// Gives -1 for every property, and the scale and precision methods below do the same, so
		/// no size limits are declared.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			return -1;
		}

		public override int GetPropertyScale(string propName) {
			return -1;
		}

		public override int GetPropertyPrecision(string propName) {
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is marked UTC, which matches its property converting to UTC on set
		/// and to local time on get.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			if (propName == "LastModifiedDate") return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Database type names for each column. An unknown name throws, unlike GetPropertyType,
		/// which passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "PatientHomelessHistoryUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "Homeless": return "BIT";
				case "HomelessEffectiveDate": return "DATE";
				case "HomelessStatusUid": return "UNIQUEIDENTIFIER";
				case "HomelessNote": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// HomelessEffectiveDate is reported as NeoDate, even though WriteBasicSchema stores it as
		/// DateTime.
		/// </summary>
		public override Type GetPropertyType(string propName) { 
			switch(propName) {
				case "PatientHomelessHistoryUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "Homeless": return typeof(bool);
				case "HomelessEffectiveDate": return typeof(NeoDate);
				case "HomelessStatusUid": return typeof(System.Guid);
				case "HomelessNote": return typeof(string);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the two foreign-key columns return a relation, and a new RelationInfo is built on
		/// each call. Any other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			if (propName == "HomelessStatusUid") return new RelationInfo(Factory, typeof(GarvivexListHomelessStatus), typeof(GarvivexPatientHomelessHistory), "HomelessStatusUid", "HomelessStatusUid");
			if (propName == "PatientUid") return new RelationInfo(Factory, typeof(Patient), typeof(GarvivexPatientHomelessHistory), "PersonUid", "PatientUid");
			return null;
		}

		/// <summary>
		/// Throws for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}
	 }	// EntityMap

	/// <summary>
	/// Typed wrapper over ObjectFactoryTable. Each key-based method wraps its single Guid in a
	/// one-element object array, the key form the base methods take.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexPatientHomelessHistoryFactory : ObjectFactoryTable<GarvivexPatientHomelessHistory> {

		public GarvivexPatientHomelessHistoryFactory(ObjectContext context) : base(context){}

		/// <summary>
		/// Hides the base CreateObject so callers pass the Guid key directly.
		/// </summary>
		public new GarvivexPatientHomelessHistory CreateObject(System.Guid pkvalue) {
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Delegates to the base ReloadObject with the key.
		/// </summary>
		public GarvivexPatientHomelessHistory ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[]{arg0});
		}

		public GarvivexPatientHomelessHistory FindObject(System.Guid arg0) {
			return base.FindObject(new object[]{arg0});
		}

		public new IEntityObjectList<GarvivexPatientHomelessHistory> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// The parameters go to Qualifier.Format together with the format string, not spliced into
		/// it as text.
		/// </summary>
		public new IEntityObjectList<GarvivexPatientHomelessHistory> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q;
			q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The stored procedure result is cast to the typed list, so any other list type throws
		/// InvalidCastException here.
		/// </summary>
		public IEntityObjectList<GarvivexPatientHomelessHistory> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<GarvivexPatientHomelessHistory>)FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<GarvivexPatientHomelessHistory> FindAllObjects() {
			return base.FindAllObjects();
		}

		public IEntityObjectList<GarvivexPatientHomelessHistory> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<GarvivexPatientHomelessHistory>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes the row limit to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<GarvivexPatientHomelessHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q;
			q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexPatientHomelessHistory>)base.FindWithLimit(limit, q);
		}
	}	// ObjectFactory

	/// <summary>
	/// Each Get method creates a fresh list through EntityMapFactory and copies the relation's
	/// objects into it. Callers therefore get a copy, not the live relation collection.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexPatientHomelessHistoryRelation : ObjectRelationBase<GarvivexPatientHomelessHistory> {
		public GarvivexPatientHomelessHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public GarvivexPatientHomelessHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<GarvivexPatientHomelessHistory> GetReadOnlyList() {
			IEntityObjectList<GarvivexPatientHomelessHistory> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexPatientHomelessHistory>();
			base.CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}
	
		public IEntityObjectList<GarvivexPatientHomelessHistory> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<GarvivexPatientHomelessHistory> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexPatientHomelessHistory>();
			base.CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		public IEntityObjectList<GarvivexPatientHomelessHistory> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<GarvivexPatientHomelessHistory> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexPatientHomelessHistory>();
			base.CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		public IEntityObjectList<GarvivexPatientHomelessHistory> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<GarvivexPatientHomelessHistory> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexPatientHomelessHistory>();
			base.CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}
		/// <summary>
		/// Casts the base result to the typed list interface.
		/// </summary>
		public new IEntityObjectList<GarvivexPatientHomelessHistory> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<GarvivexPatientHomelessHistory>)base.Find(qualifierFormat, parameters);
		}
	}	// ObjectRelationBase

	/// <summary>
	/// Typed access to one DataRow. Column reads and writes go through GetRowValue and SetRowValue
	/// or through the context's lock for this table.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexPatientHomelessHistoryBase : EntityObject<GarvivexPatientHomelessHistory> {

		/// <summary>
		/// Defaults are written only for newly created rows, and only where a column is still
		/// DBNull, so values already placed in the row are kept. The write lock covers all three
		/// assignments together. Relations are registered for loaded rows as well as created ones.
		/// </summary>
		public GarvivexPatientHomelessHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (IsCreated) {
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					if (Row["PatientHomelessHistoryUid"] == DBNull.Value) Row["PatientHomelessHistoryUid"] = Guid.NewGuid();
					if (Row["Homeless"] == DBNull.Value) Row["Homeless"] = false;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			AddRelation("HomelessStatus", base.EntityMap.GetRelationInfo("HomelessStatus"));
			AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
		}

			
		public virtual System.Guid PatientHomelessHistoryUid {
				get { return GetRowValue<System.Guid>("PatientHomelessHistoryUid", false); }
				set { SetRowValue<System.Guid>("PatientHomelessHistoryUid", value, true); }
		}

		public virtual System.Guid PatientUid {
				get { return GetRowValue<System.Guid>("PatientUid", false); }
				set { SetRowValue<System.Guid>("PatientUid", value, true); }
		}

		public virtual bool Homeless {
				get { return GetRowValue<bool>("Homeless", true); }
				set { SetRowValue<bool>("Homeless", value, true); }
		}

		/// <summary>
		/// The setter stores the DateTime part of the NeoDate into the DateTime column.
		/// </summary>
		public virtual NeoDate HomelessEffectiveDate {
				get { return GetRowValue<NeoDate>("HomelessEffectiveDate", false); }
				set { SetRowValue<NeoDate>("HomelessEffectiveDate", value.DateTime, false); }
		}

		public virtual System.Guid HomelessStatusUid {
				get { return GetRowValue<System.Guid>("HomelessStatusUid", false); }
				set { SetRowValue<System.Guid>("HomelessStatusUid", value, false); }
		}

		public virtual string HomelessNote {
				get { return GetRowValue<string>("HomelessNote", false); }
				set { SetRowValue<string>("HomelessNote", value, false); }
		}

		public virtual System.Guid LastModifiedByUid {
				get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
				set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Stored in UTC and returned in local time. DateTime.MinValue passes through both ways
		/// unchanged, so that value is not shifted by a zone offset. For example, in a UTC+2 zone,
		/// setting 14:00 local stores 12:00, and reading returns 14:00. A Kind=Utc value is stored
		/// as it is.
		/// </summary>
		public virtual DateTime LastModifiedDate {
				get { var dt = GetRowValue<DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
				set { var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}

			/// <summary>
			/// The setter copies the related status's HomelessStatusUid into this row's
			/// HomelessStatusUid.
			/// </summary>
			public virtual GarvivexListHomelessStatus HomelessStatus {
				get {
					// Only the key read happens under the read lock. The related object is fetched
					// after the lock is released.
					object pkValue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["HomelessStatusUid"]);
					// The lookup is by the "GarvivexListHomelessStatus" name, while the relation is
					// registered as "HomelessStatus". Returns null when no status is set.
					if (pkValue != DBNull.Value) return (GarvivexListHomelessStatus)GetRelatedObject("GarvivexListHomelessStatus", pkValue);
					return null;
				}
				set { SetRelatedObject(value, "HomelessStatusUid", "HomelessStatusUid");}
			}

			/// <summary>
			/// Unlike HomelessStatus, the whole lookup runs inside the read lock and goes through
			/// Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject.
			/// </summary>
			public virtual GarvivexListHomelessStatus HomelessStatusPreferred {
				get {
					return EntityObjectLockExtension.PerformUsingReadLock<GarvivexListHomelessStatus>(Context.EntityObjectLock, emap.TableName, () => {
						object pkValue = Row["HomelessStatusUid"];
						if (pkValue != DBNull.Value) return Context.GetObjectFromTable<GarvivexListHomelessStatus>(pkValue, ObjectContext.LoadRules.Preferred);
						return (GarvivexListHomelessStatus)null;
					});
				}
				set { SetRelatedObject(value, "HomelessStatusUid", "HomelessStatusUid"); }
			}

			/// <summary>
			/// The setter takes Patient.PersonUid into this row's PatientUid, the same column pair
			/// as the relation.
			/// </summary>
			public virtual Patient Patient {
				get {
					object pkValue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["PatientUid"]);
					if (pkValue != DBNull.Value) return (Patient)GetRelatedObject("Patient", pkValue);
					return null;
				}
				set { SetRelatedObject(value, "PatientUid", "PersonUid");}
			}

			public virtual Patient PatientPreferred {
				get {
					return EntityObjectLockExtension.PerformUsingReadLock<Patient>(Context.EntityObjectLock, emap.TableName, () => {
						object pkValue = Row["PatientUid"];
						if (pkValue != DBNull.Value) return Context.GetObjectFromTable<Patient>(pkValue, ObjectContext.LoadRules.Preferred);
						return (Patient)null;
					});
				}
				set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
			}

		/// <summary>
		/// All columns are checked under one read lock. An unknown name returns false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
			switch(propName) {
				case "PatientHomelessHistoryUid": return Row["PatientHomelessHistoryUid"] == DBNull.Value;
				case "PatientUid": return Row["PatientUid"] == DBNull.Value;
				case "Homeless": return Row["Homeless"] == DBNull.Value;
				case "HomelessEffectiveDate": return Row["HomelessEffectiveDate"] == DBNull.Value;
				case "HomelessStatusUid": return Row["HomelessStatusUid"] == DBNull.Value;
				case "HomelessNote": return Row["HomelessNote"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				default: return false;
			}});
		}

		
		/// <summary>
		/// Checks three of the four required columns. LastModifiedDate is not checked, although
		/// IsRequired lists it.
		/// </summary>
		public override bool IsComplete { get { return Row["PatientHomelessHistoryUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["Homeless"] != DBNull.Value; } }
			
		/// <summary>
		/// The optional columns and the required Homeless and LastModifiedDate return null for
		/// DBNull instead of a default value. The Guid columns go straight to the typed getters
		/// with no DBNull check. The relation names return the related objects, and any other name
		/// goes to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
				case "PatientHomelessHistoryUid": return PatientHomelessHistoryUid;		case "PatientUid": return PatientUid;		case "Homeless": return Row["Homeless"] == DBNull.Value ? (bool?)null : Homeless;		case "HomelessEffectiveDate": return Row["HomelessEffectiveDate"] == DBNull.Value ? null : (NeoDate?)HomelessEffectiveDate;		case "HomelessStatusUid": return HomelessStatusUid;		case "HomelessNote": return Row["HomelessNote"] == DBNull.Value ? (string)null : HomelessNote;		case "LastModifiedByUid": return LastModifiedByUid;		case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null	: LastModifiedDate;		
					case "HomelessStatus": return HomelessStatus;
					case "Patient": return Patient;
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Mirrors GetProperty for the eight columns. It has no case for the HomelessStatus or
		/// Patient relation names, so those fall through to base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch(propName) {
				// A null Guid argument becomes Guid.Empty, not DBNull, so these Guid columns never get a
				// database null through this method. Null for Homeless, HomelessEffectiveDate, HomelessNote or
				// LastModifiedDate writes DBNull directly under the write lock, which bypasses the typed
				// setters. The property setter converts the value to UTC and handles DateTime.MinValue (the
				// unset marker) itself, so it is not converted here.
				case "PatientHomelessHistoryUid": PatientHomelessHistoryUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;				case "PatientUid": PatientUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;				case "Homeless": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Homeless"] = DBNull.Value); else Homeless = (bool)Convert.ChangeType(value, typeof(bool)); break;				case "HomelessEffectiveDate": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["HomelessEffectiveDate"] = DBNull.Value); else HomelessEffectiveDate = new NeoDate(value); break;				case "HomelessStatusUid": HomelessStatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;				case "HomelessNote": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["HomelessNote"] = DBNull.Value); else HomelessNote = (string)Convert.ChangeType(value, typeof(string)); break;				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;				case "LastModifiedDate": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;				
				default: base.SetProperty(propName, value); break;
			}
		}		
	}	// GarvivexPatientHomelessHistoryBase
	
}
