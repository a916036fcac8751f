/*
 * Wraps each row of the ViewIntegrationPartnerProvider data table as a typed entity for the Neo
 * object framework. The entity base class reads and writes the row's nine columns by name. It also
 * answers by-name get, set and null checks, taking the object context's per-table lock for the
 * null check and for null writes. The relation and factory classes build typed lists of these
 * entities from a relation, a qualifier, a stored procedure or the composite key
 * IntegrationPartnerUid, ProviderUid and Identifier. The map class holds the static schema the
 * others rely on: the column list, the key, required columns, SQL type names and sizes, and the
 * DataTable layout.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject 
{

	[ExcludeFromCodeCoverage]
	public class ViewIntegrationPartnerProviderBase : EntityObject<ViewIntegrationPartnerProvider>
	{
  		/// <summary>
  		/// Wraps an existing DataRow from the given context. Every accessor below addresses that
  		/// row by column name, so the row must carry the columns that the map's WriteBasicSchema
  		/// adds. The IsCreated branch has an empty body, so new rows get no defaults here.
  		/// </summary>
  		public ViewIntegrationPartnerProviderBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (!IsCreated)
			{
			}
		}


		public virtual System.Guid ViewIntegrationPartnerProviderUid
		{
			get { return GetRowValue<System.Guid>("ViewIntegrationPartnerProviderUid", false); }
			set	{ SetRowValue<System.Guid>("ViewIntegrationPartnerProviderUid", value, false); }
		}

		public virtual System.Guid RelProviderIntegrationPartnerUid
		{
			get { return GetRowValue<System.Guid>("RelProviderIntegrationPartnerUid", false); }
			set	{ SetRowValue<System.Guid>("RelProviderIntegrationPartnerUid", value, true); }
		}

		/// <summary>
		/// IntegrationPartnerUid is the first of the three primary-key columns in the map's
		/// pkcolumns, after which come ProviderUid and Identifier. Changing it therefore changes
		/// the row's key.
		/// </summary>
		public virtual System.Guid IntegrationPartnerUid
		{
			get { return GetRowValue<System.Guid>("IntegrationPartnerUid", false); }
			set	{ SetRowValue<System.Guid>("IntegrationPartnerUid", value, true); }
		}

		public virtual System.Guid ProviderUid
		{
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
			set	{ SetRowValue<System.Guid>("ProviderUid", value, true); }
		}

		/// <summary>
		/// Identifier is the third key column but is still nullable. WriteBasicSchema re-allows
		/// DBNull on it after the key is set.
		/// </summary>
		public virtual System.String Identifier
		{
			get { return GetRowValue<System.String>("Identifier", false); }
			set { SetRowValue<System.String>("Identifier", value, false); }
		}

		public virtual System.String IntegrationPartnerName
		{
			get { return GetRowValue<System.String>("IntegrationPartnerName", true); }
			set { SetRowValue<System.String>("IntegrationPartnerName", value, true); }
		}

		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", false); }
			set { SetRowValue<System.String>("Name", value, false); }
		}

		public virtual System.String ServiceSiteName
		{
			get { return GetRowValue<System.String>("ServiceSiteName", false); }
			set { SetRowValue<System.String>("ServiceSiteName", value, false); }
		}

		/// <summary>
		/// The column is required by IsRequired and IsComplete. GetProperty still checks it for
		/// DBNull before calling this getter and returns null in that case.
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		// Instance Methods
		public override bool IsDBNullValue(String propName)
		{
			// Runs under the context's read lock for this table, keyed by the map's TableName.
			// Each known name compares its own column with DBNull.Value. The chain ends in an &&
			// rather than a throw, so an unknown name returns false. Example: "Name" on a row
			// whose Name is DBNull returns true, and "Foo" returns false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				return (propName == "ViewIntegrationPartnerProviderUid" ? Row["ViewIntegrationPartnerProviderUid"] == DBNull.Value : 
					propName == "RelProviderIntegrationPartnerUid" ? Row["RelProviderIntegrationPartnerUid"] == DBNull.Value : 
					propName == "IntegrationPartnerUid" ? Row["IntegrationPartnerUid"] == DBNull.Value : 
					propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value : 
					propName == "Identifier" ? Row["Identifier"] == DBNull.Value : 
					propName == "IntegrationPartnerName" ? Row["IntegrationPartnerName"] == DBNull.Value : 
					propName == "Name" ? Row["Name"] == DBNull.Value : 
					propName == "ServiceSiteName" ? Row["ServiceSiteName"] == DBNull.Value : 
					propName == "Inactive" && Row["Inactive"] == DBNull.Value );
			});
		}

		public override bool IsComplete
		{
			get
			{
// True only when all five columns that the map's IsRequired marks as required hold a value. The
// optional columns ViewIntegrationPartnerProviderUid, Identifier, Name and ServiceSiteName are not
// checked, so a row with only those empty still counts as complete.
return !(Row["RelProviderIntegrationPartnerUid"] == DBNull.Value || Row["IntegrationPartnerUid"] == DBNull.Value || Row["ProviderUid"] == DBNull.Value || Row["IntegrationPartnerName"] == DBNull.Value || Row["Inactive"] == DBNull.Value );
			}
		}

		/// <summary>
		/// Returns a property boxed as object by name. Nullable-looking columns are checked against
		/// DBNull first and yield null, so callers never reach the typed getter for an empty cell.
		/// The four GUID columns go straight to their typed getters. Unknown names go to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ViewIntegrationPartnerProviderUid" :
					return ViewIntegrationPartnerProviderUid;
				case "RelProviderIntegrationPartnerUid" :
					return RelProviderIntegrationPartnerUid;
				case "IntegrationPartnerUid" :
					return IntegrationPartnerUid;
				case "ProviderUid" :
					return ProviderUid;
				case "Identifier" :
					return (Row["Identifier"] == DBNull.Value ? null : Identifier);
				case "IntegrationPartnerName" :
					return (Row["IntegrationPartnerName"] == DBNull.Value ? null : IntegrationPartnerName);
				case "Name" :
					return (Row["Name"] == DBNull.Value ? null : Name);
				case "ServiceSiteName" :
					return (Row["ServiceSiteName"] == DBNull.Value ? null : ServiceSiteName);
				case "Inactive" :
					// The cast to bool? gives the conditional a type that both null and the
					// Boolean fit. The result is either null or a boxed bool.
					return (Row["Inactive"] == DBNull.Value ? null : (System.Boolean?) Inactive);
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets a property by name from an untyped value using Convert.ChangeType. Unknown names go
		/// to the base class. Each case returns right after its write, so only one column changes
		/// per call.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "ViewIntegrationPartnerProviderUid" :
					// For the GUID columns, null is replaced by Guid.Empty, so a null input stores
					// an empty GUID rather than DBNull. Convert.ChangeType returns a value that is
					// already a Guid unchanged. Strings and other types raise
					// InvalidCastException, because Guid has no IConvertible conversion.
					ViewIntegrationPartnerProviderUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "RelProviderIntegrationPartnerUid" :
					RelProviderIntegrationPartnerUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "IntegrationPartnerUid" :
					IntegrationPartnerUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "ProviderUid" :
					ProviderUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "Identifier" :
					// A null value writes DBNull.Value straight into the row under the table's
					// write lock, bypassing the typed setter. Any non-null value is converted to
					// string first. For example, the integer 42 is stored as "42".
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Identifier"] = DBNull.Value; });
					else Identifier = (System.String) Convert.ChangeType(value, typeof(System.String));
				return;
				case "IntegrationPartnerName" :
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["IntegrationPartnerName"] = DBNull.Value; });
					else IntegrationPartnerName = (System.String) Convert.ChangeType(value, typeof(System.String));
				return;
				case "Name" :
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; });
					else Name = (System.String) Convert.ChangeType(value, typeof(System.String));
				return;
				case "ServiceSiteName" :
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ServiceSiteName"] = DBNull.Value; });
					else ServiceSiteName = (System.String) Convert.ChangeType(value, typeof(System.String));
				return;
				case "Inactive" :
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; });
					else Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
	}

	/// <summary>
	/// Typed view of a named relation owned by an entity. Each list method asks the entity map
	/// factory for an empty typed list and lets the base class copy the related objects into it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewIntegrationPartnerProviderRelation : ObjectRelationBase<ViewIntegrationPartnerProvider>
	{
		public ViewIntegrationPartnerProviderRelation(IEntityObject eo, string aRelation):base(eo,aRelation)
		{
		}

		public ViewIntegrationPartnerProviderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a new list holding the related objects, which the base call then marks
		/// read-only. Changes to the relation afterwards do not go through this list.
		/// </summary>
		public IEntityObjectList<ViewIntegrationPartnerProvider> GetReadOnlyList()
		{
			IEntityObjectList<ViewIntegrationPartnerProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerProvider>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Copies the related objects and sorts them by one property name in the given direction.
		/// The overloads below sort by several names or by a custom IComparer instead.
		/// </summary>
		public IEntityObjectList<ViewIntegrationPartnerProvider> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewIntegrationPartnerProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerProvider>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewIntegrationPartnerProvider> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewIntegrationPartnerProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerProvider>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewIntegrationPartnerProvider> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewIntegrationPartnerProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerProvider>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find and only casts its untyped result to the typed list interface. The
		/// qualifier format and parameters pass through unchanged.
		/// </summary>
		public new IEntityObjectList<ViewIntegrationPartnerProvider> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewIntegrationPartnerProvider>) base.Find(qualifierFormat, parameters);
		}
	}
	/// <summary>
	/// Typed entry point for loading and creating these entities in one ObjectContext. Every method
	/// delegates to ObjectFactoryTable or the context and casts the result to the typed list or
	/// entity.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewIntegrationPartnerProviderFactory : ObjectFactoryTable<ViewIntegrationPartnerProvider>
	{

		public ViewIntegrationPartnerProviderFactory(ObjectContext context) : base (context)
		{
		}


		/// <summary>
		/// Wraps the single GUID in a one-element key array for the base CreateObject.
		/// </summary>
		public ViewIntegrationPartnerProvider CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Passes the three values to ReloadObject in pkcolumns order: IntegrationPartnerUid,
		/// ProviderUid, then Identifier. Swapping the arguments would address a different key.
		/// </summary>
		public ViewIntegrationPartnerProvider ReplaceObject(System.Guid arg0, System.Guid arg1, System.String arg2)
		{
			return base.ReloadObject(new object[] { arg0, arg1, arg2 });
		}

		/// <summary>
		/// Looks up by the same three-part key and in the same order as ReplaceObject, then casts
		/// the untyped result.
		/// </summary>
		public ViewIntegrationPartnerProvider FindObject(System.Guid arg0, System.Guid arg1, System.String arg2)
		{
			return (ViewIntegrationPartnerProvider) FindObject(new object[] {arg0, arg1, arg2});
		}

		public IEntityObjectList<ViewIntegrationPartnerProvider> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewIntegrationPartnerProvider> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format fills the format string with the parameters. The resulting
			// qualifier is then passed to the same base Find used by the overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewIntegrationPartnerProvider> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the stored procedure named by sSPName with args through the base
			// FindStoredProcedure. The result is cast to the typed list.
			return (IEntityObjectList<ViewIntegrationPartnerProvider>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewIntegrationPartnerProvider> FindAllObjects()
		{
			return (IEntityObjectList<ViewIntegrationPartnerProvider>) base.FindAllObjects();
		}

		public IEntityObjectList<ViewIntegrationPartnerProvider> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context.ReplaceEntityList rather than the base factory. The stored
			// procedure name and arguments are passed unchanged.
			return (IEntityObjectList<ViewIntegrationPartnerProvider>) Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ViewIntegrationPartnerProvider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Builds the qualifier as in Find, then lets the base cap the result at limit entries.
			return (IEntityObjectList<ViewIntegrationPartnerProvider>) base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Static schema for the entity: table name, columns, key, required columns, types and sizes.
	/// The entity, relation and factory classes read it through the framework.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewIntegrationPartnerProviderMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list rather than an exception. Otherwise every item is
			// added in the input's order.
			EntityObjectList<ViewIntegrationPartnerProvider> l = new EntityObjectList<ViewIntegrationPartnerProvider>();
			if (list != null) l.AddRange(list);
			return l;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewIntegrationPartnerProvider);}
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewIntegrationPartnerProvider>);}
		}

		public override string TableName
		{
			// This name is also the key for the context's read and write locks used by the entity
			// class.
			get { return "ViewIntegrationPartnerProvider";}
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns;}
		}

		public override string[] Columns
		{
			get { return columns;}
		}

		public override string[] Attributes
		{
			get { return attributes;}
		}

		public override string[] Relations
		{
			get { return relations;}
		}

		public override string[] LargeProperties
		{
			get { return largeProperties;}
		}
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
{
			get { return classMaps;}
		}

		public override bool IsView
		{
			get { return false;}
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false;}
		}

		public override bool CustomInsertCommand
		{
			get { return false;}
		}

		public override bool CustomDeleteCommand
		{
			get { return false;}
		}

		public override string DatabaseSuffix
		{
			get { return "";}
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			// No unique indexes are declared. GetUniqueIndexColumns below returns null for every
			// name.
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties;}
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Returns an empty table of relation infos, consistent with the empty relations array
			// and with GetPropertyRelationInfo returning null.
			System.Collections.IDictionary relInfos = new System.Collections.Hashtable(0);
			return relInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Adds the nine columns in the same order as the columns array, then sets the
			// three-column primary key.
			DataColumn column;
			// Add ViewIntegrationPartnerProviderUid column
			column = table.Columns.Add("ViewIntegrationPartnerProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Add RelProviderIntegrationPartnerUid column
			column = table.Columns.Add("RelProviderIntegrationPartnerUid", typeof(System.Guid));
			// Add IntegrationPartnerUid column
			column = table.Columns.Add("IntegrationPartnerUid", typeof(System.Guid));
			// Add ProviderUid column
			column = table.Columns.Add("ProviderUid", typeof(System.Guid));
			// Add Identifier column
			column = table.Columns.Add("Identifier", typeof(System.String));
			column.AllowDBNull = true;
			// Add IntegrationPartnerName column
			column = table.Columns.Add("IntegrationPartnerName", typeof(System.String));
			// Add Name column
			column = table.Columns.Add("Name", typeof(System.String));
			column.AllowDBNull = true;
			// Add ServiceSiteName column
			column = table.Columns.Add("ServiceSiteName", typeof(System.String));
			column.AllowDBNull = true;
			// Add Inactive column
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			// Setting DataTable.PrimaryKey makes every key column disallow DBNull, which undoes
			// the AllowDBNull set on Identifier above.
			table.PrimaryKey = new DataColumn[] {table.Columns["IntegrationPartnerUid"], table.Columns["ProviderUid"], table.Columns["Identifier"]};
			// Re-allows DBNull on Identifier after the key is set, so rows with an empty
			// Identifier can still be held in the table.
			table.Columns["Identifier"].AllowDBNull = true;
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of the nine column names. For example, "name" returns
			// false.
			foreach (string c in columns) { if (c == propName) return true; }
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// The same five columns that IsComplete checks. Every other name, including unknown
			// ones, is optional.
			switch(propName)
			{
				case "RelProviderIntegrationPartnerUid" :
					return true;
				case "IntegrationPartnerUid" :
					return true;
				case "ProviderUid" :
					return true;
				case "IntegrationPartnerName" :
					return true;
				case "Inactive" :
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
		public override int GetPropertyMaxSize(string propName)
		{
			// Identifier allows 255 characters, and IntegrationPartnerName and Name allow 250. All
			// other names, including ServiceSiteName and unknown names, return -1.
			switch(propName)
			{
				case "Identifier":
					return 255;
				case "IntegrationPartnerName":
					return 250;
				case "Name":
					return 250;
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
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}
		public override string GetPropertyTypeName(string propName)
		{
			// Maps each column to its SQL type name. Unlike GetPropertyType, which falls back to
			// the base class, an unknown name here throws ApplicationException.
			switch(propName)
			{
				case "ViewIntegrationPartnerProviderUid" :
					return "UNIQUEIDENTIFIER";
				case "RelProviderIntegrationPartnerUid" :
					return "UNIQUEIDENTIFIER";
				case "IntegrationPartnerUid" :
					return "UNIQUEIDENTIFIER";
				case "ProviderUid" :
					return "UNIQUEIDENTIFIER";
				case "Identifier" :
					return "VARCHAR";
				case "IntegrationPartnerName" :
					return "VARCHAR";
				case "Name" :
					return "VARCHAR";
				case "ServiceSiteName" :
					return "NVARCHAR";
				case "Inactive" :
					return "BIT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ViewIntegrationPartnerProviderUid" :
					return typeof(System.Guid);
				case "RelProviderIntegrationPartnerUid" :
					return typeof(System.Guid);
				case "IntegrationPartnerUid" :
					return typeof(System.Guid);
				case "ProviderUid" :
					return typeof(System.Guid);
				case "Identifier" :
					return typeof(System.String);
				case "IntegrationPartnerName" :
					return typeof(System.String);
				case "Name" :
					return typeof(System.String);
				case "ServiceSiteName" :
					return typeof(System.String);
				case "Inactive" :
					return typeof(System.Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, since no property declares an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Key column order; the factory's ReplaceObject and FindObject take their arguments in
		/// this same order.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"IntegrationPartnerUid", "ProviderUid", "Identifier"};
		/// <summary>
		/// The columns and attributes arrays list the same nine names in the same order as
		/// WriteBasicSchema and HasColumn.
		/// </summary>
		private static readonly string[] columns = new string[] {"ViewIntegrationPartnerProviderUid", "RelProviderIntegrationPartnerUid", "IntegrationPartnerUid", "ProviderUid", "Identifier", "IntegrationPartnerName", "Name", "ServiceSiteName", "Inactive"};
		private static readonly string[] attributes = new string[] {"ViewIntegrationPartnerProviderUid", "RelProviderIntegrationPartnerUid", "IntegrationPartnerUid", "ProviderUid", "Identifier", "IntegrationPartnerName", "Name", "ServiceSiteName", "Inactive"};
		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// There is no class mapping, which matches ClassMapColumn returning null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type>  classMaps = null;
	}

}
