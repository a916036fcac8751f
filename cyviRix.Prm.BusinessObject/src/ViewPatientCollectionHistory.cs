/*
 * Describes and loads records of collection-status changes drawn from a database view. The map
 * class gives the framework the view's name, its 17 columns with their CLR and SQL types,
 * nullability, sizes and Guid key, and builds the matching DataTable schema. The factory runs
 * lookups, qualifier queries and stored procedures through its ObjectContext and casts the results
 * to lists of the entity type. The relation class exposes a parent's related records as typed
 * read-only or sorted lists. Each entity object wraps one DataRow of that table together with its
 * context.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relation object for BusinessObject <see cref="ViewPatientCollectionHistory"/>.
	/// Represents parents and childs of this object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ViewPatientCollectionHistoryRelation : ObjectRelationBase<ViewPatientCollectionHistory>
	{
		/// <summary>
		/// Passes the owning entity and the relation name to the base, which resolves the related
		/// records.
		/// </summary>
		public ViewPatientCollectionHistoryRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation) 		{} 
		/// <summary>
		/// Same as above, but also passes System.Data.Rule values that the base applies when the
		/// parent key is updated or deleted.
		/// </summary>
		public ViewPatientCollectionHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule) 
		{}

		/// <summary>
		/// Returns a read-only list of all objects in this relation
		/// </summary>
		public new IEntityObjectList<ViewPatientCollectionHistory> GetReadOnlyList()
		{
			// Creates an empty strongly typed list through the context's entity map factory; the
			// base then copies the relation's members into it and marks it read-only.
			IEntityObjectList<ViewPatientCollectionHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCollectionHistory>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a sorted list of all objects in this relation sorted by the given property
		/// </summary>
		public new IEntityObjectList<ViewPatientCollectionHistory> GetSortedList(string propName, SortDirection dir)
		{
			// The sorted overloads differ only in how the order is defined: one property name,
			// several property names with one shared direction, or a caller-supplied IComparer.
			IEntityObjectList<ViewPatientCollectionHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCollectionHistory>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a sorted list of all objects in this relation sorted by the given properties
		/// </summary>
		public new IEntityObjectList<ViewPatientCollectionHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPatientCollectionHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCollectionHistory>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a sorted list of all objects in this relation sorted by the given comparer
		/// </summary>
		public new IEntityObjectList<ViewPatientCollectionHistory> GetSortedList(IComparer comparer)
		{
			// The comparer is the non-generic IComparer, so it receives the elements as object.
			IEntityObjectList<ViewPatientCollectionHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCollectionHistory>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
	
		public new IEntityObjectList<ViewPatientCollectionHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast succeeds only if the base returns a list that implements the typed
			// interface; otherwise it throws InvalidCastException.
			return (IEntityObjectList<ViewPatientCollectionHistory>) base.Find(qualifierFormat, parameters);
		}
	}


	/// <summary>
	/// Factory object for BusinessObject <see cref="ViewPatientCollectionHistory"/>.
	/// Contains methods to fetch and replace objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ViewPatientCollectionHistoryFactory : ObjectFactoryView<ViewPatientCollectionHistory>
	{
		/// <summary>
		/// Every lookup below runs against this context, so the objects it returns belong to it.
		/// </summary>
		public ViewPatientCollectionHistoryFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Reloads the object with the given identity from the database and replaces existing data.
		/// </summary>
		public ViewPatientCollectionHistory ReplaceObject(System.Guid arg0)
		{
			// The argument is the single Guid primary key, CollectionHistoryUid; the row is
			// fetched again from the database and replaces any copy already held in the context.
			return (ViewPatientCollectionHistory) base.ReloadObject(arg0);
		}

		public new ViewPatientCollectionHistory FindObject(System.Guid arg0)
		{
			// Looks the object up by its Guid primary key; the cast assumes the base returns this
			// entity type.
			return (ViewPatientCollectionHistory) base.FindObject(arg0) ;
		}

		public new IEntityObjectList<ViewPatientCollectionHistory> Find(Qualifier q)
		{
			// Hides the base member only to expose the typed return signature; the call itself is
			// passed through unchanged.
			return base.Find(q);
		}

		public IEntityObjectList<ViewPatientCollectionHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// Turns the format string and its parameters into a Qualifier, then follows the same
			// path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Fetches all entities from the database using the given parameters
		/// </summary>
		public new IEntityObjectList<ViewPatientCollectionHistory> FetchEntityList(string sSPName, params object[] args)
		{	
			// Runs the named stored procedure with the given arguments and casts its result to the
			// typed list.
			return (IEntityObjectList<ViewPatientCollectionHistory>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Fetches all entities from the database.
		/// </summary>
		public new IEntityObjectList<ViewPatientCollectionHistory> FindAllObjects()
		{
			return (IEntityObjectList<ViewPatientCollectionHistory>)base.FindAllObjects();
		}

		/// <summary>
		/// Replaces all entities in the context with data from the database executing the given stored procedure with the given parameters
		/// </summary>
		public new IEntityObjectList<ViewPatientCollectionHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other fetches, this goes straight to the context, so existing entities of
			// this type in the context are replaced with the procedure's rows.
			return (IEntityObjectList<ViewPatientCollectionHistory>) base.Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// This class describes the structure of business object <see cref="ViewPatientCollectionHistory"/> and cannot be used directly.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ViewPatientCollectionHistoryMap : EntityMap
	{
		/// <summary>
		/// The only key column; WriteBasicSchema makes it the DataTable's primary key, and the
		/// factory's Guid lookups rely on it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "CollectionHistoryUid" };
		/// <summary>
		/// Column and attribute names are identical and in the same order, so each property maps to
		/// the column of the same name; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"CollectionHistoryUid", "AccountResponsiblePartyUid", "AccountResponsiblePartyName", "InitialCollectionStatusUid", "InitialCollectionStatusName", "InitialCollectionStatusLevelUid", "InitialCollectionStatusLevelName", "NewCollectionStatusUid", "NewCollectionStatusName", "NewCollectionStatusLevelUid", "NewCollectionStatusLevelName", "CreatedDateTime", "Reason", "Notes", "NewCollectionStatusAlertDays", "DisableAlert", "CollectionAlert"};
		private static readonly string[] attributes = new string[] { "CollectionHistoryUid", "AccountResponsiblePartyUid", "AccountResponsiblePartyName", "InitialCollectionStatusUid", "InitialCollectionStatusName", "InitialCollectionStatusLevelUid", "InitialCollectionStatusLevelName", "NewCollectionStatusUid", "NewCollectionStatusName", "NewCollectionStatusLevelUid", "NewCollectionStatusLevelName", "CreatedDateTime", "Reason", "Notes", "NewCollectionStatusAlertDays", "DisableAlert", "CollectionAlert" };
		/// <summary>
		/// No relations, unique indexes or large properties, which matches the empty
		/// GetRelationInfos table and the null GetUniqueIndexColumns result.
		/// </summary>
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};

		/// <summary>
		/// One empty dictionary shared by all instances of the map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Null together with the null ClassMapColumn, so rows are not split into subclasses by a
		/// discriminator column.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps =  null;

		/// <summary>
		/// A null input yields an empty typed list rather than an exception; otherwise every
		/// element is added to the new list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewPatientCollectionHistory> retList = new EntityObjectList<ViewPatientCollectionHistory>();

			//add objects from original list to strongly typed list
			if (list != null)
				retList.AddRange(list);

			return retList;
		}

		public override System.Type ObjectType
		{
			get { return typeof(ViewPatientCollectionHistory); }
		}

		/// <summary>
		/// Matches the list type built by CreateEntityList.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewPatientCollectionHistory>); }
		}

		/// <summary>
		/// Queries go against this view name.
		/// </summary>
		public override string TableName
		{
			get { return "ViewPatientCollectionHistory"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marks the entity as coming from a view rather than a table, and the custom-command flags
		/// below are all false.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every name, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// An empty Hashtable created with capacity 0, because the map declares no relations.
			IDictionary relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Keys for new objects come from NewGuidPkInitializer, which fits the Guid type of
			// CollectionHistoryUid.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 17 columns in the same order as the columns array. The columns given
		/// AllowDBNull here are exactly the seven that IsRequired reports as not required, so a new
		/// column must be handled consistently in both places.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn dc;
			dc = table.Columns.Add("CollectionHistoryUid", typeof(System.Guid));
			// Uniqueness is enforced on the key column before the primary key is assigned at the
			// end.
			dc.Unique = true;
			dc = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			dc = table.Columns.Add("AccountResponsiblePartyName", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("InitialCollectionStatusUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("InitialCollectionStatusName", typeof(System.String));
			dc = table.Columns.Add("InitialCollectionStatusLevelUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("InitialCollectionStatusLevelName", typeof(System.String));
			dc = table.Columns.Add("NewCollectionStatusUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("NewCollectionStatusName", typeof(System.String));
			dc = table.Columns.Add("NewCollectionStatusLevelUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("NewCollectionStatusLevelName", typeof(System.String));
			dc = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			dc = table.Columns.Add("Reason", typeof(System.String));
			dc = table.Columns.Add("Notes", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("NewCollectionStatusAlertDays", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DisableAlert", typeof(System.Boolean));
			dc = table.Columns.Add("CollectionAlert", typeof(System.String));
			// The primary key is set only after all columns exist, and it refers to the key column
			// by name.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["CollectionHistoryUid"] };
		}

		/// <summary>
		/// A linear, case-sensitive ordinal search; for example "reason" returns false while
		/// "Reason" returns true.
		/// </summary>
		public override bool HasColumn (string propName)
		{
			foreach (string prop in columns)
			{
				if (prop == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Ten of the 17 properties are required; any other name, including an unknown one, returns
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CollectionHistoryUid" : return true;
				case "AccountResponsiblePartyUid" : return true;
				case "InitialCollectionStatusName" : return true;
				case "InitialCollectionStatusLevelName" : return true;
				case "NewCollectionStatusName" : return true;
				case "NewCollectionStatusLevelName" : return true;
				case "CreatedDateTime" : return true;
				case "Reason" : return true;
				case "DisableAlert" : return true;
				case "CollectionAlert" : return true;
			}
			return false;
		}
		
		/// <summary>
		/// No case labels, so every name, known or not, returns false; IsLargeProperty below
		/// behaves the same way.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Only the seven VARCHAR properties have a size limit; for example "Reason" gives 500,
		/// while "Notes" (TEXT) and all non-string properties give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "AccountResponsiblePartyName" : return 225;
				case "InitialCollectionStatusName" : return 150;
				case "InitialCollectionStatusLevelName" : return 100;
				case "NewCollectionStatusName" : return 150;
				case "NewCollectionStatusLevelName" : return 100;
				case "Reason" : return 500;
				// The limit of 7 equals the length of COLLECTION_ALERT_ALERTED, "Alerted".
				case "CollectionAlert" : return 7;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only the integer NewCollectionStatusAlertDays has a precision (10); every other name
		/// gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "NewCollectionStatusAlertDays" : return 10;
			}
			return -1;
		}

		/// <summary>
		/// Returns the SQL type name of each of the 17 properties; an unknown name throws
		/// ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CollectionHistoryUid" : return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid" : return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyName" : return "VARCHAR";
				case "InitialCollectionStatusUid" : return "UNIQUEIDENTIFIER";
				case "InitialCollectionStatusName" : return "VARCHAR";
				case "InitialCollectionStatusLevelUid" : return "UNIQUEIDENTIFIER";
				case "InitialCollectionStatusLevelName" : return "VARCHAR";
				case "NewCollectionStatusUid" : return "UNIQUEIDENTIFIER";
				case "NewCollectionStatusName" : return "VARCHAR";
				case "NewCollectionStatusLevelUid" : return "UNIQUEIDENTIFIER";
				case "NewCollectionStatusLevelName" : return "VARCHAR";
				case "CreatedDateTime" : return "DATETIME";
				case "Reason" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "NewCollectionStatusAlertDays" : return "INTEGER";
				case "DisableAlert" : return "BIT";
				case "CollectionAlert" : return "VARCHAR";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Unlike GetPropertyTypeName, an unknown name falls through to the base implementation
		/// instead of throwing here.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CollectionHistoryUid" : return typeof(System.Guid);
				case "AccountResponsiblePartyUid" : return typeof(System.Guid);
				case "AccountResponsiblePartyName" : return typeof(System.String);
				case "InitialCollectionStatusUid" : return typeof(System.Guid);
				case "InitialCollectionStatusName" : return typeof(System.String);
				case "InitialCollectionStatusLevelUid" : return typeof(System.Guid);
				case "InitialCollectionStatusLevelName" : return typeof(System.String);
				case "NewCollectionStatusUid" : return typeof(System.Guid);
				case "NewCollectionStatusName" : return typeof(System.String);
				case "NewCollectionStatusLevelUid" : return typeof(System.Guid);
				case "NewCollectionStatusLevelName" : return typeof(System.String);
				case "CreatedDateTime" : return typeof(System.DateTime);
				case "Reason" : return typeof(System.String);
				case "Notes" : return typeof(System.String);
				case "NewCollectionStatusAlertDays" : return typeof(System.Int32);
				case "DisableAlert" : return typeof(System.Boolean);
				case "CollectionAlert" : return typeof(System.String);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// CreatedDateTime alone is marked None; every other name, including non-date properties,
		/// returns Local.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "CreatedDateTime" : return DateTimeBehavior.None;
			}
			return DateTimeBehavior.Local;
		}

		/// <summary>
		/// Always null, since the view declares no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}

		/// <summary>
		/// No case labels, so every property name reaches the throw.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The concrete entity for one row of the view; its column accessors are inherited from
	/// ViewPatientCollectionHistoryBase.
	/// </summary>
	public class ViewPatientCollectionHistory : ViewPatientCollectionHistoryBase
	{
		/// <summary>The CollectionAlert text of a row whose collection alert is raised and not yet acknowledged.</summary>
		public const string COLLECTION_ALERT_ALERTED = "Alerted";

		/// <summary>
		/// Protected internal, so the entity can be created only inside this assembly or by a
		/// subclass, always from an existing DataRow and the context that owns it.
		/// </summary>
		protected internal ViewPatientCollectionHistory(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
