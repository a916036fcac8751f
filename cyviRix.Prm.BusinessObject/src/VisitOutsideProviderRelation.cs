/*
 * Describes how VisitOutsideProvider records are mapped, fetched and grouped.
 * VisitOutsideProviderMap defines the "VisitOutsideProvider" table: six columns, a Guid primary
 * key, and two relations, Provider (Provider.PersonUid to ProviderUid) and Visit (Visit.VisitUid
 * to VisitUid). It builds the DataTable schema and DataSet relations and answers per-property
 * metadata with switches on the property name. VisitOutsideProviderFactory creates, finds and
 * reloads objects by Guid key, qualifier or stored procedure, and VisitOutsideProviderRelation
 * exposes one relation's objects. Both wrap base calls and cast the untyped results to
 * IEntityObjectList<VisitOutsideProvider>.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed view over one relation of an entity object; each list method gets an empty list from
	/// the context's EntityMapFactory and lets a base helper fill it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("GenFX", "GF1101:MapClassShouldDeclareInnerClassForRelations",
		Justification="Business Object Editor users should generate the map class from the template wizard.")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitOutsideProviderRelation : ObjectRelationBase<VisitOutsideProvider>
	{
		public VisitOutsideProviderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are System.Data.Rule values and are passed unchanged to the
		/// base relation.
		/// </summary>
		public VisitOutsideProviderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<VisitOutsideProvider> GetReadOnlyList()
		{
			// Each call fills the list it gets from the factory here, so callers get their own
			// list object rather than the relation itself.
			IEntityObjectList<VisitOutsideProvider> l = ObjectContext.EntityMapFactory.CreateEntityList<VisitOutsideProvider>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}

		public IEntityObjectList<VisitOutsideProvider> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VisitOutsideProvider> l = ObjectContext.EntityMapFactory.CreateEntityList<VisitOutsideProvider>();
			// Sorts on a single property name; the string-array overload below takes several
			// property names with one shared direction.
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		public IEntityObjectList<VisitOutsideProvider> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VisitOutsideProvider> l = ObjectContext.EntityMapFactory.CreateEntityList<VisitOutsideProvider>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		public IEntityObjectList<VisitOutsideProvider> GetSortedList(System.Collections.IComparer comparer)
		{
			// Uses a non-generic IComparer, so the comparer receives untyped objects.
			IEntityObjectList<VisitOutsideProvider> l = ObjectContext.EntityMapFactory.CreateEntityList<VisitOutsideProvider>();
			CopyToListAndSort(l, comparer);
			return l;
		}

		/// <summary>
		/// Hides the base Find only to narrow the return type; the explicit cast throws
		/// InvalidCastException if the base returns a list that does not implement the typed
		/// interface.
		/// </summary>
		public new IEntityObjectList<VisitOutsideProvider> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VisitOutsideProvider>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed factory for VisitOutsideProvider objects keyed by a Guid, delegating to
	/// ObjectFactoryTable and casting results where the base returns untyped lists.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitOutsideProviderFactory : ObjectFactoryTable<VisitOutsideProvider>
	{
		public VisitOutsideProviderFactory(ObjectContext context) : base(context)
		{
		}

		public VisitOutsideProvider CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		public VisitOutsideProvider ReplaceObject(System.Guid arg0)
		{
			// Delegates to base.ReloadObject, even though the method is named ReplaceObject.
			return base.ReloadObject(arg0);
		}

		public VisitOutsideProvider FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public new IEntityObjectList<VisitOutsideProvider> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<VisitOutsideProvider> Find(string qualifierFormat, params object[] parameters)
		{
			// The string overload formats a Qualifier from the format and parameters, then calls
			// the typed Find(Qualifier) above, so both overloads share one query path.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public IEntityObjectList<VisitOutsideProvider> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the stored procedure named by sSPName with args and casts the resulting list.
			return (IEntityObjectList<VisitOutsideProvider>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<VisitOutsideProvider> FindAllObjects()
		{
			return (IEntityObjectList<VisitOutsideProvider>) base.FindAllObjects();
		}

		public IEntityObjectList<VisitOutsideProvider> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other finders, this one goes through Context.ReplaceEntityList instead of
			// a base factory method.
			return (IEntityObjectList<VisitOutsideProvider>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns a subset of the total possible results.
		/// </summary>
		/// <param name="limit">Maximum number of objects to find</param>
		/// <param name="qualifierFormat">The qualifier used to narrow down the objects to fetch</param>
		public IEntityObjectList<VisitOutsideProvider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit and the formatted qualifier go to base.FindWithLimit together; the result
			// is cast like the other finders.
			return (IEntityObjectList<VisitOutsideProvider>) base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Static metadata for the VisitOutsideProvider table; all arrays and dictionaries are static
	/// readonly fields shared by every map instance.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitOutsideProviderMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitOutsideProvider> l = new EntityObjectList<VisitOutsideProvider>();
			// A null input gives an empty typed list rather than throwing.
			if (list != null)
			{
				l.AddRange(list);
			}
			return l;
		}

		public override Type ObjectType { get { return typeof(VisitOutsideProvider);} }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<VisitOutsideProvider>);} }

		public override string TableName { get { return "VisitOutsideProvider";} }

		public override string[] PrimaryKeyColumns { get { return pkcolumns;} }

		public override string[] Columns { get { return columns;} }

		public override string[] Attributes { get { return attributes;} }

		public override string[] Relations { get { return relations;} }

		public override string[] LargeProperties { get { return largeProperties;} }

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// No suffix is appended to the database name, and ClassMapColumn is null, which matches
		/// classMaps also being null.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any index name, consistent with uniqueindexes being empty.
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 2 holds the two entries; the keys match the names in the relations array.
			System.Collections.IDictionary relationInfo = new System.Collections.Hashtable(2);

			// Parent key comes first: the Provider row's PersonUid is matched against this row's
			// ProviderUid.
			relationInfo.Add("Provider", new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(VisitOutsideProvider),
				"PersonUid", "ProviderUid"));
			relationInfo.Add("Visit", new Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(VisitOutsideProvider),
				"VisitUid", "VisitUid"));

			return relationInfo;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Supplies new Guid keys, matching the Guid type of VisitOutsideProviderUid.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("VisitOutsideProviderUid", typeof(System.Guid));
			// Only the primary key column is marked Unique; the three Guid foreign-key and audit
			// columns are explicitly nullable.
			col.Unique = true;
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["VisitOutsideProviderUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;

			// Each relation is added only if no relation with that name exists and the parent
			// table is already in the DataSet. Repeated calls therefore add no duplicates, and a
			// missing parent table means the relation is skipped.
			if (table.DataSet.Relations["Provider*VisitOutsideProvider.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				rel = table.DataSet.Relations.Add("Provider*VisitOutsideProvider.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["VisitOutsideProvider"].Columns["ProviderUid"]);
				// For Provider, both rules are None, so updates or deletes of a Provider row take
				// no action on its VisitOutsideProvider rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Visit*VisitOutsideProvider.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				rel = table.DataSet.Relations.Add("Visit*VisitOutsideProvider.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitOutsideProvider"].Columns["VisitUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a Visit row in the DataSet cascades to its VisitOutsideProvider child
				// rows, while key updates are not propagated.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive exact match against the columns array; for example,
			// "visituid" returns false.
			foreach (string f in columns)
			{
				if (f == propName)
				{
					return true;
				}
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Only the key, DisplayOrder and LastModifiedDate are required; the three nullable
			// Guid columns fall to the default false.
			switch (propName)
			{
				case "VisitOutsideProviderUid":
					return true;
				case "DisplayOrder":
					return true;
				case "LastModifiedDate":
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
			// Returns -1 for every name, including names that are not columns.
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// DisplayOrder, an int column, is the only property with a precision (10); all others
			// get -1.
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both branches return None, so the LastModifiedDate case changes nothing.
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "VisitOutsideProviderUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					// Unknown names throw ApplicationException here, whereas GetPropertyType falls
					// back to the base for them.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "VisitOutsideProviderUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "ProviderUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(int);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Mirrors GetRelationInfos but is keyed by the foreign-key property instead of the
			// relation name; every other property, including the primary key, gets null.
			switch (propName)
			{
				case "ProviderUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(VisitOutsideProvider),
						"PersonUid", "ProviderUid");
				case "VisitUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(VisitOutsideProvider),
						"VisitUid", "VisitUid");
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// With no cases, every property name throws.
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		private static readonly string[] pkcolumns = new string[] { "VisitOutsideProviderUid" };
		/// <summary>
		/// HasColumn searches this array; attributes holds the same six names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[] { "VisitOutsideProviderUid", "VisitUid", "ProviderUid", "DisplayOrder", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = new string[] { "VisitOutsideProviderUid", "VisitUid", "ProviderUid", "DisplayOrder", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] relations = new string[] { "Provider", "Visit" };
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// A single empty dictionary shared by all instances, so any entry added through
		/// ExtendedProperties is visible to every map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
}
