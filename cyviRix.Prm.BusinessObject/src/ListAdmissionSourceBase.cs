/*
 * Defines the persistence layer for admission-source rows: an entity class, a typed relation
 * collection, a factory and the table's mapping. The entity reads and writes its fields through
 * its DataRow, taking the context's lock keyed by the table name for defaults, null checks and
 * null writes. It also fills defaults into newly created rows and converts LastModifiedDate
 * between UTC in storage and local time for callers. The map describes the columns, sizes and
 * types, and the single link from AdmissionSourceUid to SuperbillUB rows. The factory and relation
 * classes wrap base-class lookups and list copies, casting the results to typed
 * ListAdmissionSource lists.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity class created by GenerateEntityClass.
	///</summary>
	[ExcludeFromCodeCoverage]
	public class ListAdmissionSourceBase : EntityObject<ListAdmissionSource>
	{
		/// <summary>
		/// Holds the SuperbillUB rows that share this record's AdmissionSourceUid. It is created
		/// once in the constructor and returned unchanged by SuperbillUBAdmissionSource.
		/// </summary>
		private readonly SuperbillUBRelation _SuperbillUBAdmissionSource;

		/// <summary>
		/// Builds the entity over an existing row. Defaults are filled only when IsCreated is true,
		/// so rows loaded from storage keep their stored values, including nulls.
		/// </summary>
		public ListAdmissionSourceBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if(IsCreated)
			{
				// The defaults are written under the table's write lock so that other code using
				// the same lock does not see the row half filled. Each default is applied only
				// where the cell is still DBNull, so values set before construction are kept.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["AdmissionSourceUid"] == DBNull.Value)
						Row["AdmissionSourceUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;					
				});
			}
			// The relation is built and registered for every instance, new or loaded. The name
			// "SuperbillUBAdmissionSource" must match the key in
			// ListAdmissionSourceMap.GetRelationInfos, because EntityMap.GetRelationInfo looks it
			// up by that string.
			_SuperbillUBAdmissionSource = new SuperbillUBRelation((IEntityObject)this, "SuperbillUBAdmissionSource", Rule.None, Rule.None);
			AddRelation("SuperbillUBAdmissionSource", EntityMap.GetRelationInfo("SuperbillUBAdmissionSource"), _SuperbillUBAdmissionSource);			
		}


		public virtual System.Guid AdmissionSourceUid
		{
			get
			{
					return GetRowValue<System.Guid>("AdmissionSourceUid", false);
			}
			set
			{
					SetRowValue<System.Guid>("AdmissionSourceUid", value);
			}
		}

		public virtual System.String ExternalID
		{
			get
			{
					return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
					SetRowValue<System.String>("ExternalID", value, false);
			}
		}

		public virtual System.Boolean Inactive
		{
			get
			{
					return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
					SetRowValue<System.Boolean>("Inactive", value);
			}
		}

		public virtual System.String Name
		{
			get
			{
					return GetRowValue<System.String>("Name", true);
			}
			set
			{
					SetRowValue<System.String>("Name", value);
			}
		}

		public virtual System.String ANSICode
		{
			get
			{
					return GetRowValue<System.String>("ANSICode", false);
			}
			set
			{
					SetRowValue<System.String>("ANSICode", value, false);
			}
		}

		public virtual System.String Notes
		{
			get
			{
					return GetRowValue<System.String>("Notes", false);
			}
			set
			{
					SetRowValue<System.String>("Notes", value, false);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get
			{
					return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
					SetRowValue<System.Int16>("UserDefined", value);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
					return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
					SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Stored as UTC and shown in local time. For example, a stored 12:00 UTC is read as 14:00
		/// on a machine at UTC+2.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime utcValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted, so an empty value is never
				// shifted by the time zone offset.
				return utcValue == DateTime.MinValue ? utcValue : utcValue.ToLocalTime();
			}
			set
			{
				// The value is converted to UTC before storing; with a local Kind, 14:00 at UTC+2
				// is stored as 12:00. MinValue is kept as is, matching the getter.
				System.DateTime coerced = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", coerced == DateTime.MinValue ? coerced : coerced.ToUniversalTime());
			}
		}

		public SuperbillUBRelation SuperbillUBAdmissionSource
		{
			get
			{
				return _SuperbillUBAdmissionSource;
			}
		}

		/// <summary>
		/// Returns true only when propName is one of the nine listed columns and that cell is
		/// DBNull. Any other name, including one with different casing, returns false. The read
		/// lock is held for the whole comparison.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				return (propName == "AdmissionSourceUid" && Row["AdmissionSourceUid"] == DBNull.Value || 
					propName == "ExternalID" && Row["ExternalID"] == DBNull.Value || 
					propName == "Inactive" && Row["Inactive"] == DBNull.Value || 
					propName == "Name" && Row["Name"] == DBNull.Value || 
					propName == "ANSICode" && Row["ANSICode"] == DBNull.Value || 
					propName == "Notes" && Row["Notes"] == DBNull.Value || 
					propName == "UserDefined" && Row["UserDefined"] == DBNull.Value || 
					propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value || 
					propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value ? true : false);
			});
		}

		/// <summary>
		/// Checks only the four columns AdmissionSourceUid, Inactive, Name and UserDefined. A row
		/// with nulls in the other columns still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["AdmissionSourceUid"] != DBNull.Value && 
					Row["Inactive"] != DBNull.Value && 
					Row["Name"] != DBNull.Value && 
					Row["UserDefined"] != DBNull.Value && 
					true;
			}
		}

        /// <summary>
        /// Gives name-based access to the properties, turning a DBNull cell into null instead of
        /// calling the typed getter. Names this class does not handle are passed to
        /// base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName) 
        {
          switch(propName) 
          {
				// There is no DBNull check for the two Guid columns, so these go straight to the
				// typed getters.
				case "AdmissionSourceUid":
					return AdmissionSourceUid;
				case "ExternalID":
					if(Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				case "Inactive":
					if(Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "Name":
					if(Row["Name"] == DBNull.Value) return null;
					return Name;
				case "ANSICode":
					if(Row["ANSICode"] == DBNull.Value) return null;
					return ANSICode;
				case "Notes":
					if(Row["Notes"] == DBNull.Value) return null;
					return Notes;
				case "UserDefined":
					if(Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				// A non-null value comes back through the LastModifiedDate property, so the caller
				// gets local time, not the stored UTC.
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				default:
					return base.GetProperty(propName);
          }
        }
        /// <summary>
        /// Is the name-based counterpart of GetProperty. A null value writes DBNull directly under
        /// the write lock and bypasses the typed setter. A non-null value is converted with
        /// Convert.ChangeType, which throws for input it cannot convert, such as "abc" to Boolean.
        /// </summary>
        public override void SetProperty(string propName, object value) 
        {
          switch(propName) 
          {
				case "AdmissionSourceUid":
					// A null key is not stored as DBNull here; it becomes Guid.Empty.
					AdmissionSourceUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
					break;
				case "ExternalID":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					}
					else
						ExternalID = (String) Convert.ChangeType(value, typeof(String)); 
					break;
				case "Inactive":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					}
					else
						Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean)); 
					break;
				case "Name":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					}
					else
						Name = (String) Convert.ChangeType(value, typeof(String)); 
					break;
				case "ANSICode":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = DBNull.Value);
					}
					else
						ANSICode = (String) Convert.ChangeType(value, typeof(String)); 
					break;
				case "Notes":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					}
					else
						Notes = (String) Convert.ChangeType(value, typeof(String)); 
					break;
				// Convert.ChangeType checks the range: 12 or "12" becomes 12, but 70000 throws an
				// OverflowException.
				case "UserDefined":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					}
					else
						UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16)); 
					break;
				case "LastModifiedByUid":
					// Like AdmissionSourceUid, a null value is stored as Guid.Empty, never as
					// DBNull.
					LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
					break;
				case "LastModifiedDate":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					break;
				default:
					base.SetProperty(propName, value);
					break;
          }
        }
	}


	/// <summary>
	/// Strongly-typed collection of new ListAdmissionSource objects.  Generated by GenerateModelClasses.
	///</summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAdmissionSourceRelation : ObjectRelationBase<ListAdmissionSource>
	{
		
		/// <summary>
		/// Uses the base class's default update and delete rules; the overload below sets them
		/// explicitly.
		/// </summary>
		public ListAdmissionSourceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListAdmissionSourceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a new list holding a read-only copy of the related objects, so changes to the
		/// relation later do not show in the returned list.
		/// </summary>
		public new IEntityObjectList<ListAdmissionSource> GetReadOnlyList()
		{
			IEntityObjectList<ListAdmissionSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdmissionSource>(); 
			base.CopyToListAndMakeReadOnly(list);
			return list; 
		} 

		/// <summary>
		/// Each GetSortedList overload sorts a new copy, leaving the relation's own order
		/// unchanged.
		/// </summary>
		public IEntityObjectList<ListAdmissionSource> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListAdmissionSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdmissionSource>(); 
			base.CopyToListAndSort(list, propName, dir); 
			return list; 
		} 

		public IEntityObjectList<ListAdmissionSource> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListAdmissionSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdmissionSource>(); 
			base.CopyToListAndSort(list, propertyNames, dir); 
			return list; 
		} 
		
		public IEntityObjectList<ListAdmissionSource> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListAdmissionSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdmissionSource>(); 
			base.CopyToListAndSort(list, comparer);
			return list; 
		} 

		/// <summary>
		/// Hides the base Find and casts its untyped result to the typed list.
		/// </summary>
		public new IEntityObjectList<ListAdmissionSource> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListAdmissionSource>)base.Find(qualifierFormat, parameters);
		}

	}


	/// <summary>
	/// ListAdmissionSource factory.  Generated by GenerateEntityClass.
	///</summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAdmissionSourceFactory : ObjectFactoryTable<ListAdmissionSource>
	{
		
		public ListAdmissionSourceFactory(ObjectContext context) : base(context)
		{
		}
		
		
		/// <summary>
		/// The table has one primary key column, so the single Guid is wrapped into the one-element
		/// key array that the base factory expects.
		/// </summary>
		public new ListAdmissionSource CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		
		/// <summary>
		/// Calls ReloadObject with the key, not a plain lookup, so the object is read again for
		/// that key.
		/// </summary>
		public new ListAdmissionSource ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		
        public new ListAdmissionSource FindObject(System.Guid arg0)
        {
			// Calls the object-array overload with a one-element key, following the same key
			// layout as CreateObject.
			return FindObject(new object[]{arg0});
        }
        
        public new IEntityObjectList<ListAdmissionSource> Find(Qualifier q)
        {
			return base.Find(q);
        }
        
        public new IEntityObjectList<ListAdmissionSource> Find(string qualifierFormat, params object[] parameters)
        {
	     	// Builds a Qualifier from the format string and parameters, then runs the same search
	     	// as Find(Qualifier).
	     	Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
			return base.Find(q);
        }

		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure and casts the
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList<ListAdmissionSource> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListAdmissionSource>)FindStoredProcedure(sSPName, args); 			
		}
		
		public IEntityObjectList<ListAdmissionSource> FindAllObjects()
		{
			return (IEntityObjectList<ListAdmissionSource>)base.FindAllObjects();
		}
		
		public IEntityObjectList<ListAdmissionSource> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory, and casts the result to the typed
			// list.
			return (IEntityObjectList<ListAdmissionSource>)base.Context.ReplaceEntityList(sSPName, args); 			
		}
		
		public IEntityObjectList<ListAdmissionSource> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier the same way as Find, then asks the base for at most limit
			// results.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListAdmissionSource>)base.FindWithLimit(limit, q); 
		}
		
	}
	
	/// <summary>
	/// ListAdmissionSource entity map.  Generated by GenerateEntityClass.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAdmissionSourceMap : EntityMap
	{
		
		public ListAdmissionSourceMap()
		{
		}
		
		/// <summary>
		/// A null input gives an empty list rather than null. Otherwise every item is added to
		/// keyotList in the order given.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListAdmissionSource> keyotList = new EntityObjectList<ListAdmissionSource>();
			if(list != null)
				keyotList.AddRange(list);
			return keyotList;
		}
		
		public override Type ObjectType
		{
			get
			{
				return typeof(ListAdmissionSource);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListAdmissionSource>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "ListAdmissionSource";
			}
		}
		
		/// <summary>
		/// This and the other array properties return the shared static arrays themselves, not
		/// copies.
		/// </summary>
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
		
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
			    return extendedProperties;
			}
		}
		
		/// <summary>
		/// Registers a single relation: this table's AdmissionSourceUid matched to
		/// SuperbillUB.AdmissionSourceUid, with both rules set to Rule.None. Its key must match the
		/// name the entity's constructor passes to GetRelationInfo.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable(1);
			relations.Add("SuperbillUBAdmissionSource", new RelationInfo(Factory, typeof(ListAdmissionSource), typeof(SuperbillUB), "AdmissionSourceUid", "AdmissionSourceUid", Rule.None, Rule.None));
			return relations;
		}
		
		/// <summary>
		/// Returns an instance of NewGuidPkInitializer
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Gives each new object's key a fresh Guid. The entity's constructor also fills
			// AdmissionSourceUid with Guid.NewGuid when the cell is still DBNull.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the nine columns in the same order as the columns array. The explicit AllowDBNull
		/// lines match the four columns that IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column = table.Columns.Add("AdmissionSourceUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("ANSICode", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Setting the primary key also makes AdmissionSourceUid non-nullable in the DataTable.
			// FindObject and CreateObject build their keys against this column.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["AdmissionSourceUid"] };

		}
		
		/// <summary>
		/// Adds the DataRelation only when SuperbillUB is already in the same DataSet; if that
		/// table is added later, this call adds nothing. The name check stops a second call from
		/// trying to add a relation with the same name, which the DataSet's relation collection
		/// rejects.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			if(table.DataSet.Relations["ListAdmissionSource*SuperbillUB.AdmissionSourceUid"] == null && table.DataSet.Tables.Contains("SuperbillUB"))
				{
				System.Data.DataRelation r = table.DataSet.Relations.Add("ListAdmissionSource*SuperbillUB.AdmissionSourceUid", table.DataSet.Tables["ListAdmissionSource"].Columns["AdmissionSourceUid"], table.DataSet.Tables["SuperbillUB"].Columns["AdmissionSourceUid"]);
				// With Rule.None on both rules, changing or deleting a parent key does not cascade
				// to the SuperbillUB rows.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
				}
		}

		/// <summary>
		/// Does a linear, case-sensitive scan of the columns array; "name" returns false while
		/// "Name" returns true.
		/// </summary>
		public override bool HasColumn(System.String propName)
		{
			foreach(System.String s in columns)
				if(s == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Lists five required properties. Unlike IsComplete, this list includes LastModifiedDate.
		/// </summary>
		public override bool IsRequired(System.String propName)
		{
			switch(propName)
			{
				case "AdmissionSourceUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;	
				default:
					return false;
			}
		}
		
		public override bool IsHidden(System.String propName)
		{
			return false;
		}

		public override bool IsLargeProperty(System.String propName)
		{
			return false;
		}
		
		/// <summary>
		/// Gives the character limits for the three VARCHAR columns. Every other name, including
		/// the TEXT column Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(System.String propName)
		{
			switch(propName)
			{
			    case "ExternalID":
					return 25;
			    case "Name":
					return 50;
			    case "ANSICode":
					return 10;
        		default:
                    return -1;
			}
		}
		
		public override int GetPropertyScale(System.String propName)
		{
			switch(propName)
			{
        		default:
                    return -1;
			}
		}
		
		/// <summary>
		/// Only UserDefined has a precision value, 3; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(System.String propName)
		{
			switch(propName)
			{
			    case "UserDefined":
					return 3;
        		default:
                    return -1;
			}
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(System.String propName)
		{
			switch(propName)
			{
			    case "LastModifiedDate":
					// Marks LastModifiedDate as UTC, which matches the conversion done by the
					// entity's LastModifiedDate getter and setter.
					return Neo.Core.DateTimeBehavior.Utc;
        		default:
                    return Neo.Core.DateTimeBehavior.None;
			}			
		}


		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType hands them to the
		/// base class instead.
		/// </summary>
		public override string GetPropertyTypeName(System.String propName)
		{
			switch(propName)
			{
				case "AdmissionSourceUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "ANSICode":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(System.String propName)
		{
			switch(propName)
			{
				case "AdmissionSourceUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "ANSICode":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(System.String propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>
		/// No property has an XML root name, so every name, known or not, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(System.String propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		private static readonly string[] pkcolumns = {"AdmissionSourceUid"};
		/// <summary>
		/// This order must match the column order added in WriteBasicSchema. HasColumn scans this
		/// array.
		/// </summary>
		private static readonly string[] columns = {"AdmissionSourceUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = {"AdmissionSourceUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = {"SuperbillUBAdmissionSource"};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// This is null, as is ClassMapColumn, so no class-mapping column is set up for this table.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
}
