/*
 * Maps a CollectionMessage entity onto a DataRow of the "CollectionMessage" table.
 * CollectionMessageBase exposes the seven columns as typed properties and as name-keyed
 * GetProperty/SetProperty calls. CollectionMessageRelation and CollectionMessageFactory return
 * typed lists and key lookups by delegating to their framework base classes. CollectionMessageMap
 * describes the table schema, primary key and per-column metadata. The column names are repeated
 * as string literals in every class, so renaming or adding a column means changing each switch,
 * each array and WriteBasicSchema together. LastModifiedDate is kept in UTC in the row and shown
 * in local time through the property.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region CollectionMessageBase
	/// <summary>
	/// Created By Framework
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class CollectionMessageBase : Neo.Framework.EntityObject<CollectionMessage>
	{
		#region Constructors (Framework Generated)
		/// <summary>
		/// Wraps an existing DataRow and, for a newly created object, fills required columns that
		/// are still DBNull with default values.
		/// </summary>
		public CollectionMessageBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are applied only when IsCreated is true, so rows loaded from storage are
			// never altered here; each column is filled only if it is still DBNull, so values
			// already placed in the row are kept.
			if (IsCreated)
			{
				// All four default assignments run inside one write lock keyed by the table name,
				// so other code using the same lock does not see a half-initialised row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (base.Row["CollectionMessageUid"] == DBNull.Value)
					{
						// A new row gets a fresh random Guid as its primary key, so two objects
						// created in a row never share a key.
						base.Row["CollectionMessageUid"] = Guid.NewGuid();
					}

					if (base.Row["Inactive"] == DBNull.Value)
					{
						base.Row["Inactive"] = false;
					}

					if (base.Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stored as UTC, the same form the LastModifiedDate setter writes, so the
						// getter's ToLocalTime conversion is correct for this default too.
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
					}

					if (base.Row["UserDefined"] == DBNull.Value)
					{
						// Cast to short so the stored value has the Int16 type that
						// WriteBasicSchema gives the column and that the UserDefined getter reads.
						base.Row["UserDefined"] = (short)1;
					}

				}
			);
			}

		}
		#endregion // Constructors
		#region Get Values
		/// <summary>
		/// Primary key; GetProperty returns it without the DBNull check the other non-nullable
		/// columns get.
		/// </summary>
		public virtual System.Guid CollectionMessageUid
		{
			get
			{
				// "CollectionMessageUid" type = uniqueidentifier, notNull pk comparewhole 
				return GetRowValue<System.Guid>("CollectionMessageUid", false);
			}
			set// set_CollectionMessageUid
			{
				SetRowValue<Guid>("CollectionMessageUid", value, true);
			}
		}

		public virtual string ExternalID
		{
			get
			{
				// "ExternalID" type = varchar(25), null, comparewhole 
				return GetRowValue<string>("ExternalID", false);
			}
			set// set_ExternalID
			{
				SetRowValue<String>("ExternalID", value, false);
			}
		}

		public virtual string Name
		{
			get
			{
				// "Name" type = varchar(100), notNull comparewhole  , default value = ""
				return GetRowValue<string>("Name", true);
			}
			set// set_Name
			{
				SetRowValue<String>("Name", value, true);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				// "Inactive" type = bit, notNull comparewhole 
				return GetRowValue<bool>("Inactive", true);
			}
			set// set_Inactive
			{
				SetRowValue<Boolean>("Inactive", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				// "LastModifiedByUid" type = uniqueidentifier, null, comparewhole , contextual
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set// set_LastModifiedByUid
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// "LastModifiedDate" type = datetime, notNull comparewhole , DateTimeBehavior (advanced) : LocalizeValue
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unchanged so an unset value is not shifted
				// by the time-zone offset; any other value is read as UTC and converted, e.g. a
				// stored 12:00 reads as 14:00 on a UTC+2 machine.
				return (value == DateTime.MinValue)
					? value
					: value.ToLocalTime();
			}
			set// set_LastModifiedDate
			{
				DateTime dtvalue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Mirror of the getter: a local value is converted to UTC before storage, e.g.
				// 14:00 at UTC+2 is stored as 12:00, while MinValue is stored as is so it
				// round-trips unchanged.
				SetRowValue<DateTime>("LastModifiedDate", (dtvalue == DateTime.MinValue)
					? dtvalue
					: dtvalue.ToUniversalTime(), true);
			}
		}

		public virtual short UserDefined
		{
			get
			{
				// "UserDefined" type = tinyint, notNull comparewhole  UserDefinedField
				return GetRowValue<short>("UserDefined", true);
			}
			set// set_UserDefined
			{
				SetRowValue<Int16>("UserDefined", value, true);
			}
		}
		#endregion // Get Values
		#region Helper Methods (Framework Generated)
		/// <summary>
		/// Checks the named column for DBNull under a read lock; a name that is not one of the
		/// seven columns returns false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
			{
			    switch (propName)
			    {
			        case "CollectionMessageUid":
			            return (base.Row["CollectionMessageUid"] == DBNull.Value);
			        case "ExternalID":
			            return (base.Row["ExternalID"] == DBNull.Value);
			        case "Name":
			            return (base.Row["Name"] == DBNull.Value);
			        case "Inactive":
			            return (base.Row["Inactive"] == DBNull.Value);
			        case "LastModifiedByUid":
			            return (base.Row["LastModifiedByUid"] == DBNull.Value);
			        case "LastModifiedDate":
			            return (base.Row["LastModifiedDate"] == DBNull.Value);
			        case "UserDefined":
			            return (base.Row["UserDefined"] == DBNull.Value);
			        default:
			            return false;
			    }
			}
			);
		}

		/// <summary>
		/// True only when the key, Name, Inactive and UserDefined all hold values; ExternalID,
		/// LastModifiedByUid and LastModifiedDate are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (base.Row["CollectionMessageUid"] != DBNull.Value) &&
						(base.Row["Name"] != DBNull.Value) &&
						(base.Row["Inactive"] != DBNull.Value) &&
						(base.Row["UserDefined"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Returns null for a DBNull column instead of calling the typed getter, so callers can
		/// tell an empty column from a default value such as false or 0; the key and
		/// LastModifiedByUid go straight to their getters, and unknown names fall through to the
		/// base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "CollectionMessageUid":
					return CollectionMessageUid;
				case "ExternalID":
					if (base.Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				case "Name":
					if (base.Row["Name"] == DBNull.Value) return null;
					return Name;
				case "Inactive":
					if (base.Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (base.Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "UserDefined":
					if (base.Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Name-keyed setter used by generic callers: null writes DBNull directly into the row
		/// under a write lock, bypassing the typed setter, while any other value is converted with
		/// Convert.ChangeType and sent through the typed property.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "CollectionMessageUid":
					// Null becomes Guid.Empty instead of DBNull; a value that is already a Guid
					// passes through ChangeType unchanged, while a string or other type throws
					// InvalidCastException.
					CollectionMessageUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						// Write lock around the single-column write, as in the constructor; the
						// typed ExternalID setter is skipped because it takes a string, not
						// DBNull.
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => base.Row["ExternalID"] = DBNull.Value );
						break;
					}
					ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => base.Row["Name"] = DBNull.Value );
						break;
					}
					Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => base.Row["Inactive"] = DBNull.Value );
						break;
					}
					// Convert.ChangeType accepts convertible forms, e.g. the string "True" or the
					// int 1 both become true; "yes" throws FormatException.
					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedByUid":
					// Same null-to-Guid.Empty rule as the primary key, even though this column
					// allows DBNull in the schema.
					LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => base.Row["LastModifiedDate"] = DBNull.Value );
						break;
					}
					// Goes through the typed setter, so a local value is converted to UTC before
					// it is stored.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => base.Row["UserDefined"] = DBNull.Value );
						break;
					}
					// Converts numerics to Int16, e.g. the int 5 becomes (short)5; a value outside
					// -32768..32767 such as 40000 throws OverflowException.
					UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				default:
					// Names that are not columns of this table are left to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion // Helper Methods
	} // end of CollectionMessageBase
	#endregion // CollectionMessageBase
	#region CollectionMessageRelation
	/// <summary>
	/// Created By Framework
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class CollectionMessageRelation : ObjectRelationBase<CollectionMessage>
	{
		#region Constructors (Framework Generated)
		/// <summary>
		/// Typed view over the relation named aRelation of the entity eo; the second overload also
		/// passes the update and delete rules on to the base.
		/// </summary>
		public CollectionMessageRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public CollectionMessageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion // Constructors
		#region Helper Methods (Framework Generated)
		/// <summary>
		/// Each call builds a new empty list from the entity map factory and lets the base copy the
		/// related objects into it, so callers get a separate list every time.
		/// </summary>
		public IEntityObjectList<CollectionMessage> GetReadOnlyList()
		{
			IEntityObjectList<CollectionMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionMessage>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by one property name; the overloads below sort by several names or by a
		/// caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<CollectionMessage> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<CollectionMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionMessage>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<CollectionMessage> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<CollectionMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionMessage>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<CollectionMessage> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<CollectionMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionMessage>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<CollectionMessage> Find(string qualifierFormat, params object[] parameters)
		{
			// The base search result is cast to the typed list; this overload hides the base Find
			// with the same parameters.
			return (IEntityObjectList<CollectionMessage>)base.Find(qualifierFormat, parameters);
		}
		#endregion // Helper Methods
	} // end of CollectionMessageRelation
	#endregion // CollectionMessageRelation
	#region CollectionMessageFactory
	/// <summary>
	/// Created By Framework
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class CollectionMessageFactory : ObjectFactoryTable<CollectionMessage>
	{
		#region Constructors (Framework Generated)

		/// <summary>
		/// Typed factory for CollectionMessage objects bound to one ObjectContext; every method
		/// delegates to the ObjectFactoryTable base or to the context.
		/// </summary>
		public CollectionMessageFactory(ObjectContext context)
			: base(context)
		{
		}
		#endregion // Constructors
		#region Object Create, Replace, Find (Framework Generated)
		/// <summary>
		/// Find the object by primary key, or create a new object for that primary key if it does not exist.
		/// </summary>
		public CollectionMessage CreateObject(System.Guid pkvalue)
		{
            return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Replace the current object with a new one using the primary key.
		/// </summary>
		public CollectionMessage ReplaceObject(System.Guid arg0)
		{
            // Delegates to the base ReloadObject with the given key.
            return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Locate an object by it's primary key.  Return null if not found.
		/// </summary>
		public CollectionMessage FindObject(System.Guid arg0)
		{
            return base.FindObject(arg0);
		}

		public IEntityObjectList<CollectionMessage> Find( Qualifier q )
		{
			return base.Find( q );
		}
		public IEntityObjectList<CollectionMessage> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format and its parameters, then takes the same path as
			// Find(Qualifier).
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}

		/// <summary>
		/// Call the underlying stored procedure to retrieve entity objects.
		/// </summary>
		/// <param name="sSPName">SPName to be executed</param>
		/// <param name="args">SP Parameters</param>
		/// <returns>EntityObjectList<CollectionMessage>.</returns>
		public IEntityObjectList<CollectionMessage> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure result is cast to the typed list; a result of another list type
			// throws InvalidCastException here.
			return (IEntityObjectList<CollectionMessage>)FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Find all CollectionMessage objects and returns an EntityList of CollectionMessage objects
		/// </summary>
		public IEntityObjectList<CollectionMessage> FindAllObjects()
		{
			return (IEntityObjectList<CollectionMessage>)base.FindAllObjects();
		}

		/// <summary>
		/// Fetch entity list from the database using the stored procedure specified in the parameter.
		/// </summary>
		/// <param name="args">List of parameters need to passed to the stored procedure. Order of the parameters is important and same as they are mentioned in SP creation script.</param>
		/// <returns>EntityObjectList<CollectionMessage></returns>
		public IEntityObjectList<CollectionMessage> ReplaceEntityList(string sSPName, params object[] args)
		{
            // Goes through the context's ReplaceEntityList rather than the factory base, then
            // casts the result to the typed list.
            return (IEntityObjectList<CollectionMessage>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Create query using WCO
		/// </summary>
		public IEntityObjectList<CollectionMessage> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Same qualifier building as Find, with the row limit handed to the base
			// FindWithLimit.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CollectionMessage>)base.FindWithLimit(limit, qual);
		}
		#endregion // Object Create, Replace, Find
	} // end of CollectionMessageFactory
	#endregion // CollectionMessageFactory

	#region CollectionMessageMap
	/// <summary>
	/// Created By Framework
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class CollectionMessageMap : EntityMap
	{
		// CollectionMessageMap methods
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list instead of throwing.
			EntityObjectList<CollectionMessage> entityList = new EntityObjectList<CollectionMessage>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}

		public override System.Type ObjectType
		{
			get { return typeof(CollectionMessage); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<CollectionMessage>); }
		}

		public override string TableName
		{
			get { return "CollectionMessage"; }
		}

		/// <summary>
		/// Single-column key; it matches the column WriteBasicSchema sets as the table's
		/// PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "CollectionMessageUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Same names and order as the columns WriteBasicSchema adds; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "CollectionMessageUid", "ExternalID", "Name", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		public override string[] Columns
		{
			get { return columns; }
		}

		private static readonly string[] attributes = new string[] { "CollectionMessageUid", "ExternalID", "Name", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// No relations are declared, in line with the empty GetRelationInfos table and the null
		/// from GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] {};
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// No class mapping is used; ClassMapColumn likewise returns null.
		/// </summary>
		private static readonly IDictionary<object,System.Type> classMaps = null;
		public override global::System.Collections.Generic.IDictionary<object,System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		private static readonly string[] uniqueindexes = new string[] {};
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, since UniqueIndexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
        
		/// <summary>
		/// Static, so one dictionary instance is shared by every CollectionMessageMap.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary dic = new System.Collections.Hashtable(0);
			return dic;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer is returned on each call.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Defines the in-memory DataTable columns in the same order as the columns array.
		/// DataColumn.AllowDBNull defaults to true, so Name, Inactive, LastModifiedDate and
		/// UserDefined accept DBNull here, which lets SetProperty clear them; only the key column
		/// is made non-null, by becoming the PrimaryKey.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("CollectionMessageUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new DataColumn[] { table.Columns["CollectionMessageUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of the seven names, e.g. "Name" returns true but "name"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string str in columns)
			{
				if (str == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Reports the five not-null columns as required; ExternalID and LastModifiedByUid, and any
		/// unknown name, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CollectionMessageUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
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
		/// Length limits of the two varchar columns, 25 and 100; -1 for every other property.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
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

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					// Three digits, the width of tinyint's 0..255 range, matching the TINYINT type
					// name below.
					return 3;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// Local for LastModifiedDate, the one column whose property converts between
					// UTC storage and local time.
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CollectionMessageUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				default:
                    // Unknown names throw here, unlike GetPropertyType below, which hands them to
                    // the base class.
                    throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CollectionMessageUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
                    // No property has an XML root name, so every name, known or not, throws.
                    throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	} // end of CollectionMessageMap
	#endregion // CollectionMessageMap
}
