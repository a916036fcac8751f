/*
 * Maps one row of the RelMedicationProblem table onto a typed entity object. The row links a
 * MedicationSIG row to a ListDisease row through two Guid foreign keys. A relation wrapper, a
 * factory and a schema map for the Neo framework sit alongside it. The map builds the DataTable
 * columns and the DataSet relations to both parent tables, and the entity's constructor registers
 * those same relations by name. Properties read and write the shared DataRow, either through
 * GetRowValue/SetRowValue or directly under the context's lock keyed by the table name.
 * GetProperty, SetProperty and IsDBNullValue give string-keyed access in which DBNull in a
 * nullable column is reported as null.
 */
#pragma warning disable 108
using Neo;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity class RelMedicationProblemBase layer.
	/// </summary>

    [ExcludeFromCodeCoverage]
	public class RelMedicationProblemBase : EntityObject<RelMedicationProblem>
	{
		#region Constructors
		/// <summary>
		/// Wraps an existing DataRow. For newly created objects it also fills defaults, so a new
		/// row passes the IsComplete checks on DisplayOrder, Inactive and IsDelete without the
		/// caller setting them.
		/// </summary>
		public RelMedicationProblemBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Rows loaded from the store skip the defaults and keep their stored values, including
			// DBNull.
			if (IsCreated)
			{
				//Init Code
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
                    // Only DBNull cells are filled, so any value already placed in the row is
                    // kept. For example, a new row with DBNull in DisplayOrder ends with 0,
                    // Inactive false and IsDelete false.
                    if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if (Row["IsDelete"] == DBNull.Value) Row["IsDelete"] = false;
					});
			}
			// GetRelationInfo looks these names up in the map's GetRelationInfos, so "Disease" and
			// "MedicationSIG" must match its keys exactly.
			AddRelation("Disease", base.EntityMap.GetRelationInfo("Disease"));
			AddRelation("MedicationSIG", base.EntityMap.GetRelationInfo("MedicationSIG"));
		}
		#endregion
		#region Properties

		/// <summary>
		/// Primary key. The last SetRowValue argument is true for each column that the map's
		/// IsRequired reports as required and false for SnomedCTConceptId and LastModifiedByUid.
		/// </summary>
		public virtual System.Guid RelMedicationProblemUid
		{
			get {
				return GetRowValue<System.Guid>("RelMedicationProblemUid", false);
			} 
			set {
				SetRowValue<System.Guid>("RelMedicationProblemUid", value, true);
			} 
		}

		/// <summary>
		/// Foreign key to MedicationSIG. Changing it changes which parent the MedicationSIG
		/// property resolves.
		/// </summary>
		public virtual System.Guid MedicationSIGUid
		{
			get {
				return GetRowValue<System.Guid>("MedicationSIGUid", false);
			} 
			set {
				SetRowValue<System.Guid>("MedicationSIGUid", value, true);
			} 
		}

		/// <summary>
		/// Foreign key to ListDisease, read by Disease and DiseasePreferred.
		/// </summary>
		public virtual System.Guid DiseaseUid
		{
			get {
				return GetRowValue<System.Guid>("DiseaseUid", false);
			} 
			set {
				SetRowValue<System.Guid>("DiseaseUid", value, true);
			} 
		}

		public virtual System.Int32 DisplayOrder
		{
			get {
				return GetRowValue<System.Int32>("DisplayOrder", true);
			} 
			set {
				SetRowValue<System.Int32>("DisplayOrder", value, true);
			} 
		}
		/// <summary>
		/// The column allows DBNull, but this typed getter cannot express it, so callers that must
		/// tell an unset value apart use SnomedCTConceptIdNull.
		/// </summary>
		public virtual System.Int64 SnomedCTConceptId
		{
			get {
				return GetRowValue<System.Int64>("SnomedCTConceptId", false);
			} 
			set {
				SetRowValue<System.Int64>("SnomedCTConceptId", value, false);
			} 
		}

		/// <summary>
		/// Nullable view of SnomedCTConceptId. The getter checks the raw cell under the read lock
		/// before using the typed getter. The setter writes DBNull for null and otherwise goes
		/// through the typed setter. Setting null makes the getter return null and
		/// IsDBNullValue("SnomedCTConceptId") return true.
		/// </summary>
		public virtual System.Int64? SnomedCTConceptIdNull
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<System.Int64?>(emap.TableName, () => {
					object value = Row["SnomedCTConceptId"];
					if (value == DBNull.Value) return null; 
					return SnomedCTConceptId;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (value.HasValue)
						SnomedCTConceptId = value.Value;
					else
						Row["SnomedCTConceptId"] = DBNull.Value;
				});
			}
		}

		public virtual System.Boolean Inactive
		{
			get {
				return GetRowValue<System.Boolean>("Inactive", true);
			} 
			set {
				SetRowValue<System.Boolean>("Inactive", value, true);
			} 
		}

		public virtual System.Boolean IsDelete
		{
			get {
				return GetRowValue<System.Boolean>("IsDelete", true);
			} 
			set {
				SetRowValue<System.Boolean>("IsDelete", value, true);
			} 
		}
		/// <summary>
		/// Nullable column that IsRequired does not list.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			} 
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			} 
		}

		/// <summary>
		/// Stored in UTC (the map reports DateTimeBehavior.Utc for it) and exposed in local time.
		/// DateTime.MinValue passes through unconverted in both directions, so an unset date is not
		/// shifted by the zone offset. In a UTC+2 zone, setting 10:00 stores 08:00 and reading it
		/// back gives 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get {
				DateTime utcDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (utcDate == DateTime.MinValue) ? utcDate : utcDate.ToLocalTime();
			} 
			set {
				DateTime localDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (localDate == DateTime.MinValue) ? localDate : localDate.ToUniversalTime(), true);
			} 
		}

		#endregion
		#region Parents
		
		/// <summary>
		/// Reads the key under the read lock, then resolves the parent outside it, and returns null
		/// when DiseaseUid is DBNull. The setter passes "DiseaseUid" for both sides because
		/// WriteRelations joins ListDisease.DiseaseUid to the column of the same name here.
		/// </summary>
		public virtual ListDisease Disease
		{
			get {
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DiseaseUid"]);
				if (value != DBNull.Value) return (ListDisease)GetRelatedObject("ListDisease", value);
				return null;
			}
			set {
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}
		
		/// <summary>
		/// Like Disease, but loads the parent with LoadRules.Preferred and does the lookup
		/// inside the read lock.
		/// </summary>
		public virtual ListDisease DiseasePreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object result = Row["DiseaseUid"]; 
					if (result != DBNull.Value) return Context.GetObjectFromTable<ListDisease>(result,ObjectContext.LoadRules.Preferred); 
					return null;
				});
			}
			set {
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}
		
		/// <summary>
		/// Same pattern as Disease. The key is read under the lock, the parent is resolved by
		/// MedicationSIGUid, and null is returned for DBNull.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.MedicationSIG MedicationSIG
		{
			get {
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MedicationSIGUid"]);
				if (value != DBNull.Value) return (MedicationSIG)GetRelatedObject("MedicationSIG", value);
				return null;
			}
			set {
				SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
			}
		}
		
		/// <summary>
		/// Like MedicationSIG, but loads with LoadRules.Preferred inside the read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.MedicationSIG MedicationSIGPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object result = Row["MedicationSIGUid"]; 
					if (result != DBNull.Value) return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.MedicationSIG>(result,ObjectContext.LoadRules.Preferred); 
					return null;
				});
			}
			set {
				SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
			}
		}
		#endregion
		#region Extended Properties

		/// <summary>
		/// Checks the raw cell, so it is true even where the typed getter would return a value for
		/// DBNull. Names not in this table return false rather than deferring to the base class.
		/// </summary>
		public override Boolean IsDBNullValue(string propName) 
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "RelMedicationProblemUid": return Row["RelMedicationProblemUid"] == DBNull.Value;
					case "MedicationSIGUid": return Row["MedicationSIGUid"] == DBNull.Value;
					case "DiseaseUid": return Row["DiseaseUid"] == DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					case "SnomedCTConceptId": return Row["SnomedCTConceptId"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "IsDelete": return Row["IsDelete"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					default: return false;
				}
			});
		}
		
		/// <summary>
		/// True only when the key, both foreign keys, DisplayOrder, Inactive and IsDelete are all
		/// non-DBNull. SnomedCTConceptId, LastModifiedByUid and LastModifiedDate are not checked.
		/// </summary>
		public override Boolean IsComplete
		{
			get {
				return Row["RelMedicationProblemUid"] != DBNull.Value && Row["MedicationSIGUid"] != DBNull.Value && Row["DiseaseUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["IsDelete"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Value columns that can hold DBNull return a boxed null instead of the typed default, so
		/// DisplayOrder in DBNull gives null rather than 0. Guid columns go straight through their
		/// typed getters. The two relation names return the resolved parent objects, and other
		/// names fall through to the base class.
		/// </summary>
		public override Object GetProperty(string propName) 
		{
			switch (propName)
			{
				case "RelMedicationProblemUid": return RelMedicationProblemUid;
				case "MedicationSIGUid": return MedicationSIGUid;
				case "DiseaseUid": return DiseaseUid;
				case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value) ? (Int32?)null : DisplayOrder;
				case "SnomedCTConceptId": return (Row["SnomedCTConceptId"] == DBNull.Value) ? (Int64?)null : SnomedCTConceptId;
				case "Inactive": return (Row["Inactive"] == DBNull.Value) ? (Boolean?)null : Inactive;
				case "IsDelete": return (Row["IsDelete"] == DBNull.Value) ? (Boolean?)null : IsDelete;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? (DateTime?)null : LastModifiedDate;
				case "Disease": return Disease;
				case "MedicationSIG": return MedicationSIG;
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Converts the value with Convert.ChangeType, so SetProperty("DisplayOrder", "3") stores
		/// 3. Null is handled per column: Guid columns receive Guid.Empty, and the other columns
		/// get DBNull written under the write lock. After SetProperty("DisplayOrder", null),
		/// IsComplete becomes false.
		/// </summary>
		public override void SetProperty(string propName, Object value) 
		{
			switch (propName)
			{
				// Guid does not implement IConvertible, so a non-null value here must already be a
				// Guid for Convert.ChangeType to succeed.
				case "RelMedicationProblemUid": RelMedicationProblemUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value,typeof(System.Guid)); return;
				case "MedicationSIGUid": MedicationSIGUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value,typeof(System.Guid)); return;
				case "DiseaseUid": DiseaseUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value,typeof(System.Guid)); return;
				case "DisplayOrder":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					else
						DisplayOrder = (System.Int32)Convert.ChangeType(value,typeof(System.Int32));
					return;
				}
				case "SnomedCTConceptId":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedCTConceptId"] = DBNull.Value);
					else
						SnomedCTConceptId = (System.Int64)Convert.ChangeType(value,typeof(System.Int64));
					return;
				}
				case "Inactive":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (System.Boolean)Convert.ChangeType(value,typeof(System.Boolean));
					return;
				}
				case "IsDelete":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsDelete"] = DBNull.Value);
					else
						IsDelete = (System.Boolean)Convert.ChangeType(value,typeof(System.Boolean));
					return;
				}
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value,typeof(System.Guid)); return;
				// A non-null date goes through LastModifiedDate, so it is treated as local time
				// and stored converted to UTC.
				case "LastModifiedDate":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				}
				default: base.SetProperty(propName, value); return;
			}
		}
		#endregion
	}
	#region RelMedicationProblemRelation
	/// <summary>
	/// Typed access to the RelMedicationProblem rows reached through one relation of an entity.
	/// Every method builds a fresh list from EntityMapFactory and copies into it, so a returned
	/// list does not track later changes to the relation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelMedicationProblemRelation : ObjectRelationBase<RelMedicationProblem>
	{
		#region Constructors
		public RelMedicationProblemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public RelMedicationProblemRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo,aRelation,updateRule, deleteRule)
		{
		}
		#endregion
		#region Methods
		/// <summary>
		/// The copy is made read-only, so adding to or removing from it does not change the
		/// relation.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelMedicationProblem> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<RelMedicationProblem> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationProblem>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelMedicationProblem> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelMedicationProblem> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationProblem>();
			CopyToListAndSort(list,propName,dir);
			return list;
		}
		/// <summary>
		/// Sorts the copy by several property names, all in the same direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelMedicationProblem> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelMedicationProblem> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationProblem>();
			CopyToListAndSort(list,propertyNames,dir);
			return list;
		}
		/// <summary>
		/// Sorts the copy with a caller-supplied comparer instead of property names.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelMedicationProblem> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<RelMedicationProblem> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationProblem>();
			CopyToListAndSort(list,comparer);
			return list;
		}
		/// <summary>
		/// Filters the related rows with a qualifier format string and casts the base result to the
		/// typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelMedicationProblem> Find(string qualifierFormat, params object[] parameters) 
		{
			return (IEntityObjectList<RelMedicationProblem>)base.Find(qualifierFormat, parameters); 
		}
		#endregion
	}
	#endregion
	#region RelMedicationProblemFactory
	/// <summary>
	/// Typed front end over ObjectFactoryTable. Because the primary key is a single Guid, each
	/// key-based call wraps it in a one-element object array.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelMedicationProblemFactory : ObjectFactoryTable<RelMedicationProblem>
	{
		#region Constructors
		public RelMedicationProblemFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}
		#endregion
		#region Methods
		/// <summary>
		/// Creates a new object with the given key value.
		/// </summary>
		public RelMedicationProblem CreateObject(System.Guid pkvalue) 
		{
			return base.CreateObject(new object[] { pkvalue } );
		}

		/// <summary>
		/// Delegates to ReloadObject for the given key.
		/// </summary>
		public RelMedicationProblem ReplaceObject(System.Guid arg0) 
		{
			return base.ReloadObject(new object[] { arg0 } );
		}
		
		/// <summary>
		/// Looks up an object by its single Guid key.
		/// </summary>
		public RelMedicationProblem FindObject(System.Guid arg0) 
		{
			return base.FindObject(new object[] { arg0 } );
		}
		
		public Neo.Core.IEntityObjectList<RelMedicationProblem> Find(Qualifier q) 
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Qualifier.Format builds the filter from the format string and its parameters before the
		/// search runs.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelMedicationProblem> Find(string qualifierFormat, params object[] parameters) 
		{
			Qualifier qual = Qualifier.Format(qualifierFormat,parameters); 
			return base.Find(qual);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result to the
		/// typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelMedicationProblem> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelMedicationProblem>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Returns every object of this type as a typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelMedicationProblem> FindAllObjects() 
		{
			return (IEntityObjectList<RelMedicationProblem>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
		/// the factory base.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelMedicationProblem> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelMedicationProblem>)this.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// The same as Find with a format string, but the limit caps how many objects are returned.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelMedicationProblem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier qual = Qualifier.Format(qualifierFormat,parameters); 
			return (IEntityObjectList<RelMedicationProblem>)base.FindWithLimit(limit, qual); 
		}
		#endregion
	}
	#endregion
	#region RelMedicationProblemMap
	/// <summary>
	/// Static schema for the RelMedicationProblem table. Its arrays, relation infos and
	/// per-property switches must stay consistent with the entity's property names.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelMedicationProblemMap : EntityMap
	{
		#region Methods
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelMedicationProblem> newList = new EntityObjectList<RelMedicationProblem>();
			if(list != null) { newList.AddRange(list); }
			return newList;
		}
		#endregion
		#region Static Schema Information
		/// <summary>
		/// Single-column key, matching the one-element arrays built by the factory.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] 
			{ 
				"RelMedicationProblemUid"
			};

		/// <summary>
		/// Scanned by HasColumn. The attributes array lists the same nine names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[] 
			{ 
				"RelMedicationProblemUid",
				"MedicationSIGUid",
				"DiseaseUid",
				"DisplayOrder",
				"SnomedCTConceptId",
				"Inactive",
				"IsDelete",
				"LastModifiedByUid",
				"LastModifiedDate"
			};

		private static readonly string[] attributes = new string[] 
			{ 
				"RelMedicationProblemUid",
				"MedicationSIGUid",
				"DiseaseUid",
				"DisplayOrder",
				"SnomedCTConceptId",
				"Inactive",
				"IsDelete",
				"LastModifiedByUid",
				"LastModifiedDate"
			};

		/// <summary>
		/// Relation names that must match the keys in GetRelationInfos and the constructor's
		/// AddRelation calls.
		/// </summary>
		private static readonly string[] relations = new string[] 
			{ 
				"Disease", 
				"MedicationSIG"
			};

		/// <summary>
		/// Empty, so the map reports no unique indexes, and GetUniqueIndexColumns returns null for
		/// any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] 
			{
			};

		private static readonly string[] largeProperties = new string[]
			{
			};

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, so ClassMaps returns null, and ClassMapColumn likewise returns null.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
		#endregion
		#region Constructors
		public RelMedicationProblemMap() { }
		#endregion
		#region EntityMap Specification
		public override Type ObjectType { get { return typeof(RelMedicationProblem); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelMedicationProblem>); } }

		public override string TableName { get { return "RelMedicationProblem"; } }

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

		public override String DatabaseSuffix { get { return ""; } }

		public override String ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Adds the nine columns with their CLR types. DataColumn.AllowDBNull defaults to true, so
		/// no column here rejects DBNull at the DataTable level. The required set is reported by
		/// IsRequired and checked by IsComplete.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn createdCol;
			createdCol = table.Columns.Add("RelMedicationProblemUid", typeof(System.Guid));
			// Only the key column is unique.
			createdCol.Unique = true;
			createdCol = table.Columns.Add("MedicationSIGUid", typeof(System.Guid));
			createdCol = table.Columns.Add("DiseaseUid", typeof(System.Guid));
			createdCol = table.Columns.Add("DisplayOrder", typeof(Int32));
			createdCol = table.Columns.Add("SnomedCTConceptId", typeof(Int64));
			createdCol.AllowDBNull = true;
			createdCol = table.Columns.Add("Inactive", typeof(System.Boolean));
			createdCol = table.Columns.Add("IsDelete", typeof(System.Boolean));
			createdCol = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			createdCol.AllowDBNull = true;
			createdCol = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The key is set after all columns exist, because it references the added column.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelMedicationProblemUid"] };
		}

		/// <summary>
		/// Each RelationInfo names the parent type, this type, and the key column on each side,
		/// which is the same name in both cases.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			IDictionary infos = new Hashtable(2);
			infos.Add("Disease", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDisease), typeof(RelMedicationProblem), "DiseaseUid", "DiseaseUid"));
			infos.Add("MedicationSIG", new Neo.Core.Util.RelationInfo(Factory, typeof(MedicationSIG), typeof(RelMedicationProblem), "MedicationSIGUid", "MedicationSIGUid"));
			return infos;
		}

		/// <summary>
		/// Each relation is added only when it is not already in the DataSet and the parent table
		/// is already loaded there. Calling this again is therefore a no-op. If the parent table
		/// arrives later, the relation exists only after a later call.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			if (table.DataSet.Relations["ListDisease*RelMedicationProblem.DiseaseUid"] == null && table.DataSet.Tables.Contains("ListDisease"))
			{
				r = table.DataSet.Relations.Add("ListDisease*RelMedicationProblem.DiseaseUid", table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], table.DataSet.Tables["RelMedicationProblem"].Columns["DiseaseUid"]);
				// Rule.None means updating or deleting a parent row does not cascade to these
				// child rows.
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["MedicationSIG*RelMedicationProblem.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
			{
				r = table.DataSet.Relations.Add("MedicationSIG*RelMedicationProblem.MedicationSIGUid", table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"], table.DataSet.Tables["RelMedicationProblem"].Columns["MedicationSIGUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan over the nine column names. Relation names such as "Disease"
		/// return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns) if (column == propName) return true;
			return false;
		}

		/// <summary>
		/// Required are the key, both foreign keys, DisplayOrder, Inactive, IsDelete and
		/// LastModifiedDate. SnomedCTConceptId and LastModifiedByUid are not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelMedicationProblemUid": return true;
				case "MedicationSIGUid": return true;
				case "DiseaseUid": return true;
				case "DisplayOrder": return true;
				case "Inactive": return true;
				case "IsDelete": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// No column declares a maximum size, so -1 is returned for every name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)    
		{
			switch (propName)
			{
				
				default: return -1;
			}

		}

		/// <summary>
		/// No column declares a scale, so -1 is returned for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)    
		{
			switch (propName)
			{
				
				default: return -1;
			}

		}	

		/// <summary>
		/// Only DisplayOrder reports a precision. Every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)    
		{
			switch (propName)
			{
				case "DisplayOrder": return 10;
				default: return -1;
			}

		}

        /// <summary>
        /// Matches the local/UTC conversion done in the LastModifiedDate property.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
                default: return Neo.Core.DateTimeBehavior.Local;
            }
        }
		/// <summary>
		/// Database type names per column. Unknown names throw here, whereas GetPropertyType defers
		/// them to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)    
		{
			switch (propName)
			{
				case "RelMedicationProblemUid": return "UNIQUEIDENTIFIER";
				case "MedicationSIGUid": return "UNIQUEIDENTIFIER";
				case "DiseaseUid": return "UNIQUEIDENTIFIER";
				case "DisplayOrder": return "INTEGER";
				case "SnomedCTConceptId": return "BIGINT";
				case "Inactive": return "BIT";
				case "IsDelete": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}

		}

		/// <summary>
		/// CLR types per column, matching the types used in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(string propName)    
		{
			switch (propName)
			{
				case "RelMedicationProblemUid": return typeof(System.Guid);
				case "MedicationSIGUid": return typeof(System.Guid);
				case "DiseaseUid": return typeof(System.Guid);
				case "DisplayOrder": return typeof(System.Int32);
				case "SnomedCTConceptId": return typeof(System.Int64);
				case "Inactive": return typeof(System.Boolean);
				case "IsDelete": return typeof(System.Boolean);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}

		}

		/// <summary>
		/// Only the two foreign-key columns carry relation info, and a new RelationInfo is built on
		/// each call. Every other name returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "DiseaseUid": return new Neo.Core.Util.RelationInfo(Factory, typeof(ListDisease), typeof(RelMedicationProblem), "DiseaseUid", "DiseaseUid");
				case "MedicationSIGUid": return new Neo.Core.Util.RelationInfo(Factory, typeof(MedicationSIG), typeof(RelMedicationProblem), "MedicationSIGUid", "MedicationSIGUid");
				default: return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so this throws for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}

		}

		/// <summary>
		/// A new initializer is returned on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }
		#endregion
	}
	#endregion
}
