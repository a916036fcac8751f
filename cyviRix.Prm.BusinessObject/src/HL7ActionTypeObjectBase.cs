/*
 * Wraps one row of the HL7ActionTypeObject table in a typed entity object, and adds a relation
 * collection, a factory and a schema map for that table. HL7ActionTypeObjectMap supplies the table
 * name, columns, key and relation definitions. The entity constructor looks up its two relations
 * by name through EntityMap.GetRelationInfo, so those names must match the map's GetRelationInfos
 * keys. Property getters and setters read and write the shared DataRow, and the generic
 * GetProperty/SetProperty route by column name. Reads and writes that lock go through
 * Context.EntityObjectLock, keyed by the table name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using cyviRix.Prm.BusinessObject;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// Entity base for HL7ActionTypeObject. All state lives in the DataRow passed to the
	/// constructor; the class only adds typed access, defaults and relation wiring.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class HL7ActionTypeObjectBase : EntityObject<HL7ActionTypeObject>
	{
		/// <summary>
		/// The HL7MessageError rows whose ActionTypeObjectUid equals this object's key. It is built
		/// once in the constructor and exposed read-only by the HL7MessageErrorActionTypeObject
		/// property.
		/// </summary>
		private readonly HL7MessageErrorRelation
			_HL7MessageErrorActionTypeObject;

		/// <summary>
		/// Defaults are filled only when IsCreated is true, so rows loaded from storage keep their
		/// values. The relations are registered for every instance, new or loaded.
		/// </summary>
		public HL7ActionTypeObjectBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			//This is a newly created object; perform default initialization now.
			if (IsCreated)
			{
				// Taking the table's write lock keeps these row writes from interleaving with
				// other locked reads or writes on the same table.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						// Each default is applied only when the column is still DBNull, so a key
						// or value already placed in the row before construction is kept.
						if (Row["HL7ActionTypeObjectUid"] == DBNull.Value)
						{
							Row["HL7ActionTypeObjectUid"] = Guid.NewGuid();
						}
						if (Row["LastModifiedDate"] == DBNull.Value)
						{
							// The value is stored in UTC; the LastModifiedDate getter converts it
							// to local time on read.
							Row["LastModifiedDate"] = DateTime.UtcNow;
						}
						if (Row["ProcessingError"] == DBNull.Value)
						{
							// ProcessingError is listed as required by both IsRequired and
							// IsComplete, so a new object starts with false rather than null.
							Row["ProcessingError"] = false;
						}
					}
				);
			}

			// No update rule and cascading delete, matching the same relation in the map's
			// GetRelationInfos and the DataRelation added in WriteRelations.
			_HL7MessageErrorActionTypeObject = new HL7MessageErrorRelation(
				this,
				"HL7MessageErrorActionTypeObject",
				Rule.None,
				Rule.Cascade);
			AddRelation<HL7MessageError>("HL7MessageErrorActionTypeObject", EntityMap.GetRelationInfo("HL7MessageErrorActionTypeObject"), _HL7MessageErrorActionTypeObject);

			// The parent message is a to-one relation with no collection object; the
			// HL7PartnerMessage property resolves it through GetRelatedObject.
			AddRelation("HL7PartnerMessage", EntityMap.GetRelationInfo("HL7PartnerMessage"));
		}

		/// <summary>
		/// For every column property, the setter's last flag is true for exactly the six columns
		/// IsRequired reports as required, and false for the three optional ones.
		/// </summary>
		public virtual Guid HL7ActionTypeObjectUid
		{
			get
			{
				return this.GetRowValue<Guid>("HL7ActionTypeObjectUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("HL7ActionTypeObjectUid", value, true);
			}
		}

		public virtual Guid HL7PartnerMessageUid
		{
			get
			{
				return this.GetRowValue<Guid>("HL7PartnerMessageUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("HL7PartnerMessageUid", value, true);
			}
		}

		public virtual string ActionType
		{
			get
			{
				return this.GetRowValue<string>("ActionType", true);
			}
			set
			{
				this.SetRowValue<string>("ActionType", value, true);
			}
		}

		public virtual string ObjectType
		{
			get
			{
				return this.GetRowValue<string>("ObjectType", true);
			}
			set
			{
				this.SetRowValue<string>("ObjectType", value, true);
			}
		}

		/// <summary>
		/// ObjectUid may be DBNull in the schema, and the constructor gives it no default.
		/// </summary>
		public virtual Guid ObjectUid
		{
			get
			{
				return this.GetRowValue<Guid>("ObjectUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("ObjectUid", value, false);
			}
		}

		public virtual string MessageContextXML
		{
			get
			{
				return this.GetRowValue<string>("MessageContextXML", false);
			}
			set
			{
				this.SetRowValue<string>("MessageContextXML", value, false);
			}
		}

		/// <summary>
		/// The value is stored as UTC and returned as local time. For example, at UTC+2 setting
		/// 10:00 local stores 08:00 and reading returns 10:00. DateTime.MinValue passes through
		/// unconverted in both directions.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime val = this.GetRowValue<DateTime>("LastModifiedDate", true);
				if (val == DateTime.MinValue)
					return val;
				return val.ToLocalTime();
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual bool ProcessingError
		{
			get
			{
				return this.GetRowValue<bool>("ProcessingError", true);
			}
			set
			{
				this.SetRowValue<bool>("ProcessingError", value, true);
			}
		}

		/// <summary>
		/// The foreign key is read under the table's read lock, then resolved outside it. If the
		/// key column is DBNull, the getter returns null without a lookup.
		/// </summary>
		public virtual HL7PartnerMessage HL7PartnerMessage
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,() => Row["HL7PartnerMessageUid"]);
				if (val != DBNull.Value)
					return (HL7PartnerMessage)GetRelatedObject("HL7PartnerMessage", val);
				else
					return null;
			}
			set
			{
				// The same column name is passed for both sides because parent and child both call
				// their key HL7PartnerMessageUid.
				SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid");
			}
		}

		/// <summary>
		/// Unlike HL7PartnerMessage, the lookup runs inside the read lock and goes through
		/// Context.GetObjectFromTable with LoadRules.Preferred. The setter is identical to
		/// HL7PartnerMessage's.
		/// </summary>
		public virtual HL7PartnerMessage HL7PartnerMessagePreferred
		{
			get
			{
					return Context.EntityObjectLock.PerformUsingReadLock<HL7PartnerMessage>(emap.TableName,() =>
						{
							object obj = Row["HL7PartnerMessageUid"];
							if (obj != DBNull.Value)
							return Context.GetObjectFromTable<HL7PartnerMessage>(obj, ObjectContext.LoadRules.Preferred);
							else
							    return null;
						
						});
			}

			set
			{
				SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid");
			}
		}

		public HL7MessageErrorRelation HL7MessageErrorActionTypeObject
		{
			get { return _HL7MessageErrorActionTypeObject; }
		}
		#region Attributes

		//--------------------------------------------------------------------
		public override bool IsDBNullValue(string propName)
		{
			// Under the read lock, tests the named column for DBNull. Any other name returns
			// false, including the relation names. Example: "ObjectUid" on a newly created object
			// returns true, because the constructor does not default it.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,() => propName == "HL7ActionTypeObjectUid" ? Row["HL7ActionTypeObjectUid"] == DBNull.Value : propName == "HL7PartnerMessageUid" ? Row["HL7PartnerMessageUid"] == DBNull.Value : propName == "ActionType" ? Row["ActionType"] == DBNull.Value : propName == "ObjectType" ? Row["ObjectType"] == DBNull.Value : propName == "ObjectUid" ? Row["ObjectUid"] == DBNull.Value : propName == "MessageContextXML" ? Row["MessageContextXML"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : propName == "ProcessingError" ? Row["ProcessingError"] == DBNull.Value : false);
		}

		//--------------------------------------------------------------------
		public override bool IsComplete
		{
			// Checks five columns for non-null. ObjectUid, MessageContextXML, LastModifiedDate and
			// LastModifiedByUid are not checked here.
			get { return Row["HL7ActionTypeObjectUid"] != DBNull.Value && Row["HL7PartnerMessageUid"] != DBNull.Value && Row["ActionType"] != DBNull.Value && Row["ObjectType"] != DBNull.Value && Row["ProcessingError"] != DBNull.Value; }
		}

		//--------------------------------------------------------------------
		public override object GetProperty(string propName)
		{
			// Guid columns are returned through their typed getters. String, date and bool columns
			// return null when the column is DBNull, so callers can tell an unset value from false
			// or an empty string. LastModifiedDate comes back in local time.
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
					return this.HL7ActionTypeObjectUid;
				case "HL7PartnerMessageUid":
					return this.HL7PartnerMessageUid;
				case "ActionType":
					return Row["ActionType"] == DBNull.Value ? null : (object) this.ActionType;
				case "ObjectType":
					return Row["ObjectType"] == DBNull.Value ? null : (object) this.ObjectType;
				case "ObjectUid":
					return this.ObjectUid;
				case "MessageContextXML":
					return Row["MessageContextXML"] == DBNull.Value ? null : (object) this.MessageContextXML;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object) this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "ProcessingError":
					return Row["ProcessingError"] == DBNull.Value ? null : (object) this.ProcessingError;
				default:
					// The parent relation is reachable by name as well. Any other name goes to the
					// base class.
					if (propName == "HL7PartnerMessage")
					return this.HL7PartnerMessage;
				return base.GetProperty(propName);
			}
		}

		//--------------------------------------------------------------------
		public override void SetProperty(string propName, object value)
		{
			// For Guid columns, null is stored as Guid.Empty through the setter. For the other
			// columns, null writes DBNull straight into the row under the write lock, bypassing
			// the typed setter. Non-null values go through Convert.ChangeType; for example, the
			// string "true" for ProcessingError becomes true.
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
					this.HL7ActionTypeObjectUid = (value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				case "HL7PartnerMessageUid":
					this.HL7PartnerMessageUid = (value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				case "ActionType":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,() => Row[propName] = DBNull.Value);
					else
					    this.ActionType = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ObjectType":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,() => Row[propName] = DBNull.Value);
					else
					    this.ObjectType = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ObjectUid":
					this.ObjectUid = (value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				case "MessageContextXML":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,() => Row[propName] = DBNull.Value);
					else
					    this.MessageContextXML = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedDate":
					// A non-null date goes through the property setter, so it is converted to UTC
					// before storage.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,() => Row[propName] = DBNull.Value);
					else
					    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				case "ProcessingError":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,() => Row[propName] = DBNull.Value);
					else
					    this.ProcessingError = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}

	// Entity Collection
	[SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
	[ExcludeFromCodeCoverage]
	public class HL7ActionTypeObjectRelation : ObjectRelationBase<HL7ActionTypeObject>
	{
		#region Constructors
		/// <summary>
		/// Collection of HL7ActionTypeObject entities related to the owning object eo through the
		/// named relation.
		/// </summary>
		public HL7ActionTypeObjectRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Also takes the update and delete rules to apply for this relation.
		/// </summary>
		public HL7ActionTypeObjectRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region Get read-only list

		/// <summary>
		/// Each call creates a new list from the entity map factory and copies the current members
		/// into it as read-only. Changing the relation afterward does not change a list already
		/// returned.
		/// </summary>
		public IEntityObjectList<HL7ActionTypeObject> GetReadOnlyList()
		{
			IEntityObjectList<HL7ActionTypeObject> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7ActionTypeObject>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		#endregion

		#region Sorting

		/// <summary>
		/// The sort overloads all copy the members into a new list and sort that copy. They sort by
		/// one property, by several property names, or with a custom comparer.
		/// </summary>
		public IEntityObjectList<HL7ActionTypeObject> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<HL7ActionTypeObject> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7ActionTypeObject>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<HL7ActionTypeObject> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<HL7ActionTypeObject> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7ActionTypeObject>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<HL7ActionTypeObject> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<HL7ActionTypeObject> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7ActionTypeObject>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		#endregion

		#region RelationListFilter methods

		/// <summary>
		/// Filters a list of HL7ActionTypeObject objects that satisfy a qualifier
		/// </summary>
		/// <param name="qualifierFormat"> SQL where style qualifier to append to the SELECT statement </param>
		/// <param name="parameters"> (optional) parameters to the query</param>
		public IEntityObjectList<HL7ActionTypeObject> Find(string qualifierFormat,
			params object[] parameters)
		{
			// Narrows the base Find result to the typed list; the qualifier is a SQL where-style
			// string with optional parameters.
			return (IEntityObjectList<HL7ActionTypeObject>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}

	// Factory
	[SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
	[ExcludeFromCodeCoverage]
	public class HL7ActionTypeObjectFactory : ObjectFactoryTable<HL7ActionTypeObject>
	{
		#region Constructors

		/// <summary>
		/// Typed factory over ObjectFactoryTable for HL7ActionTypeObject, bound to one
		/// ObjectContext.
		/// </summary>
		public HL7ActionTypeObjectFactory(ObjectContext context)
			: base(context)
		{
		}

		#endregion

		public HL7ActionTypeObject CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Calls the base ReloadObject for the given key.
		/// </summary>
		public HL7ActionTypeObject ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public HL7ActionTypeObject FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Execute a query with the given qualifier.
		/// </summary>
		/// <param name="q"> qualifier of the query </param>
		public IEntityObjectList<HL7ActionTypeObject> Find(Qualifier q)
		{
			return this.Find(q);
		}

		/// <summary>
		/// Execute a SQL where clause style query, appended to the SELECT query.
		/// </summary>
		/// <param name="qualifierFormat"> SQL where style qualifier to append to the SELECT statement </param>
		/// <param name="parameters"> (optional) parameters to the query</param>
		public IEntityObjectList<HL7ActionTypeObject> Find(string qualifierFormat,
			params object[] parameters)
		{
			// Builds a Qualifier from the format string and parameters, then hands it to the
			// Qualifier overload of Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}

		/// <summary>
		/// Execute a stored procedure and return the results as a list of entities
		/// </summary>
		/// <param name="sSPName"> name of stored procedure </param>
		/// <param name="args"> stored procedure parameters </param>
		public IEntityObjectList<HL7ActionTypeObject> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args and casts the result to a list of this
			// entity.
			return (IEntityObjectList<HL7ActionTypeObject>)FindStoredProcedure(sSPName, args);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		public IEntityObjectList<HL7ActionTypeObject> FindAllObjects()
		{
			return (IEntityObjectList<HL7ActionTypeObject>)base.FindAllObjects();
		}

		public IEntityObjectList<HL7ActionTypeObject> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context.ReplaceEntityList instead of the factory base.
			return (IEntityObjectList<HL7ActionTypeObject>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Execute a SQL where clause style query with a limit of entities
		/// </summary>
		/// <param name="limit"> maximum number of entities </param>
		/// <param name="qualifierFormat"> SQL where style qualifier to append to the SELECT statement </param>
		/// <param name="parameters"> (optional) parameters to the query</param>
		public IEntityObjectList<HL7ActionTypeObject> FindWithLimit(int limit, string qualifierFormat,
			params object[] parameters)
		{
			// Same qualifier building as Find, but passes limit to the base FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<HL7ActionTypeObject>)base.FindWithLimit(limit, q);
		}
	}

	// EntityMap
		[SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
	[ExcludeFromCodeCoverage]
	public class HL7ActionTypeObjectMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<HL7ActionTypeObject> czList = new EntityObjectList<HL7ActionTypeObject>();
			if (list != null)
				czList.AddRange(list);
			return czList;
		}

		#region Attributes

		/// <summary>
		/// Single-column Guid primary key, matching the primary key set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "HL7ActionTypeObjectUid" };
		public override Type ObjectType
		{
			get { return typeof(HL7ActionTypeObject); }
		}

		//--------------------------------------------------------------------
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<HL7ActionTypeObject>); }
		}

		//--------------------------------------------------------------------
		public override string TableName
		{
			get { return "HL7ActionTypeObject"; }
		}

		//--------------------------------------------------------------------
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		//--------------------------------------------------------------------
		private static readonly string[] columns = new string[]
		{
			"HL7ActionTypeObjectUid",
			"HL7PartnerMessageUid",
			"ActionType",
			"ObjectType",
			"ObjectUid",
			"MessageContextXML",
			"LastModifiedDate",
			"LastModifiedByUid",
			"ProcessingError"
		};

		/// <summary>
		/// Columns and Attributes hold the same nine names in the same order; HasColumn scans this
		/// array.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		//--------------------------------------------------------------------
		private static readonly string[] attributes = new string[]
		{
			"HL7ActionTypeObjectUid",
			"HL7PartnerMessageUid",
			"ActionType",
			"ObjectType",
			"ObjectUid",
			"MessageContextXML",
			"LastModifiedDate",
			"LastModifiedByUid",
			"ProcessingError"
		};

		public override string[] Attributes
		{
			get { return attributes; }
		}

		//--------------------------------------------------------------------
		private static readonly string[] relations = new string[]
		{
			"HL7PartnerMessage",
			"HL7MessageErrorActionTypeObject"
		};

		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// No unique indexes or large properties are declared, so UniqueIndexes and LargeProperties
		/// return empty arrays.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]
		{
		};
		private static readonly string[] largeProperties = new string[]
		{
		};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Null, together with ClassMapColumn returning null: no class-map column selects a
		/// subtype.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		//--------------------------------------------------------------------
		public override bool IsView
		{
			get { return false; }
		}

		//--------------------------------------------------------------------
		public override bool IsUDFView
		{
			get { return false; }
		}

		//--------------------------------------------------------------------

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

		//--------------------------------------------------------------------
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		//--------------------------------------------------------------------
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any index name, since UniqueIndexes is empty.
			return null; // No Unique Indexes defined.
		}

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// Two relations keyed by name. HL7PartnerMessage links the parent's HL7PartnerMessageUid
		/// to the same column here. HL7MessageErrorActionTypeObject links this table's key to
		/// HL7MessageError.ActionTypeObjectUid, with cascading delete. The keys must match the
		/// relations array and the names the entity constructor looks up.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary rels = new System.Collections.Hashtable(2);
			rels.Add("HL7PartnerMessage", new RelationInfo(Factory, typeof(HL7PartnerMessage), typeof(HL7ActionTypeObject), "HL7PartnerMessageUid", "HL7PartnerMessageUid"));
			rels.Add("HL7MessageErrorActionTypeObject", new RelationInfo(Factory, typeof(HL7ActionTypeObject), typeof(HL7MessageError), "HL7ActionTypeObjectUid", "ActionTypeObjectUid", Rule.None, Rule.Cascade));			return rels;
		}

		//--------------------------------------------------------------------
		public override IPkInitializer GetPkInitializer()
		{
			// New keys are Guids, produced by NewGuidPkInitializer.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Only HL7ActionTypeObjectUid is marked unique and used as the primary key.
		/// DataColumn.AllowDBNull already defaults to true, so the columns IsRequired lists are not
		/// enforced as non-null by this DataTable schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("HL7ActionTypeObjectUid", typeof (Guid));
			dc.Unique = true;
			dc = table.Columns.Add("HL7PartnerMessageUid", typeof (Guid));
			dc = table.Columns.Add("ActionType", typeof (string));
			dc = table.Columns.Add("ObjectType", typeof (string));
			dc = table.Columns.Add("ObjectUid", typeof (Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("MessageContextXML", typeof (string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof (DateTime));
			dc = table.Columns.Add("LastModifiedByUid", typeof (Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ProcessingError", typeof (bool));
			table.PrimaryKey = new DataColumn[] {table.Columns["HL7ActionTypeObjectUid"]};
		}

		/// <summary>
		/// Each DataRelation is added only if it is not already in the DataSet and the other table
		/// is already present. If HL7PartnerMessage or HL7MessageError is added to the DataSet
		/// later, this method adds nothing for it.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
		DataRelation dr;
			if (table.DataSet.Relations["HL7PartnerMessage*HL7ActionTypeObject.HL7PartnerMessageUid"] == null && table.DataSet.Tables.Contains("HL7PartnerMessage")) {
				dr = table.DataSet.Relations.Add("HL7PartnerMessage*HL7ActionTypeObject.HL7PartnerMessageUid", table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], table.DataSet.Tables["HL7ActionTypeObject"].Columns["HL7PartnerMessageUid"]);
				// Rule.None means changing a parent key does not update these rows. Cascade
				// deletes the child rows in the DataSet when the parent row is deleted.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["HL7ActionTypeObject*HL7MessageError.ActionTypeObjectUid"] == null && table.DataSet.Tables.Contains("HL7MessageError")) {
				dr = table.DataSet.Relations.Add("HL7ActionTypeObject*HL7MessageError.ActionTypeObjectUid", table.DataSet.Tables["HL7ActionTypeObject"].Columns["HL7ActionTypeObjectUid"], table.DataSet.Tables["HL7MessageError"].Columns["ActionTypeObjectUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}

		/// <summary>
		/// Linear, case-sensitive comparison against the nine column names; relation names return
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Six required columns; ObjectUid, MessageContextXML, LastModifiedByUid and any unknown
		/// name return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
					return true;
				case "HL7PartnerMessageUid":
					return true;
				case "ActionType":
					return true;
				case "ObjectType":
					return true;
				case "LastModifiedDate":
					return true;
				case "ProcessingError":
					return true;
			}
			return false;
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
		/// Only the two string columns have a size limit of 50; every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ActionType":
					return 50;
				case "ObjectType":
					return 50;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is marked Utc, matching the UTC storage in its property setter.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Database type names for the nine columns. Unlike GetPropertyType, any other name throws
		/// instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
					return "UNIQUEIDENTIFIER";
				case "HL7PartnerMessageUid":
					return "UNIQUEIDENTIFIER";
				case "ActionType":
					return "VARCHAR";
				case "ObjectType":
					return "VARCHAR";
				case "ObjectUid":
					return "UNIQUEIDENTIFIER";
				case "MessageContextXML":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "ProcessingError":
					return "BIT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
					return typeof(Guid);
				case "HL7PartnerMessageUid":
					return typeof(Guid);
				case "ActionType":
					return typeof(string);
				case "ObjectType":
					return typeof(string);
				case "ObjectUid":
					return typeof(Guid);
				case "MessageContextXML":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "ProcessingError":
					return typeof(bool);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the foreign key column maps to a relation. The arguments match the
		/// HL7PartnerMessage entry in GetRelationInfos, but a new RelationInfo is built on each
		/// call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "HL7PartnerMessageUid":
					return new RelationInfo(Factory, typeof(HL7PartnerMessage), typeof(HL7ActionTypeObject), "HL7PartnerMessageUid", "HL7PartnerMessageUid");
			}
			return null;
		} //GetPropertyRelationInfo
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for any property name passed.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}

}
