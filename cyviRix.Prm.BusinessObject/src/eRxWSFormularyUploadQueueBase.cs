/*
 * Maps rows of the eRxWSFormularyUploadQueue table to objects, each holding a message ID, a
 * sequence number, request and response text, a last-modified stamp and Guid links to a clinic
 * center and a pharmacy clearinghouse. The entity base class wraps one DataRow and reads or writes
 * it through the context's per-table read and write locks. The relation class returns typed lists
 * of related queue rows, and the factory creates, finds and reloads rows by Guid key, qualifier or
 * stored procedure. The map class supplies the column list, key, unique index and relation infos
 * the framework uses to build the DataTable and its DataRelations. The entity constructor looks up
 * relation infos by the same names the map registers in GetRelationInfos, so the two sets of names
 * must stay in step.
 */
#pragma warning disable CS1591
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed entity over one queue row; every property reads or writes a named column of the
	/// DataRow supplied by the context.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSFormularyUploadQueueBase : EntityObject<eRxWSFormularyUploadQueue>
	{
		/// <summary>
		/// A newly created row gets defaults only for columns that are still DBNull, so values
		/// already set before construction are kept; the two relations are then registered for both
		/// new and loaded rows.
		/// </summary>
		public eRxWSFormularyUploadQueueBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					// The key gets a fresh Guid here as well as through the map's
					// NewGuidPkInitializer, so a created row always has a non-null key.
					if (Row["eRxWSFormularyUploadQueueUid"] == System.DBNull.Value) { Row["eRxWSFormularyUploadQueueUid"] = Guid.NewGuid(); }
					// The stamp uses UtcNow, so a new row's LastModifiedDate is in UTC, not local
					// time.
					if (Row["LastModifiedDate"] == System.DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
				});
			}
			// These relation names must match the keys added in
			// eRxWSFormularyUploadQueueMap.GetRelationInfos, or the lookup cannot find the
			// relation.
			var relationInfoTable = EntityMap.GetRelationInfo("eRxWSClinicCenter");
			AddRelation("eRxWSClinicCenter", relationInfoTable);
			relationInfoTable = EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse");
			AddRelation("eRxWSPharmacyClearinghouse", relationInfoTable);
		}

		public virtual Guid eRxWSFormularyUploadQueueUid
		{
			get
			{
				return GetRowValue<Guid>("eRxWSFormularyUploadQueueUid",false);

			}
			set
			{
				SetRowValue<Guid>("eRxWSFormularyUploadQueueUid", value);
			}
		}

		public virtual Guid eRxWSPharmacyClearinghouseUid
		{
			get
			{
				return GetRowValue<Guid>("eRxWSPharmacyClearinghouseUid",false);

			}
			set
			{
				SetRowValue<Guid>("eRxWSPharmacyClearinghouseUid", value);
			}
		}

		public virtual Guid eRxWSClinicCenterUid
		{
			get
			{
				return GetRowValue<Guid>("eRxWSClinicCenterUid",false);

			}
			set
			{
				SetRowValue<Guid>("eRxWSClinicCenterUid", value);
			}
		}

		public virtual string MessageID
		{
			get
			{
				return GetRowValue<string>("MessageID",true);

			}
			set
			{
				SetRowValue<string>("MessageID", value);
			}
		}

		public virtual int Sequence
		{
			get
			{
				return GetRowValue<int>("Sequence",true);

			}
			set
			{
				SetRowValue<int>("Sequence", value);
			}
		}

		public virtual string FormularyRequest
		{
			get
			{
				return GetRowValue<string>("FormularyRequest",true);

			}
			set
			{
				SetRowValue<string>("FormularyRequest", value);
			}
		}

		public virtual string FormularyResponse
		{
			get
			{
				return GetRowValue<string>("FormularyResponse",true);

			}
			set
			{
				SetRowValue<string>("FormularyResponse", value);
			}
		}

		public virtual PrmDateTime LastModifiedDate
		{
			get
			{
				// The stored DateTime is wrapped in a new PrmDateTime on every read, so each get
				// returns a separate instance.
				return new PrmDateTime(GetRowValue<DateTime>("LastModifiedDate",true));

			}
			set
			{
				// Both null and PrmDateTime.Min are stored as DBNull, so assigning Min clears the
				// column; any other value is converted to a DateTime before it is written.
				SetRowValue<PrmDateTime>("LastModifiedDate", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)));
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid",false);

			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Returns the ListeRxWSClinicCenter referenced by eRxWSClinicCenterUid.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenter
		{
			// The raw key is read under the read lock, but the related object is resolved after
			// the lock is released; a DBNull key returns null without a lookup.
			get
			{
				object rowValue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					return Row["eRxWSClinicCenterUid"];
				});
				if (rowValue != DBNull.Value)
				{
					return (ListeRxWSClinicCenter)GetRelatedObject("ListeRxWSClinicCenter", rowValue);
				}
				return null;
			}
			set
			{
				// The related object's eRxWSClinicCenterUid is copied into this row's column of
				// the same name, so assigning a clinic center changes eRxWSClinicCenterUid.
				SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
			}
		}

		/// <summary>
		/// Unlike eRxWSClinicCenter, this getter resolves the key inside the read lock and loads
		/// through the context with LoadRules.Preferred; its setter behaves exactly like the plain
		/// property's.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					object rowValue = Row["eRxWSClinicCenterUid"];
					if (rowValue != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListeRxWSClinicCenter>(rowValue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
			}
		}

		/// <summary>
		/// Returns the ListeRxWSPharmacyClearinghouse referenced by eRxWSPharmacyClearinghouseUid.
		/// </summary>
		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse
		{
			get
			{
				// Same pattern as the clinic center getter: read the key under the lock, then
				// resolve it outside; DBNull gives null.
				object rowValue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					return Row["eRxWSPharmacyClearinghouseUid"];
				});
				if (rowValue != DBNull.Value)
				{
					return (ListeRxWSPharmacyClearinghouse)GetRelatedObject("ListeRxWSPharmacyClearinghouse", rowValue);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
		}

		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred
		{
			get
			{
				// Resolves the clearinghouse with LoadRules.Preferred while still holding the read
				// lock.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					object rowValue = Row["eRxWSPharmacyClearinghouseUid"];
					if (rowValue != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListeRxWSPharmacyClearinghouse>(rowValue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
		}
		/// <summary>
		/// Checks the column behind a property name under the read lock; a name that is not one of
		/// the nine columns returns false instead of throwing, so a misspelt name reads as "not
		/// null".
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch(propName)
				{
					case "eRxWSFormularyUploadQueueUid":
					return Row["eRxWSFormularyUploadQueueUid"] == System.DBNull.Value;
					case "eRxWSPharmacyClearinghouseUid":
					return Row["eRxWSPharmacyClearinghouseUid"] == System.DBNull.Value;
					case "eRxWSClinicCenterUid":
					return Row["eRxWSClinicCenterUid"] == System.DBNull.Value;
					case "MessageID":
					return Row["MessageID"] == System.DBNull.Value;
					case "Sequence":
					return Row["Sequence"] == System.DBNull.Value;
					case "FormularyRequest":
					return Row["FormularyRequest"] == System.DBNull.Value;
					case "FormularyResponse":
					return Row["FormularyResponse"] == System.DBNull.Value;
					case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == System.DBNull.Value;
					default:
					return false;
				}
			});
		}

		/// <summary>
		/// True only when these seven columns are non-null; LastModifiedDate and LastModifiedByUid
		/// are not checked, and the row is read without taking the entity lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
                bool iscomplete= 
				Row["eRxWSFormularyUploadQueueUid"] != System.DBNull.Value
				&& Row["eRxWSPharmacyClearinghouseUid"] != System.DBNull.Value
				&& Row["eRxWSClinicCenterUid"] != System.DBNull.Value
				&& Row["MessageID"] != System.DBNull.Value
				&& Row["Sequence"] != System.DBNull.Value
				&& Row["FormularyRequest"] != System.DBNull.Value
				&& Row["FormularyResponse"] != System.DBNull.Value;
                return iscomplete;
			}
		}

		/// <summary>
		/// Guid columns are returned through their typed getters, while nullable columns return
		/// null for DBNull instead of a default value; the two relation names return the related
		/// objects, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "eRxWSFormularyUploadQueueUid":
					return this.eRxWSFormularyUploadQueueUid;
				case "eRxWSPharmacyClearinghouseUid":
					return this.eRxWSPharmacyClearinghouseUid;
				case "eRxWSClinicCenterUid":
					return this.eRxWSClinicCenterUid;
				case "MessageID":
					return Row["MessageID"] == System.DBNull.Value ? null : (object)this.MessageID;
				case "Sequence":
					return Row["Sequence"] == System.DBNull.Value ? null : (object)this.Sequence;
				case "FormularyRequest":
					return Row["FormularyRequest"] == System.DBNull.Value ? null : (object)this.FormularyRequest;
				case "FormularyResponse":
					return Row["FormularyResponse"] == System.DBNull.Value ? null : (object)this.FormularyResponse;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "eRxWSClinicCenter":
					return this.eRxWSClinicCenter;
				case "eRxWSPharmacyClearinghouse":
					return this.eRxWSPharmacyClearinghouse;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// A null value clears the column: Guid columns get Guid.Empty, while the other columns get
		/// DBNull written directly under the write lock, skipping the property setter; non-null
		/// values are converted and go through the typed setters.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "eRxWSFormularyUploadQueueUid":
					// Convert.ChangeType returns a Guid unchanged, so this case expects a Guid or
					// null; null is stored as Guid.Empty, not DBNull.
					this.eRxWSFormularyUploadQueueUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "eRxWSPharmacyClearinghouseUid":
					this.eRxWSPharmacyClearinghouseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "eRxWSClinicCenterUid":
					this.eRxWSClinicCenterUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "MessageID":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["MessageID"] = DBNull.Value);
					}
					else
					{
					    // Convert.ChangeType turns an IConvertible value into its string form, for
					    // example 42 becomes "42".
					    this.MessageID = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Sequence":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Sequence"] = DBNull.Value);
					}
					else
					{
					    // A string such as "7" converts to 7, while a string that is not a number
					    // makes Convert.ChangeType throw a FormatException.
					    this.Sequence = (int)Convert.ChangeType(value, typeof(int));
					}
					break;
				case "FormularyRequest":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["FormularyRequest"] = DBNull.Value);
					}
					else
					{
					    this.FormularyRequest = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "FormularyResponse":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["FormularyResponse"] = DBNull.Value);
					}
					else
					{
					    this.FormularyResponse = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
					    // A non-null value goes through the LastModifiedDate setter, so the same
					    // null or Min to DBNull rule applies.
					    this.LastModifiedDate = new PrmDateTime(value);
					}
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				default:
				{
					// Names not handled above, including the relation names, are passed to the
					// base class.
					base.SetProperty(propName, value);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Typed wrapper over ObjectRelationBase whose methods return lists of
	/// eRxWSFormularyUploadQueue instead of untyped lists.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSFormularyUploadQueueRelation: ObjectRelationBase<eRxWSFormularyUploadQueue>
	{

		public eRxWSFormularyUploadQueueRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
		{
			
		}

		public eRxWSFormularyUploadQueueRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
		{
			
		}

		/// <summary>
		/// Each call creates a new empty typed list through the entity map factory and copies the
		/// relation's current members into it before it is made read-only, so later changes to the
		/// relation do not appear in the returned list.
		/// </summary>
		public IEntityObjectList<eRxWSFormularyUploadQueue> GetReadOnlyList()
		{
			IEntityObjectList<eRxWSFormularyUploadQueue> list= ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyUploadQueue>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<eRxWSFormularyUploadQueue> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<eRxWSFormularyUploadQueue> list= ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyUploadQueue>();
			// Sorts a new copy by the named property in the given direction; the relation itself
			// is not reordered.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<eRxWSFormularyUploadQueue> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRxWSFormularyUploadQueue> list= ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyUploadQueue>();
			// Sorts by several property names, all in the same direction.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<eRxWSFormularyUploadQueue> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<eRxWSFormularyUploadQueue> list= ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyUploadQueue>();
			// The comparer decides the order of the copied list.
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Acts like Context.Find(qualifierFormat, parameters) but in relation to this object.
		/// </summary>
		public new IEntityObjectList<eRxWSFormularyUploadQueue> Find(string qualifierFormat, params object[] parameters)
		{
			// The method hides the base Find with new, so the typed result applies only when it is
			// called through this class; the cast depends on the base returning a list of this
			// entity type.
			return (IEntityObjectList<eRxWSFormularyUploadQueue>)base.Find(qualifierFormat, parameters);
		}

	}

	/// <summary>
	/// Typed factory for queue rows; every lookup goes through the ObjectFactoryTable base with the
	/// single Guid key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSFormularyUploadQueueFactory: ObjectFactoryTable<eRxWSFormularyUploadQueue>
	{
	
		public eRxWSFormularyUploadQueueFactory(ObjectContext context): base(context)
		{
		}

		public eRxWSFormularyUploadQueue CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has exactly one primary
			// key column, eRxWSFormularyUploadQueueUid.
			return base.CreateObject(new object[] { pkvalue } );
		}

		/// <summary>
		/// Forces a reload from the DB of the object identified by the primary key.
		/// </summary>
		public eRxWSFormularyUploadQueue ReplaceObject(System.Guid arg0)
		{
			// Delegates to ReloadObject, so the cached object is refreshed from the database
			// rather than returned as it is.
			return base.ReloadObject(arg0);
		}


		public eRxWSFormularyUploadQueue FindObject(System.Guid arg0)
		{
			// Looks up a single row by its Guid primary key.
			return base.FindObject(arg0);
		}

		public IEntityObjectList<eRxWSFormularyUploadQueue> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<eRxWSFormularyUploadQueue> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and its parameters, then runs the
			// Find(Qualifier) overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Executes a stored procedure and returns the list of eRxWSFormularyUploadQueues in the result set.
		/// </summary>
		public IEntityObjectList<eRxWSFormularyUploadQueue> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result set is cast to the typed list, so it has to return
			// rows of this table.
			return (IEntityObjectList<eRxWSFormularyUploadQueue>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all objects.
		/// </summary>
		public IEntityObjectList<eRxWSFormularyUploadQueue> FindAllObjects()
		{
			return (IEntityObjectList<eRxWSFormularyUploadQueue>)base.FindAllObjects();
		}

		/// <summary>
		/// Overwrite previous values in IEntityObjectList with new values
		/// </summary>
		public IEntityObjectList<eRxWSFormularyUploadQueue> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other lookups, this one runs through the context instead of the factory
			// base, and the result replaces values the context already holds for these rows.
			return (IEntityObjectList<eRxWSFormularyUploadQueue>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Perform a "select top limit" with qualifier. Use this call if you retrieve only a subset of the underlying database
		/// in order to allow the program to run well with large databases.
		/// </summary>
		public IEntityObjectList<eRxWSFormularyUploadQueue> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The qualifier is built in the same way as in Find; limit caps how many rows the
			// query returns.
			return (IEntityObjectList<eRxWSFormularyUploadQueue>) base.FindWithLimit(limit, q);
		}

	}

	/// <summary>
	/// Schema description of the queue table that the framework uses to build its DataTable,
	/// relations, keys and validation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSFormularyUploadQueueMap : EntityMap
	{
		
		/// <summary>
		/// Returns a new EntityList that can hold objects of type eRxWSFormularyUploadQueue
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null source gives an empty list; otherwise every item is added to the new typed
			// list.
			EntityObjectList<eRxWSFormularyUploadQueue> newlist = new EntityObjectList<eRxWSFormularyUploadQueue>();
			if (list != null) newlist.AddRange(list);
			return newlist;
		}

		/// <summary>
		/// Returns the type of eRxWSFormularyUploadQueue
		/// </summary>
		public override System.Type ObjectType
		{ 
			get { return typeof(eRxWSFormularyUploadQueue); }
		}

		/// <summary>
		/// Returns the type of EntityObjectList<eRxWSFormularyUploadQueue>
		/// </summary>
		public override System.Type ObjectTypeList
		{ 
			get { return typeof(EntityObjectList<eRxWSFormularyUploadQueue>); }
		}

		/// <summary>
		/// Returns the name of the underlying SQL table name for eRxWSFormularyUploadQueue
		/// </summary>
		public override string TableName
		{ 
			get { return "eRxWSFormularyUploadQueue";}
		}

		/// <summary>
		/// List of primary key column names.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{ 
			// Returns the shared static array, so a caller that changes an element changes it for
			// every map instance.
			get { return pkcolumns; }
		}

		/// <summary>
		/// List of column names
		/// </summary>
		public override string[] Columns
		{ 
			get { return columns; }
		}

		/// <summary>
		/// List of attribute - property names
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// List of relations
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// List of large properties
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// List of class maps
		/// </summary>
		public override IDictionary<object,System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Returns false if the schema is an SQL view
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns false if the schema is an UDF view
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if this schema has a custom update method
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if this schema has a custom insert method
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if this schema has a custom delete method
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the database connection name that has been defined in the config file for this entity object
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return "";  }
		}

		/// <summary>
		/// Returns the class map column the factory uses to resolve the class of the object
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		/// <summary>
		/// List of unique indexes
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets columns of a unique index
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// The unique index spans the clinic center, MessageID and Sequence, so one clinic
			// center cannot have two rows with MessageID "M1" and Sequence 1, but Sequence 1 and 2
			// may share that ID; any other index name returns null.
			switch(uniqueIndex)
			{
				case "IX_eRxWSFormularyUploadQueue":
					return new string[] { "eRxWSClinicCenterUid", "MessageID", "Sequence"};
				default:
					return null;
			}
		}

		/// <summary>
		/// StringDictionary to hold extended properties for a schema.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Returns a table with string array information about relations in which this entity participates as parent or child.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The keys must match the relation names used in the entity constructor and the
			// relations array; each RelationInfo links the list entity's key to the queue column
			// of the same name.
			System.Collections.Hashtable relationinfo = new System.Collections.Hashtable(2);
			relationinfo.Add("eRxWSClinicCenter", new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSFormularyUploadQueue), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"));
			relationinfo.Add("eRxWSPharmacyClearinghouse", new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSFormularyUploadQueue), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid"));
			return relationinfo;
		}

		/// <summary>
		/// Gets an IPkInitializer instance for determining the primary key value when creating a new instance.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// A new Guid key is generated for each created object; the entity constructor also
			// fills the key if it is still DBNull.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the basic DataTable schema to a DataTable object
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Only the key column is marked Unique in the DataTable; the three-column unique index
			// is not written into the DataTable schema here.
			DataColumn col = table.Columns.Add("eRxWSFormularyUploadQueueUid", typeof(System.Guid));
			 col.Unique = true;
			col = table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(System.Guid));
			col = table.Columns.Add("eRxWSClinicCenterUid", typeof(System.Guid));
			col = table.Columns.Add("MessageID", typeof(System.String));
			col = table.Columns.Add("Sequence", typeof(System.Int32));
			col = table.Columns.Add("FormularyRequest", typeof(System.String));
			col = table.Columns.Add("FormularyResponse", typeof(System.String));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			 // col holds the last column added at this point, so this setting applies to
			 // LastModifiedByUid.
			 col.AllowDBNull = true;
			// The DataTable's primary key is the single Guid column, matching pkcolumns.
			table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSFormularyUploadQueueUid" ]};
		}

		/// <summary>
		/// Writes the internal DataRelations to a DataTable
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only if the DataSet has none with this name and already
			// contains the parent table, so calling this again, or calling it before the parent is
			// loaded, adds nothing.
			if(table.DataSet.Relations["ListeRxWSClinicCenter*eRxWSFormularyUploadQueue.eRxWSClinicCenterUid"]==null && table.DataSet.Tables.Contains("ListeRxWSClinicCenter"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListeRxWSClinicCenter*eRxWSFormularyUploadQueue.eRxWSClinicCenterUid", table.DataSet.Tables["ListeRxWSClinicCenter"].Columns["eRxWSClinicCenterUid"], table.DataSet.Tables["eRxWSFormularyUploadQueue"].Columns["eRxWSClinicCenterUid"]);
				// Rule.None stops changes to a parent key, or deletion of a parent row, from
				// cascading to queue rows in the DataSet.
				rel.ChildKeyConstraint.UpdateRule=Rule.None;
				rel.ChildKeyConstraint.DeleteRule=Rule.None;
			}
			if(table.DataSet.Relations["ListeRxWSPharmacyClearinghouse*eRxWSFormularyUploadQueue.eRxWSPharmacyClearinghouseUid"]==null && table.DataSet.Tables.Contains("ListeRxWSPharmacyClearinghouse"))
			{
				// Same pattern for the clearinghouse link; the relation name follows the form
				// parent*child.column.
				DataRelation rel = table.DataSet.Relations.Add("ListeRxWSPharmacyClearinghouse*eRxWSFormularyUploadQueue.eRxWSPharmacyClearinghouseUid", table.DataSet.Tables["ListeRxWSPharmacyClearinghouse"].Columns["eRxWSPharmacyClearinghouseUid"], table.DataSet.Tables["eRxWSFormularyUploadQueue"].Columns["eRxWSPharmacyClearinghouseUid"]);
				rel.ChildKeyConstraint.UpdateRule=Rule.None;
				rel.ChildKeyConstraint.DeleteRule=Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of the nine column names; a property whose name differs
			// only in case returns false.
			foreach(string c in columns)
			{
				if (c == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Eight of the nine columns are required; LastModifiedByUid and any unknown name return
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "eRxWSFormularyUploadQueueUid":
					return true;
				case "eRxWSPharmacyClearinghouseUid":
					return true;
				case "eRxWSClinicCenterUid":
					return true;
				case "MessageID":
					return true;
				case "Sequence":
					return true;
				case "FormularyRequest":
					return true;
				case "FormularyResponse":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// MessageID is the only property with a size limit of 35; every other name returns
				// -1.
				case "MessageID":
					return 35;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Sequence is the only property with a precision, 10; every other name returns -1.
				case "Sequence":
					return 10;
				default:
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// No property has its own date-time behavior, so every name returns None.
			switch(propName)
			{
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database type name for each column; an unknown name throws, unlike
		/// GetPropertyType, which passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "eRxWSFormularyUploadQueueUid":
					return "UNIQUEIDENTIFIER";
				case "eRxWSPharmacyClearinghouseUid":
					return "UNIQUEIDENTIFIER";
				case "eRxWSClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				case "MessageID":
					return "VARCHAR";
				case "Sequence":
					return "INTEGER";
				case "FormularyRequest":
					return "TEXT";
				case "FormularyResponse":
					return "TEXT";
				case "LastModifiedDate":
					// LastModifiedDate uses this type name, while its DataTable column is DateTime
					// and its property type is PrmDateTime.
					return "PRMDATETIMEUNCONVERTED";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "eRxWSFormularyUploadQueueUid":
					return typeof(System.Guid);
				case "eRxWSPharmacyClearinghouseUid":
					return typeof(System.Guid);
				case "eRxWSClinicCenterUid":
					return typeof(System.Guid);
				case "MessageID":
					return typeof(System.String);
				case "Sequence":
					return typeof(System.Int32);
				case "FormularyRequest":
					return typeof(System.String);
				case "FormularyResponse":
					return typeof(System.String);
				case "LastModifiedDate":
					// The DataTable column is DateTime, but the property type is PrmDateTime; the
					// entity's LastModifiedDate getter and setter convert between the two.
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the two foreign-key columns have relation info; each call builds a new RelationInfo
		/// with the same arguments as GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "eRxWSClinicCenterUid":
					return new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSFormularyUploadQueue), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
				case "eRxWSPharmacyClearinghouseUid":
					return new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSFormularyUploadQueue), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// The switch has only a default branch, so this method throws for every property name.
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}


		/// <summary>
		/// Static fields are shared by every instance of the map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;
		private static readonly string[] pkcolumns = new string[] { 
		"eRxWSFormularyUploadQueueUid" };
		/// <summary>
		/// HasColumn scans this array; WriteBasicSchema adds the same nine columns, in the same
		/// order.
		/// </summary>
		private static readonly string[] columns = new string[] { 
		"eRxWSFormularyUploadQueueUid", 
		"eRxWSPharmacyClearinghouseUid", 
		"eRxWSClinicCenterUid", 
		"MessageID", 
		"Sequence", 
		"FormularyRequest", 
		"FormularyResponse", 
		"LastModifiedDate", 
		"LastModifiedByUid" };
		/// <summary>
		/// The attribute names are the same as the column names, so each property name is also its
		/// column name.
		/// </summary>
		private static readonly string[] attributes = new string[] { 
		"eRxWSFormularyUploadQueueUid", 
		"eRxWSPharmacyClearinghouseUid", 
		"eRxWSClinicCenterUid", 
		"MessageID", 
		"Sequence", 
		"FormularyRequest", 
		"FormularyResponse", 
		"LastModifiedDate", 
		"LastModifiedByUid" };
		/// <summary>
		/// Must list the same relation names as GetRelationInfos and the entity constructor.
		/// </summary>
		private static readonly string[] relations = new string[] { "eRxWSClinicCenter", "eRxWSPharmacyClearinghouse"};
		/// <summary>
		/// The only name GetUniqueIndexColumns resolves to columns.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
		"IX_eRxWSFormularyUploadQueue"};

		private static readonly string[] largeProperties = new string[] {  };
	}
}
#pragma warning restore CS1591
