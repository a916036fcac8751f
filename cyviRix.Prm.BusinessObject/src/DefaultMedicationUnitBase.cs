/*
 * Maps rows of the DefaultMedicationUnit table onto a typed entity, a relation collection, a
 * factory and a map that describes the table to the framework. The entity's constructor fills
 * defaults into new rows and registers the MedicationUnit relation. Its typed properties read and
 * write row columns through GetRowValue and SetRowValue, keeping LastModifiedDate in UTC in the
 * row and returning it in local time. GetProperty and SetProperty route name-based access through
 * those properties, turning DBNull into null and back. The factory wraps single Guid keys and
 * qualifier strings before delegating to its base. The map supplies the column names, relation
 * info and DataTable schema that the entity's string column names must match.
 */
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	#region DefaultMedicationUnit

	/// <summary>
	/// This object represents the properties and methods of a DefaultMedicationUnit.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class DefaultMedicationUnitBase : Neo.Framework.EntityObject<DefaultMedicationUnit>
	{
		/// <summary>
		/// Runs the base constructor with the row and context, then fills defaults only on created
		/// objects, and always registers the MedicationUnit relation using the info the map builds
		/// in GetRelationInfos.
		/// </summary>
		public DefaultMedicationUnitBase(global::System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Rows for which IsCreated is false keep whatever the row holds, DBNull included; only
			// created objects get the defaults below.
			if (IsCreated)
			{
				// The defaults are written inside Context.EntityObjectLock's write-lock call keyed
				// by the table name. Each column is first checked for DBNull, so a value already
				// placed in the row is kept. medid and MedicationUnitUid get no default, so
				// IsComplete stays false on a new object until both are set.
				Context.EntityObjectLock.PerformUsingWriteLock(
					EntityMap.TableName, () =>
					{
						// set default values
						if(Row["DefaultMedicationUnitUid"] == global::System.DBNull.Value)
							Row["DefaultMedicationUnitUid"] = global::System.Guid.NewGuid();
						// Inactive defaults to false and UserDefined to 1. The cast to short makes
						// the stored value match the short column type declared in
						// WriteBasicSchema.
						if(Row["Inactive"] == global::System.DBNull.Value)
							Row["Inactive"] = false;
						if(Row["UserDefined"] == global::System.DBNull.Value)
							Row["UserDefined"] = (short)1;
						// The default is UtcNow, which matches the getter converting from UTC to
						// local and the setter converting back to UTC.
						if(Row["LastModifiedDate"] == global::System.DBNull.Value)
							Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
					});
			}

			// Add relation properties
			AddRelation("MedicationUnit", this.EntityMap.GetRelationInfo("MedicationUnit"));
		}		
		#region Properties
		//---------------------------------------
		// Virtual properties (can be overridden)
		//---------------------------------------
		#region DefaultMedicationUnitUid (column)
		public virtual global::System.Guid DefaultMedicationUnitUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("DefaultMedicationUnitUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("DefaultMedicationUnitUid", value, true);
			}
		}
		#endregion DefaultMedicationUnitUid

		#region medid (column)
		/// <summary>
		/// medid has no constructor default and IsRequired reports it as required. SetProperty with
		/// a null value writes DBNull to this column directly instead of going through this setter.
		/// </summary>
		public virtual int medid
		{
			get
			{
				return GetRowValue<int>("medid", true);
			}
			set
			{
				SetRowValue<int>("medid", value, true);
			}
		}
		#endregion medid

		#region MedicationUnitUid (column)
		public virtual global::System.Guid MedicationUnitUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("MedicationUnitUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("MedicationUnitUid", value, true);
			}
		}
		#endregion MedicationUnitUid

		#region Inactive (column)
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}
		#endregion Inactive

		#region UserDefined (column)
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}
		#endregion UserDefined

		#region LastModifiedByUid (column)
		/// <summary>
		/// LastModifiedByUid is the only column that IsRequired reports as optional and that
		/// IsComplete ignores, and WriteBasicSchema explicitly marks it AllowDBNull.
		/// </summary>
		public virtual global::System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("LastModifiedByUid", value, false);
			}
		}
		#endregion LastModifiedByUid

		#region LastModifiedDate (column)
		public virtual global::System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is passed through unshifted, so an unset date stays MinValue.
				// Any other value is converted to local time; for example, a stored 12:00 read on
				// a machine at UTC+2 returns 14:00.
				global::System.DateTime dateTime = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
				return dateTime == global::System.DateTime.MinValue ? dateTime : dateTime.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType from DateTime to DateTime returns the same value. MinValue is
				// kept as is. Otherwise ToUniversalTime treats a Local or Unspecified kind as
				// local time, so 14:00 at UTC+2 is stored as 12:00, while a value already of Utc
				// kind is stored unchanged.
				global::System.DateTime dateTime = (global::System.DateTime)System.Convert.ChangeType(value, typeof(global::System.DateTime));
				SetRowValue<global::System.DateTime>("LastModifiedDate", dateTime == global::System.DateTime.MinValue ? dateTime : dateTime.ToUniversalTime(), true);
			}
		}
		#endregion LastModifiedDate

		#region MedicationUnit (relation)
		public virtual cyviRix.Prm.BusinessObject.ListMedicationUnit MedicationUnit
		{
			get
			{
				// Only the read of MedicationUnitUid happens inside the read-lock call. The
				// GetRelatedObject lookup runs after that call returns. A DBNull key yields null
				// without any lookup.
				object relatedColumnValue = Context.EntityObjectLock.PerformUsingReadLock(
					EntityMap.TableName, () =>
					Row["MedicationUnitUid"]);
				if (relatedColumnValue != global::System.DBNull.Value)
					return (ListMedicationUnit)GetRelatedObject("ListMedicationUnit", relatedColumnValue);
				else
					return null;
			}
			set
			{
				// Both relation properties use the same SetRelatedObject call on
				// MedicationUnitUid, so setting either one changes the key that both getters read.
				SetRelatedObject(value, "MedicationUnitUid", "MedicationUnitUid");
			}
		}
		#endregion MedicationUnit

		#region MedicationUnitPreferred (relation)
		public virtual cyviRix.Prm.BusinessObject.ListMedicationUnit MedicationUnitPreferred
		{
			get
			{
				// Unlike MedicationUnit, this lookup goes straight to the context table with
				// LoadRules.Preferred, and the whole lookup is held under the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(
					EntityMap.TableName, () =>
					{
						// The key is read inside the same lambda as the lookup, so the DBNull
						// check and GetObjectFromTable use one read of the column.
						object value = Row["MedicationUnitUid"];
						if (value != global::System.DBNull.Value)
							return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListMedicationUnit>(value, global::Neo.Core.ObjectContext.LoadRules.Preferred);
						else
							return null;
					});
			}
			set
			{
				SetRelatedObject(value, "MedicationUnitUid", "MedicationUnitUid");
			}
		}
		#endregion MedicationUnitPreferred

		#endregion Properties

		#region Misc
		// return true if the named property value is null
		public override bool IsDBNullValue(string propName)
		{
			// The chained conditional compares propName against each column name in turn. Any
			// other name, including the relation name "MedicationUnit", yields false instead of
			// reaching the base class. For example, on a new object "LastModifiedByUid" yields
			// true, because the constructor gives it no default.
			return Context.EntityObjectLock.PerformUsingReadLock(
				EntityMap.TableName, () =>
				propName == "DefaultMedicationUnitUid" ? Row["DefaultMedicationUnitUid"] == global::System.DBNull.Value :					propName == "medid" ? Row["medid"] == global::System.DBNull.Value :					propName == "MedicationUnitUid" ? Row["MedicationUnitUid"] == global::System.DBNull.Value :					propName == "Inactive" ? Row["Inactive"] == global::System.DBNull.Value :					propName == "UserDefined" ? Row["UserDefined"] == global::System.DBNull.Value :					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == global::System.DBNull.Value :					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == global::System.DBNull.Value :					false										
				);
		}

		// returns true if all required properties are not-null
		public override bool IsComplete
		{
			get
			{
				// Five columns are checked; LastModifiedByUid and LastModifiedDate are not. On a
				// newly created object, medid and MedicationUnitUid are the only checked columns
				// without a constructor default, so those two decide the result.
				return				Row["DefaultMedicationUnitUid"] != global::System.DBNull.Value&&				Row["medid"] != global::System.DBNull.Value&&				Row["MedicationUnitUid"] != global::System.DBNull.Value&&				Row["Inactive"] != global::System.DBNull.Value&&				Row["UserDefined"] != global::System.DBNull.Value;			}
		}
		#endregion Misc

		#region Get/Set zorm
		// return value of an property by name
		public override object GetProperty(string propName)
		{
			// Guid columns are returned through their typed getters. The other columns check the
			// row for DBNull first and return null instead of calling the getter. "MedicationUnit"
			// returns the related object, while "MedicationUnitPreferred" and any unknown name
			// fall through to the base class.
			switch(propName)
			{
				case "DefaultMedicationUnitUid":
					return DefaultMedicationUnitUid; 
				case "medid":
					return Row["medid"] == global::System.DBNull.Value ? null : (object)medid; 
				case "MedicationUnitUid":
					return MedicationUnitUid; 
				case "Inactive":
					return Row["Inactive"] == global::System.DBNull.Value ? null : (object)Inactive; 
				case "UserDefined":
					return Row["UserDefined"] == global::System.DBNull.Value ? null : (object)UserDefined; 
				case "LastModifiedByUid":
					return LastModifiedByUid; 
				case "LastModifiedDate":
					// A non-null date comes back through the getter, so it is in local time rather
					// than the UTC value held in the row.
					return Row["LastModifiedDate"] == global::System.DBNull.Value ? null : (object)LastModifiedDate; 
				case "MedicationUnit":
					return MedicationUnit; 
				default:
					return base.GetProperty(propName);
			}
		}


		// set value of a property by name
		public override void SetProperty(string propName, object value)
		{
			// Each case converts the value with Convert.ChangeType and assigns it through the
			// typed setter. For Guid columns, null becomes Guid.Empty through the ?? operator. A
			// value that is not already a Guid, such as a string, makes ChangeType throw instead
			// of being parsed.
			switch(propName)
			{
				case "DefaultMedicationUnitUid":
					DefaultMedicationUnitUid = (global::System.Guid)System.Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
					break;
				case "medid":
					// Null writes DBNull straight into the row under the write lock, bypassing the
					// medid setter. A non-null value is converted: the string "5" becomes 5, while
					// a long outside the int range makes ChangeType throw OverflowException.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(
							EntityMap.TableName, () =>
							Row["medid"] = global::System.DBNull.Value);
					else
						medid = (int)System.Convert.ChangeType(value, typeof(int));
					break;
				case "MedicationUnitUid":
					MedicationUnitUid = (global::System.Guid)System.Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
					break;
				case "Inactive":
					// Null clears the column to DBNull. Otherwise ChangeType converts the value,
					// so the int 1 and the string "True" both become true.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(
							EntityMap.TableName, () =>
							Row["Inactive"] = global::System.DBNull.Value);
					else
						Inactive = (bool)System.Convert.ChangeType(value, typeof(bool));
					break;
				case "UserDefined":
					// A value of 300 converts and is stored, while 40000 exceeds the short range
					// and throws OverflowException. Note that GetPropertyTypeName reports this
					// column as TINYINT with precision 3.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(
							EntityMap.TableName, () =>
							Row["UserDefined"] = global::System.DBNull.Value);
					else
						UserDefined = (short)System.Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (global::System.Guid)System.Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
					break;
				case "LastModifiedDate":
					// Null writes DBNull directly. A non-null value goes through the
					// LastModifiedDate setter, so it is converted to UTC before storage.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(
							EntityMap.TableName, () =>
							Row["LastModifiedDate"] = global::System.DBNull.Value);
					else
						LastModifiedDate = (global::System.DateTime)System.Convert.ChangeType(value, typeof(global::System.DateTime));
					break;
				default:
					// Relation names and any other names not listed above are handled by the base
					// class.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion Get/Set zorm
	}
	#endregion DefaultMedicationUnit

	#region DefaultMedicationUnitRelation
	/// <summary>
	/// Object that represents a set of relations
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class DefaultMedicationUnitRelation : Neo.Framework.ObjectRelationBase<DefaultMedicationUnit>
	{
		/// <summary>
		/// Passes the owning entity and relation name to the base class unchanged.
		/// </summary>
		public DefaultMedicationUnitRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Also passes the update and delete rules through to the base class.
		/// </summary>
		public DefaultMedicationUnitRelation(Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a subset of related objects that can be grouped and filtered independently, with elements that are read-only.
		/// </summary>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<DefaultMedicationUnit> GetReadOnlyList()
		{
			// A new empty list is created through EntityMapFactory on every call. The base class
			// then fills it and marks it read-only, so separate calls never share a list.
			Neo.Core.IEntityObjectList<DefaultMedicationUnit> retValue = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<DefaultMedicationUnit>();
			CopyToListAndMakeReadOnly(retValue);
			return retValue;
		}

		/// <summary>
		/// Returns a subset of related objects that can be grouped and filtered independently, sorted according to a list of properties.
		/// </summary>
		/// <param name="propName">Property to sort by</param>
		/// <param name="dir">Sort direction</param>
		/// <returns>Returns the sorted list.</returns>
		public Neo.Core.IEntityObjectList<DefaultMedicationUnit> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// A new list is built on each call and handed to the base class, which fills and sorts
			// it by the single property and direction.
			Neo.Core.IEntityObjectList<DefaultMedicationUnit> retval = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<DefaultMedicationUnit>();
			CopyToListAndSort(retval, propName, dir);
			return retval;
		}

		/// <summary>
		/// Returns a subset of related objects that can be grouped and filtered independently, sorted according to a list of properties.
		/// </summary>
		/// <param name="propertyNames">List of properties to sort by.</param>
		/// <param name="dir">Direction for each property in the list. The length of each list should match perfectly.</param>
		/// <returns>Returns the sorted list.</returns>
		public Neo.Core.IEntityObjectList<DefaultMedicationUnit> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// All property names are passed together with one SortDirection value.
			Neo.Core.IEntityObjectList<DefaultMedicationUnit> retval = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<DefaultMedicationUnit>();
			CopyToListAndSort(retval, propertyNames, dir);
			return retval;
		}

		/// <summary>
		/// Returns a subset of related objects that can be grouped and filtered independently, sorted using a custom comparer.
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns>Returns the sorted list.</returns>
		public Neo.Core.IEntityObjectList<DefaultMedicationUnit> GetSortedList(global::System.Collections.IComparer comparer)
		{
			// The ordering comes entirely from the supplied IComparer.
			Neo.Core.IEntityObjectList<DefaultMedicationUnit> retval = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<DefaultMedicationUnit>();
			CopyToListAndSort(retval, comparer);
			return retval;
		}

		/// <summary>
		/// Returns a list of DefaultMedicationUnit objects according to the supplied filter. Only supports a single search clause, no support for boolean operators.
		/// </summary>
		/// <param name="qualifierFormat"> The filter to apply to the related objects.</param>
		/// <param name="parameters">parameters to insert into the qualifierFormat string.</param>
		/// <returns>A list of filtered related objects.</returns>
		public new Neo.Core.IEntityObjectList<DefaultMedicationUnit> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find and casts its result to the typed list. The cast throws
			// InvalidCastException if the base returns a list of another type.
			return (Neo.Core.IEntityObjectList<DefaultMedicationUnit>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion DefaultMedicationUnitRelation

	#region DefaultMedicationUnitFactory

	/// <summary>
	/// This class provides all Find and create object operations for DefaultMedicationUnit. 
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class DefaultMedicationUnitFactory : Neo.Framework.ObjectFactoryTable<DefaultMedicationUnit>
	{
		/// <summary>
		/// Passes the context to the base factory.
		/// </summary>
		public DefaultMedicationUnitFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}
		#region Create record
		/// <summary>
		/// Create a new DefaultMedicationUnit record and return a fully populated Data Object.
		/// </summary>
		public DefaultMedicationUnit CreateObject(global::System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array, matching the single column in the map's
			// PrimaryKeyColumns.
			object[] parameters = { pkvalue };
			return base.CreateObject(parameters);
		}
		#endregion Create record

		#region Replace Object
		//--- return a clone of the underlying data object with properties reset to their default value.
		public DefaultMedicationUnit ReplaceObject(global::System.Guid arg0)
		{
			// Delegates to base.ReloadObject with the key wrapped the same way as in CreateObject.
			object[] parameters = { arg0 };
			return base.ReloadObject(parameters);
		}
		#endregion Replace Object

		#region FindObject methods
		/// <summary>
		/// Returns a reference to a DefaultMedicationUnit object if search on primary key is found.
		/// </summary>
		public new DefaultMedicationUnit FindObject(global::System.Guid arg0)
		{
			// Wraps the Guid in a one-element array for the base lookup by primary key.
			object[] parameters = { arg0 };
			return base.FindObject(parameters);
		}
		#endregion FindObject methods

		#region FindObjects
		#region Find by Qualifier (Core method)
		/// <summary>
		/// Returns a list of DefaultMedicationUnit objects according to the supplied filter. 
		/// </summary>
		/// <param name="q">The filter to apply, or null to return all objects</param>
		/// <returns>A list of filtered objects.</returns>
		new public Neo.Core.IEntityObjectList<DefaultMedicationUnit> Find(Neo.Core.Qualifier q)
		{
		 	// Passes the qualifier straight to the base Find; the string overload below also ends
		 	// up here.
		 	Neo.Core.IEntityObjectList<DefaultMedicationUnit> l = base.Find(q);
		 	return l;
		}
		#endregion Find by Qualifier (Core method)

		#region Find by Qualifier helper methods
		/// <summary>
		/// Returns a list of DefaultMedicationUnit objects according to the supplied filter. Only supports a single search clause, no support for boolean operators.
		/// </summary>
		/// <param name="qualifierFormat"> The filter to apply, or null to return all objects</param>
		/// <returns>A list of filtered objects.</returns>
		new public Neo.Core.IEntityObjectList<DefaultMedicationUnit> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format combines the format string and parameters into one Qualifier, then
			// the typed Find(Qualifier) overload runs it.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		#endregion Find by Qualifier helper methods

		#region Stored Procedure
		new public Neo.Core.IEntityObjectList<DefaultMedicationUnit> FetchEntityList(string sSPName, params object[] args)
		{
			// Passes the procedure name and arguments to FindStoredProcedure and casts the result
			// to the typed list.
			return (Neo.Core.IEntityObjectList<DefaultMedicationUnit>)FindStoredProcedure(sSPName, args);
		}
		#endregion Find by Stored Procedure

		#region Find All
		new public Neo.Core.IEntityObjectList<DefaultMedicationUnit> FindAllObjects()
		{
			// Casts the base result to the typed list; the cast throws if the base returns a
			// different list type.
			return (Neo.Core.IEntityObjectList<DefaultMedicationUnit>)base.FindAllObjects();
		}
		#endregion Find All
		#endregion FindObjects
		#region ReplaceObjects
		public Neo.Core.IEntityObjectList<DefaultMedicationUnit> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes to Context.ReplaceEntityList directly instead of through the factory base.
			return (Neo.Core.IEntityObjectList<DefaultMedicationUnit>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion ReplaceObjects
		#region FindObjectsWithLimit
		/// <summary>
		/// Returns a list of DefaultMedicationUnit objects according to the supplied limit and filter. Only supports a single search clause, no support for boolean operators.
		/// </summary>
		/// <param name="qualifierFormat">The filter to apply</param>
		/// <returns>A list of filtered objects.</returns>
		public Neo.Core.IEntityObjectList<DefaultMedicationUnit> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier as the string Find does, then calls the inherited
			// FindWithLimit(int, Qualifier) overload and casts its result.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<DefaultMedicationUnit>)this.FindWithLimit(limit, q);
		}
		#endregion FindObjectsWithLimit
	}
	#endregion DefaultMedicationUnitFactory

    #region DefaultMedicationUnitMap
	/// <summary>
	/// This object represents an object map for the DefaultMedicationUnit table.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class DefaultMedicationUnitMap : Neo.Framework.EntityMap
	{
		#region CreateEntityList implementation
		/// <summary>
		/// A null input returns an empty typed list rather than null; otherwise every element of
		/// the input is added in order.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<DefaultMedicationUnit> retList = new Neo.Framework.EntityObjectList<DefaultMedicationUnit>();
			if (list != null)
				retList.AddRange(list);
			return retList;
		}
		#endregion CreateEntityList implementation
		#region Map information (convert to abstract properties)
		public override global::System.Type ObjectType
		{
			get 
			{
				return typeof(DefaultMedicationUnit); 
			}
		}
		public override global::System.Type ObjectTypeList
		{
			get 
			{
				return typeof(Neo.Framework.EntityObjectList<DefaultMedicationUnit>); 
			}
		}
		/// <summary>
		/// This name is also the key the entity passes to EntityObjectLock, and the child table
		/// name that WriteRelations looks up in the DataSet.
		/// </summary>
		public override string TableName
		{
			get 
			{
				return "DefaultMedicationUnit"; 
			}
		}

		/// <summary>
		/// A single-column key, which is why the factory methods wrap exactly one Guid. The same
		/// array instance is returned on every call and shared by all map instances.
		/// </summary>
		private static readonly string[] pkcolumns = { "DefaultMedicationUnitUid" };
		public override string[] PrimaryKeyColumns
		{
			get 
			{
				return pkcolumns; 
			}
		}

		/// <summary>
		/// The column names, in schema order. HasColumn scans this array, and every string here
		/// must match the names used by the entity's Row indexers.
		/// </summary>
		private static readonly string[] columns = { "DefaultMedicationUnitUid", "medid", "MedicationUnitUid", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Columns
		{
			get 
			{
				return columns; 
			}
		}

		/// <summary>
		/// Holds the same seven names as columns, as a separate array.
		/// </summary>
		private static readonly string[] attributes = { "DefaultMedicationUnitUid", "medid", "MedicationUnitUid", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

		public override string[] Attributes
		{
			get 
			{
				return attributes;
			}
		}

		/// <summary>
		/// The one relation name, matching the key in GetRelationInfos and the name passed to
		/// AddRelation in the entity constructor.
		/// </summary>
		private static readonly string[] relations = { "MedicationUnit" };

		public override string[] Relations
		{
			get 
			{
				return relations;
			}
		}

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = { };

		public override string[] LargeProperties
		{
			get 
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Null, together with ClassMapColumn returning null.
		/// </summary>
		private static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;
		public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps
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

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = {  };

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

		/// <summary>
		/// One empty StringDictionary shared by every map instance through this static field.
		/// </summary>
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();

		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		#endregion Map information

		#region Relation Information
		/// <summary>
		/// Builds a single entry keyed by the relation name. ListMedicationUnit is the parent type
		/// and DefaultMedicationUnit the child, both joined on MedicationUnitUid.
		/// </summary>
		protected override global::System.Collections.IDictionary GetRelationInfos()
		{
			global::System.Collections.IDictionary dict = new global::System.Collections.Hashtable(1);
			dict.Add("MedicationUnit", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListMedicationUnit), typeof(cyviRix.Prm.BusinessObject.DefaultMedicationUnit), "MedicationUnitUid", "MedicationUnitUid"));
			return dict;
		}
		#endregion Relation Information

		#region Insert (abstract method)
		/// <summary>
		/// A new initializer is returned on each call. Separately, the entity constructor also
		/// writes a new Guid when the key column is DBNull.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		#endregion Insert

		#region Schema (abstract method)

		// Method for inserting columns in table schema
		protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
			// DataColumn.AllowDBNull defaults to true, so every column except the key accepts
			// DBNull in the DataTable. That is why the entity fills defaults and IsComplete checks
			// for DBNull. Assigning PrimaryKey makes the key column unique and non-null.
			global::System.Data.DataColumn col;

			col = table.Columns.Add("DefaultMedicationUnitUid", typeof(global::System.Guid));
			col.Unique = true;
			col = table.Columns.Add("medid", typeof(int));
			col = table.Columns.Add("MedicationUnitUid", typeof(global::System.Guid));
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));

			// primary key constraint
			table.PrimaryKey = new global::System.Data.DataColumn[] {
				table.Columns["DefaultMedicationUnitUid"]
			};
		}

		// Method for inserting relations in table schema
		protected override void WriteRelations(global::System.Data.DataTable table)
		{
			// The relation is added only if a relation with this name is not yet in the DataSet
			// and the ListMedicationUnit table is already present. If that table is added later,
			// this call adds nothing. The child columns are looked up by the table name
			// "DefaultMedicationUnit", not through the table parameter.
			global::System.Data.DataRelation rel;
			if (table.DataSet.Relations["ListMedicationUnit*DefaultMedicationUnit.MedicationUnitUid"] == null
				&& table.DataSet.Tables.Contains("ListMedicationUnit"))
			{
				// This Add overload creates constraints, which gives the relation a
				// ChildKeyConstraint. Rule.None means changing or deleting a parent key neither
				// updates nor removes the matching child rows.
				rel = table.DataSet.Relations.Add("ListMedicationUnit*DefaultMedicationUnit.MedicationUnitUid"					, table.DataSet.Tables["ListMedicationUnit"].Columns["MedicationUnitUid"]					, table.DataSet.Tables["DefaultMedicationUnit"].Columns["MedicationUnitUid"]);
				rel.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
		}
		#endregion Schema information

		#region Column Information (convert to enumrator)
		/// <summary>
		/// A case-sensitive linear scan of columns. Relation names such as "MedicationUnit" return
		/// false. The static initializer means columns is never null here.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			if (columns != null)
			{
				foreach (string column in columns)
				{
					if (column == propName)
						return true;
				}
				return false;
			}
			return false;
		}

		/// <summary>
		/// Six columns are required. LastModifiedByUid, relation names and unknown names return
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{	
				case "DefaultMedicationUnitUid":
					return true;

				case "medid":
					return true;

				case "MedicationUnitUid":
					return true;

				case "Inactive":
					return true;

				case "UserDefined":
					return true;

				case "LastModifiedDate":
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Reports no property as hidden and no property as large, for any name.
		/// </summary>
		public override bool IsHidden(string propName)
		{return false;}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Both switches contain only a default branch, so every name, known or not, yields -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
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

		/// <summary>
		/// Only medid (10) and UserDefined (3) have a precision; every other name, including
		/// unknown ones, yields -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "medid":
					return 10;

				case "UserDefined":
					return 3;

				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked Utc, matching the UTC conversion in its setter and the
		/// local conversion in its getter.
		/// </summary>
		public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior (string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return global::Neo.Core.DateTimeBehavior.Utc;

				default:
					return global::Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// These are database type names, which are separate from the CLR types in GetPropertyType;
		/// for example, UserDefined is TINYINT here but short there. An unknown name throws
		/// ApplicationException instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "DefaultMedicationUnitUid":
					return "UNIQUEIDENTIFIER";

				case "medid":
					return "INTEGER";

				case "MedicationUnitUid":
					return "UNIQUEIDENTIFIER";

				case "Inactive":
					return "BIT";

				case "UserDefined":
					return "TINYINT";

				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";

				case "LastModifiedDate":
					return "DATETIME";

				default:
					throw new global::System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// An unknown name is passed to the base class instead of throwing.
		/// </summary>
		public override global::System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "DefaultMedicationUnitUid":
					return typeof(global::System.Guid);
				case "medid":
					return typeof(int);
				case "MedicationUnitUid":
					return typeof(global::System.Guid);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(global::System.Guid);
				case "LastModifiedDate":
					return typeof(global::System.DateTime);

				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// This is keyed by the column name MedicationUnitUid, not the relation name. It builds a
		/// new RelationInfo on each call, with the same arguments as the GetRelationInfos entry.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "MedicationUnitUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListMedicationUnit), typeof(cyviRix.Prm.BusinessObject.DefaultMedicationUnit), "MedicationUnitUid", "MedicationUnitUid"); 
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, since the switch-free body has no case for
		/// any property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new global::System.ApplicationException("Unable to find property " + propName);
		}

		#endregion Column Information
	}
	#endregion DefaultMedicationUnitMap
}
#pragma warning restore 1591
