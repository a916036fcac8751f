/*
 * Maps the SuperbillProcedureDiagnosis table onto row-backed entity objects, each linking one
 * superbill procedure to one superbill diagnosis by Guid keys. SuperbillProcedureDiagnosisBase
 * reads and writes its DataRow through typed properties, taking the context's per-table read or
 * write lock around most row access. On creation it fills unset columns with defaults. It resolves
 * the two parent objects from their foreign key columns. The relation and factory classes wrap
 * base-class calls and cast the results to typed lists. SuperbillProcedureDiagnosisMap supplies
 * the column list, primary key, DataTable schema, cascading relations and per-property metadata,
 * and the entity's AddRelation calls look up its relation entries by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class SuperbillProcedureDiagnosisBase: Neo.Framework.EntityObject<SuperbillProcedureDiagnosis>
	{
		/// <summary>
		/// Builds the entity over an existing row. AddRelation runs whether the row is new or
		/// loaded, so both parent links are registered in either case.
		/// </summary>
		public SuperbillProcedureDiagnosisBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			// Only a newly created row gets defaults. Each column is filled only while it is still
			// DBNull, so values set before this point are kept. For example, a new row with only
			// the two foreign keys set gets a fresh key Guid, DisplayOrder 0, Inactive false and
			// the current UTC time, and LastModifiedByUid stays DBNull.
			if (IsCreated)
			{
				this
					.Context
					.EntityObjectLock
					.PerformUsingWriteLock(emap.TableName, delegate { 
						if (base.Row["SuperbillProcedureDiagnosisUid"] == DBNull.Value) base.Row["SuperbillProcedureDiagnosisUid"] = Guid.NewGuid();
						if (base.Row["DisplayOrder"] == DBNull.Value) base.Row["DisplayOrder"] = 0;
						if (base.Row["Inactive"] == DBNull.Value) base.Row["Inactive"] = false;
						if (base.Row["LastModifiedDate"] == DBNull.Value) base.Row["LastModifiedDate"] = DateTime.UtcNow;
						return;
					});
			}
			// These names must match the keys that SuperbillProcedureDiagnosisMap.GetRelationInfos
			// registers, or GetRelationInfo finds no entry for them.
			AddRelation("SuperbillDiagnosis", base.EntityMap.GetRelationInfo("SuperbillDiagnosis"));
			AddRelation("SuperbillProcedure", base.EntityMap.GetRelationInfo("SuperbillProcedure"));
		}

		public virtual System.Guid SuperbillProcedureDiagnosisUid
		{
			get
			{
				return (GetRowValue<System.Guid>("SuperbillProcedureDiagnosisUid", false));
			}
			set
			{
				SetRowValue<System.Guid>("SuperbillProcedureDiagnosisUid", value, true);
			}
		}

		public virtual System.Guid SuperbillProcedureUid
		{
			get
			{
				return (GetRowValue<System.Guid>("SuperbillProcedureUid", false));
			}
			set
			{
				SetRowValue<System.Guid>("SuperbillProcedureUid", value, true);
			}
		}

		public virtual System.Guid SuperbillDiagnosisUid
		{
			get
			{
				return (GetRowValue<System.Guid>("SuperbillDiagnosisUid", false));
			}
			set
			{
				SetRowValue<System.Guid>("SuperbillDiagnosisUid", value, true);
			}
		}

		public virtual System.Int32 DisplayOrder
		{
			get
			{
				return (GetRowValue<System.Int32>("DisplayOrder", true));
			}
			set
			{
				SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}

		public virtual System.Boolean Inactive
		{
			get
			{
				return (GetRowValue<System.Boolean>("Inactive", true));
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (GetRowValue<System.Guid>("LastModifiedByUid", false));
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The column holds UTC, which the map also declares through
				// GetPropertyDateTimeBehavior. The value is shifted to local time on the way out,
				// but DateTime.MinValue is returned unchanged so an empty date stays recognisable.
				DateTime aDt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (aDt == DateTime.MinValue ? aDt : aDt.ToLocalTime());
			}
			set
			{
				// The setter reverses the getter: a local time is stored as UTC, so 10:00 at UTC+2
				// is stored as 08:00. MinValue is again passed through unshifted.
				DateTime aDt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (aDt == DateTime.MinValue ? aDt : aDt.ToUniversalTime()), true);
			}
		}

		public virtual SuperbillDiagnosis SuperbillDiagnosis
		{
			get
			{
				// Only the raw key read is done under the read lock; the related-object lookup
				// runs after the lock is released. A DBNull key returns null without any lookup.
				object key = this
					.Context
					.EntityObjectLock
					.PerformUsingReadLock(emap.TableName, delegate { return base.Row["SuperbillDiagnosisUid"]; });
				if(key != DBNull.Value)
				{
					return (SuperbillDiagnosis)(GetRelatedObject("SuperbillDiagnosis", key));
				}
				return null;
			}
			set
			{
				// The same column name is passed for both sides because the map's relation joins
				// SuperbillDiagnosisUid on the parent to SuperbillDiagnosisUid on this row.
				SetRelatedObject(value, "SuperbillDiagnosisUid", "SuperbillDiagnosisUid");
			}
		}

		/// <summary>
		/// Same key as SuperbillDiagnosis, but loads the object straight from the context with
		/// LoadRules.Preferred while the read lock is held.
		/// </summary>
		public virtual SuperbillDiagnosis SuperbillDiagnosisPreferred
		{
			get
			{
				return this
					.Context
					.EntityObjectLock
					.PerformUsingReadLock(emap.TableName, delegate
						{
							// Unlike the plain SuperbillDiagnosis getter, the key read and the
							// context lookup happen within one locked delegate, so the key cannot
							// change between them.
							object key = base.Row["SuperbillDiagnosisUid"];
							if(key != DBNull.Value)
							{
								return this.Context.GetObjectFromTable<SuperbillDiagnosis>(key, ObjectContext.LoadRules.Preferred);
							}
							return null;
						});
			}
			set
			{
				SetRelatedObject(value, "SuperbillDiagnosisUid", "SuperbillDiagnosisUid");
			}
		}

		public virtual SuperbillProcedure SuperbillProcedure
		{
			get
			{
				// Same pattern as SuperbillDiagnosis: the key is read under the lock and resolved
				// outside it, and a DBNull key returns null.
				object key = this
					.Context
					.EntityObjectLock
					.PerformUsingReadLock(emap.TableName, delegate { return base.Row["SuperbillProcedureUid"]; });
				if(key != DBNull.Value)
				{
					return (SuperbillProcedure)(GetRelatedObject("SuperbillProcedure", key));
				}
				return null;
			}
			set
			{
				// The link runs through SuperbillProcedureUid, the same column name on both sides.
				SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		}

		/// <summary>
		/// Loads the procedure straight from the context with LoadRules.Preferred while the read lock is
		/// held. A DBNull key gives null.
		/// </summary>
		public virtual SuperbillProcedure SuperbillProcedurePreferred
		{
			get
			{
				return this
					.Context
					.EntityObjectLock
					.PerformUsingReadLock(emap.TableName, delegate
						{
							object key = base.Row["SuperbillProcedureUid"];
							if(key != DBNull.Value)
							{
								return this.Context.GetObjectFromTable<SuperbillProcedure>(key, ObjectContext.LoadRules.Preferred);
							}
							return null;
						});
			}
			set
			{
				SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		}

		/// <summary>
		/// Reports whether the named column currently holds DBNull. The check runs under the read
		/// lock. A name that is not one of the seven columns returns false rather than throwing, so
		/// a typo reads as "not null".
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this
				.Context
				.EntityObjectLock
				.PerformUsingReadLock(emap.TableName, delegate
					{ 
						switch (propName)
						{
							case "SuperbillProcedureDiagnosisUid":
								return base.Row["SuperbillProcedureDiagnosisUid"] == DBNull.Value;
							case "SuperbillProcedureUid":
								return base.Row["SuperbillProcedureUid"] == DBNull.Value;
							case "SuperbillDiagnosisUid":
								return base.Row["SuperbillDiagnosisUid"] == DBNull.Value;
							case "DisplayOrder":
								return base.Row["DisplayOrder"] == DBNull.Value;
							case "Inactive":
								return base.Row["Inactive"] == DBNull.Value;
							case "LastModifiedByUid":
								return base.Row["LastModifiedByUid"] == DBNull.Value;
							case "LastModifiedDate":
								return base.Row["LastModifiedDate"] == DBNull.Value;
						}
						return false;
					});
		}

		public override bool IsComplete
		{
			get
			{
				// Checks the key, both foreign keys, DisplayOrder and Inactive. LastModifiedByUid
				// and LastModifiedDate are left out, so a row with those columns null still counts
				// as complete.
				return base.Row["SuperbillProcedureDiagnosisUid"] != DBNull.Value 
					&& base.Row["SuperbillProcedureUid"] != DBNull.Value 
					&& base.Row["SuperbillDiagnosisUid"] != DBNull.Value 
					&& base.Row["DisplayOrder"] != DBNull.Value 
					&& base.Row["Inactive"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Gives name-based access for callers that do not use the typed properties. Guid columns
		/// go straight through their getters. DisplayOrder, Inactive and LastModifiedDate return
		/// null when the column is DBNull, instead of the typed default. The two relation names
		/// return the parent objects, and any other name is passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureDiagnosisUid":
					return SuperbillProcedureDiagnosisUid;
				case "SuperbillProcedureUid":
					return SuperbillProcedureUid;
				case "SuperbillDiagnosisUid":
					return SuperbillDiagnosisUid;
				case "DisplayOrder":
					if (base.Row["DisplayOrder"] == DBNull.Value) return null;
					return DisplayOrder;
				case "Inactive":
					if (base.Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (base.Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "SuperbillDiagnosis":
					return SuperbillDiagnosis;
				case "SuperbillProcedure":
					return SuperbillProcedure;
			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// Name-based writer that pairs with GetProperty. Values are converted with
		/// Convert.ChangeType, so SetProperty("DisplayOrder", "3") stores the integer 3 and an
		/// unconvertible value throws. Names not handled here go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "SuperbillProcedureDiagnosisUid":
					// For Guid columns a null value becomes Guid.Empty, so the column never
					// returns to DBNull through this path.
					SuperbillProcedureDiagnosisUid
						= (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "SuperbillProcedureUid":
					SuperbillProcedureUid
						= (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "SuperbillDiagnosisUid":
					SuperbillDiagnosisUid
						= (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "DisplayOrder":
					// A null value writes DBNull straight into the row under the write lock,
					// bypassing the typed setter. After that, GetProperty returns null for
					// DisplayOrder and IsComplete is false.
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["DisplayOrder"] = DBNull.Value; });
					}
					else
					{
						DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
					}
					break;
				case "Inactive":
					// Same null handling as DisplayOrder. Setting Inactive to null also makes
					// IsComplete false.
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["Inactive"] = DBNull.Value; });
					}
					else
					{
						Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid
						= (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					// Null clears the column to DBNull. Any other value goes through the
					// LastModifiedDate setter, so it is converted to UTC before storage.
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["LastModifiedDate"] = DBNull.Value; });
					}
					else
					{
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Typed view over a relation from a parent entity to its SuperbillProcedureDiagnosis children.
	/// Each method creates a fresh list through the entity map factory and lets the base class fill
	/// it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillProcedureDiagnosisRelation : ObjectRelationBase<SuperbillProcedureDiagnosis>
	{
		public SuperbillProcedureDiagnosisRelation(IEntityObject eo, string aRelation)
			:base(eo, aRelation)
		{
		
		}
		/// <summary>
		/// This overload also passes the DataRelation update and delete rules on to the base class.
		/// </summary>
		public SuperbillProcedureDiagnosisRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			:base(eo, aRelation, updateRule, deleteRule)
		{
		
		}
		
		/// <summary>
		/// The returned list is a read-only copy, so changing it does not change the relation.
		/// </summary>
		public IEntityObjectList<SuperbillProcedureDiagnosis> GetReadOnlyList()
		{
			IEntityObjectList<SuperbillProcedureDiagnosis> aList = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedureDiagnosis>();
			base.CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		
		/// <summary>
		/// Sorts a copy of the relation by one property name. The overloads that follow sort by
		/// several names or by an IComparer.
		/// </summary>
		public IEntityObjectList<SuperbillProcedureDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<SuperbillProcedureDiagnosis> aList = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedureDiagnosis>();
			base.CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		
		public IEntityObjectList<SuperbillProcedureDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<SuperbillProcedureDiagnosis> aList = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedureDiagnosis>();
			base.CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		
		public IEntityObjectList<SuperbillProcedureDiagnosis> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<SuperbillProcedureDiagnosis> aList = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedureDiagnosis>();
			base.CopyToListAndSort(aList, comparer);
			return aList;
		}
		
		/// <summary>
		/// The qualifier format and parameters go to the base Find unchanged, and the result is
		/// cast to the typed list.
		/// </summary>
		public IEntityObjectList<SuperbillProcedureDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<SuperbillProcedureDiagnosis>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed entry point for creating, loading and querying SuperbillProcedureDiagnosis objects in
	/// a given ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillProcedureDiagnosisFactory: ObjectFactoryTable<SuperbillProcedureDiagnosis>
	{
		public SuperbillProcedureDiagnosisFactory(ObjectContext context)
			:base(context)
		{
		}

		public SuperbillProcedureDiagnosis CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite its name, this method calls the base ReloadObject with the key.
		/// </summary>
		public SuperbillProcedureDiagnosis ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public SuperbillProcedureDiagnosis FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<SuperbillProcedureDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format and parameters, then runs the same query as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<SuperbillProcedureDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier aClause = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(aClause);
		}
		
		/// <summary>
		/// Fills a typed list from the named stored procedure, passing args in order.
		/// </summary>
		public IEntityObjectList<SuperbillProcedureDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<SuperbillProcedureDiagnosis>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<SuperbillProcedureDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<SuperbillProcedureDiagnosis>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Delegates to the context rather than the factory base, which is the one place this class
		/// does so.
		/// </summary>
		public IEntityObjectList<SuperbillProcedureDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<SuperbillProcedureDiagnosis>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Formats the qualifier the same way as Find, then asks the base class for at most limit
		/// results.
		/// </summary>
		public IEntityObjectList<SuperbillProcedureDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier aClause = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<SuperbillProcedureDiagnosis>)base.FindWithLimit(limit, aClause);
		}
	}

	/// <summary>
	/// Metadata for the SuperbillProcedureDiagnosis table, read by the framework and by the entity
	/// class through EntityMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillProcedureDiagnosisMap : EntityMap
	{
		/// <summary>
		/// A null input returns an empty typed list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<SuperbillProcedureDiagnosis> aList = new EntityObjectList<SuperbillProcedureDiagnosis>();
			if (list != null)
			{
				aList.AddRange(list);
			}
			return aList;
		}
		
		public override Type ObjectType
		{
			get
			{
				return typeof(SuperbillProcedureDiagnosis);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<SuperbillProcedureDiagnosis>);
			}
		}

		public override string TableName
		{
			get
			{
				return "SuperbillProcedureDiagnosis";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		/// <summary>
		/// Returns null, as classMaps is never assigned, and ClassMapColumn is null too.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		/// <summary>
		/// Returns null for any name. The uniqueindexes array is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Registers the two parent relations under the names the entity's constructor passes to
		/// AddRelation. In both entries the parent and child columns share the same name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			Hashtable hashtable = new Hashtable(2);
			hashtable.Add("SuperbillDiagnosis", new RelationInfo(base.Factory, typeof(SuperbillDiagnosis), typeof(SuperbillProcedureDiagnosis), "SuperbillDiagnosisUid", "SuperbillDiagnosisUid"));
			hashtable.Add("SuperbillProcedure", new RelationInfo(base.Factory, typeof(SuperbillProcedure), typeof(SuperbillProcedureDiagnosis), "SuperbillProcedureUid", "SuperbillProcedureUid"));
			return hashtable;
		}

		/// <summary>
		/// New keys are Guids, which is consistent with the constructor filling
		/// SuperbillProcedureDiagnosisUid with Guid.NewGuid().
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory table. The key column is marked Unique and becomes the primary key.
		/// LastModifiedByUid is the only column given AllowDBNull explicitly.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
DataColumn dataColumn;
												dataColumn = table.Columns.Add("SuperbillProcedureDiagnosisUid", typeof(System.Guid));
												dataColumn.Unique = true;
																				dataColumn = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));
																		dataColumn = table.Columns.Add("SuperbillDiagnosisUid", typeof(System.Guid));
																		dataColumn = table.Columns.Add("DisplayOrder", typeof(System.Int32));
																		dataColumn = table.Columns.Add("Inactive", typeof(System.Boolean));
																						dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
												dataColumn.AllowDBNull = true;
																										dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
																									table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillProcedureDiagnosisUid"] };
		}
		
		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet. Repeated calls therefore add no duplicates, and a relation
		/// whose parent table is absent is skipped for now. Relation names follow the form
		/// Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
DataRelation dataRelation;
				if(table.DataSet.Relations["SuperbillDiagnosis*SuperbillProcedureDiagnosis.SuperbillDiagnosisUid"] == null && table.DataSet.Tables.Contains("SuperbillDiagnosis"))
		{
			dataRelation = table.DataSet.Relations.Add("SuperbillDiagnosis*SuperbillProcedureDiagnosis.SuperbillDiagnosisUid", table.DataSet.Tables["SuperbillDiagnosis"].Columns["SuperbillDiagnosisUid"], table.DataSet.Tables["SuperbillProcedureDiagnosis"].Columns["SuperbillDiagnosisUid"]);
			// Deleting a parent row cascades to delete its child rows in the DataSet, while a
			// change to the parent key is not propagated to the children.
			dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}
										if(table.DataSet.Relations["SuperbillProcedure*SuperbillProcedureDiagnosis.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure"))
		{
			dataRelation = table.DataSet.Relations.Add("SuperbillProcedure*SuperbillProcedureDiagnosis.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["SuperbillProcedureDiagnosis"].Columns["SuperbillProcedureUid"]);
			dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}
												}

		/// <summary>
		/// Linear scan of the seven column names using case-sensitive ordinal string equality.
		/// Relation names such as SuperbillDiagnosis therefore return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string aProp in columns)
			{
				if (aProp == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Six columns are required. LastModifiedByUid, the one column given AllowDBNull in the
		/// schema, is the only optional column.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureDiagnosisUid":
					return true;
				case "SuperbillProcedureUid":
					return true;
				case "SuperbillDiagnosisUid":
					return true;
				case "DisplayOrder":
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
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// No column has a size limit; every name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only DisplayOrder reports a precision (10); every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate is declared Utc, matching the UTC conversion in the entity's
		/// LastModifiedDate getter and setter.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return default(DateTimeBehavior);
			}
		}

		/// <summary>
		/// Returns the database type name for each column and throws for any other name.
		/// GetPropertyType, by contrast, passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureDiagnosisUid":
					return typeof(System.Guid);
				case "SuperbillProcedureUid":
					return typeof(System.Guid);
				case "SuperbillDiagnosisUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by the foreign key column names rather than the relation names. Each call builds a
		/// new RelationInfo with the same arguments as the matching GetRelationInfos entry.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "SuperbillDiagnosisUid":
					return new RelationInfo(base.Factory, typeof(SuperbillDiagnosis), typeof(SuperbillProcedureDiagnosis), "SuperbillDiagnosisUid", "SuperbillDiagnosisUid");
				case "SuperbillProcedureUid":
					return new RelationInfo(base.Factory, typeof(SuperbillProcedure), typeof(SuperbillProcedureDiagnosis), "SuperbillProcedureUid", "SuperbillProcedureUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#region Data Members
		private static readonly string[] pkcolumns = new string[] {"SuperbillProcedureDiagnosisUid"};
		/// <summary>
		/// Column order here matches the order of the columns added in WriteBasicSchema, and
		/// HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"SuperbillProcedureDiagnosisUid", "SuperbillProcedureUid", "SuperbillDiagnosisUid", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Holds the same seven names as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] {"SuperbillProcedureDiagnosisUid", "SuperbillProcedureUid", "SuperbillDiagnosisUid", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[] {"SuperbillDiagnosis", "SuperbillProcedure"};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
}
